/*
 * Lets the user pick one of three page-number formats and returns the matching macro text. One
 * list position drives three switches: getSelectedFormat gives the label shown in the list,
 * getSelectedMacros gives the macro string read through SelectedMacros, and getSample builds a
 * preview from the numbers passed to SetPages. Index 0 means the current page, 1 the total, and 2
 * both joined by CODE_SLASHBLANK; any other index, such as -1 with nothing selected, yields an
 * empty string. The window position is written back to the language settings on closing.
 */
using System;
using System.Windows.Forms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintConfig
{
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public partial class PageMacroDialog : Form
    {
        #region フィールド
        // ページ番号
        private int _page;
        // 総ページ数
        private int _totalpage;
        #endregion

        #region プロパティ
        public string SelectedMacros
        {
            get
            {
                // Computed on each read from the current list selection, so read it after the
                // dialog closes to get the user's final choice.
                return getSelectedMacros();
            }
        }
        #endregion

        #region イベント処理
        // リストボックスの選択が変更された
        private void Listbox_PageFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the preview label in step with the chosen format.
            Label_SelectedMacro.Text = getSample();
        }

        // フォームがクローズする直前
        private void PageMacroDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            MultiLanguage.Default.F304_FormLocation = this.Location;
            // The Manual start position lets the bound Location take effect the next time the
            // dialog opens.
            MultiLanguage.Default.F304_FormStartPosition = FormStartPosition.Manual;
        }
        #endregion

        public PageMacroDialog()
        {
            InitializeComponent();
            InitMyComponent();
        }

        public void SetPages(int page, int totalpage)
        {
            _page = page;
            _totalpage = totalpage;
            // Clearing first lets SetPages be called repeatedly without duplicating the three
            // entries already added by InitMyComponent.
            Listbox_PageFormat.Items.Clear();
            Listbox_PageFormat.Items.Add(getSelectedFormat(0));
            Listbox_PageFormat.Items.Add(getSelectedFormat(1));
            Listbox_PageFormat.Items.Add(getSelectedFormat(2));
            Listbox_PageFormat.SelectedIndex = 0;
            // Setting SelectedIndex to 0 when it is already 0 raises no SelectedIndexChanged, so
            // the preview is refreshed here explicitly with the new numbers.
            Label_SelectedMacro.Text = getSample();
        }
        #region メソッド
        // 本クラスのメンバを初期化する
        private void InitMyComponent()
        {
            // Until SetPages is called, the preview shows 0 for both numbers.
            _page = 0;
            _totalpage = 0;
            Listbox_PageFormat.Items.Add(getSelectedFormat(0));
            Listbox_PageFormat.Items.Add(getSelectedFormat(1));
            Listbox_PageFormat.Items.Add(getSelectedFormat(2));
            Listbox_PageFormat.SelectedIndex = 0;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PageMacroDialog_FormClosing);
        }

        // 選択形式を返す
        private string getSelectedFormat(int index)
        {
            string returnvalue = string.Empty;
            switch (index)
            {
                case 0:
                    returnvalue = EasyPrint_Common.STRING_PAGE;
                    break;
                case 1:
                    returnvalue = EasyPrint_Common.STRING_TOTALPAGE;
                    break;
                case 2:
                    returnvalue = EasyPrint_Common.STRING_PAGE + EasyPrint_Common.CODE_SLASHBLANK + EasyPrint_Common.STRING_TOTALPAGE;
                    break;
            }
            return returnvalue;
        }

        // 選択されたマクロを返す
        private string getSelectedMacros()
        {
            string returnvalue = string.Empty;
            switch (Listbox_PageFormat.SelectedIndex)
            {
                case 0:
                    returnvalue = EasyPrint_Common.MACRO_PAGE;
                    break;
                case 1:
                    returnvalue = EasyPrint_Common.MACRO_TOTALPAGE;
                    break;
                case 2:
                    // The list order built by getSelectedFormat must match this switch and the one
                    // in getSample, since all three map positions the same way.
                    returnvalue = EasyPrint_Common.MACRO_PAGE + EasyPrint_Common.CODE_SLASHBLANK + EasyPrint_Common.MACRO_TOTALPAGE;
                    break;
            }
            return returnvalue;
        }

        // ページ番号を返す
        private string getSample()
        {
            string returnvalue = string.Empty;
            switch (Listbox_PageFormat.SelectedIndex)
            {
                case 0:
                    returnvalue = _page.ToString();
                    break;
                case 1:
                    returnvalue = _totalpage.ToString();
                    break;
                case 2:
                    // For example, page 3 of 10 with index 2 gives "3", then CODE_SLASHBLANK, then
                    // "10".
                    returnvalue = _page.ToString() + EasyPrint_Common.CODE_SLASHBLANK + _totalpage.ToString();
                    break;
            }
            return returnvalue;
        }
        #endregion
    }
}
