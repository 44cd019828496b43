/*
 * Lets the user pick an output paper type from a list that leaves out entries marked
 * IsOriginalPrint, preselects the first candidate, and reports the current choice through
 * OutputPaperChangedEvent on load and on each selection change. With exactly one candidate it
 * accepts itself on load without user input. On closing it stores its position in
 * MultiLanguage.Default so the next instance reopens in the same place.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events;
using System.Security.Permissions;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;


namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintConfig
{
    /// <summary>
    /// PAFとOTFの給紙切替出力用紙選択ダイアログ
    /// </summary>
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public partial class SelectOutputPaperDialog : Form
    {
        /// <summary>
        /// フォーム
        /// </summary>
        public SelectOutputPaperDialog(List<EP_PaperType> paperTypes)
        {
            InitializeComponent();

            foreach (EP_PaperType paperType in paperTypes)
            {
                // テンプレートの出力用紙種類は出力用紙選択候補から除外
                if (!paperType.IsOriginalPrint)
                {
                    // Items hold the EP_PaperType objects themselves, which PaperType casts back;
                    // the combo shows their string form.
                    ComboBox_SelectOutputForm.Items.Add(paperType);
                }
            }
            if (ComboBox_SelectOutputForm.Items.Count > 0)
            {
                // With no candidates nothing is selected and PaperType returns null.
                ComboBox_SelectOutputForm.SelectedIndex = 0;
            }

            // Wired after the initial selection, so the constructor's own index change raises no
            // event; the first report comes from Load.
            this.ComboBox_SelectOutputForm.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectOutputForm_SelectedIndexChanged);
            this.Load += new System.EventHandler(this.SelectOutputPaperDialog_Load);
            this.FormClosing += new FormClosingEventHandler(SelectOutputPaperDialog_FormClosing);
        }

        /// <summary>
        /// 出力用紙プロパティ
        /// </summary>
        public EP_PaperType PaperType
        {
            get
            {
                return (EP_PaperType)this.ComboBox_SelectOutputForm.SelectedItem;
            }
            set
            {
                for (int i = 0; i < this.ComboBox_SelectOutputForm.Items.Count; i++)
                {
                    EP_PaperType item = (EP_PaperType)this.ComboBox_SelectOutputForm.Items[i];
                    // Matches by kind rather than by reference, since the given value need not be
                    // one of the list's objects; if no item matches, the selection stays as it
                    // was.
                    if (item.kind == value.kind)
                    {
                        this.ComboBox_SelectOutputForm.SelectedItem = item;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 出力用紙変更イベント
        /// </summary>
        public event OutputPaperChangedEventHandler OutputPaperChangedEvent;

        /// <summary>
        /// 出力用紙変更イベントの発生
        /// </summary>
        /// <param name="e">出力用紙変更イベント</param>
        protected virtual void OnOutputPaperChangedEvent(OutputPaperChangedEventArgs e)
        {
            if (this.OutputPaperChangedEvent != null)
                this.OutputPaperChangedEvent(this, e);
        }

        /// <summary>
        /// 出力用紙コンボボックス変更時のイベントハンドラ
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント時引数</param>
        private void ComboBox_SelectOutputForm_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            OnOutputPaperChangedEvent(new OutputPaperChangedEventArgs(this.PaperType));
        }

        /// <summary>
        /// ロード時のイベントハンドラ
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント時引数</param>
        private void SelectOutputPaperDialog_Load(object sender, System.EventArgs e)
        {
            OnOutputPaperChangedEvent(new OutputPaperChangedEventArgs(this.PaperType));

            // 候補が１件の場合は、何もしないでＯＫ選択
            if (ComboBox_SelectOutputForm.Items.Count == 1)
            {
                // Setting DialogResult on a form shown with ShowDialog closes it, so the single
                // candidate is accepted as OK without the user choosing.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void SelectOutputPaperDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 補足) フォーム位置の保存先だけ標準プロパティ(StoredValue)を指定しない。
            MultiLanguage.Default.F313_FormLocation = this.Location;
            // Manual start position makes the next instance use the saved Location instead of a
            // computed start position.
            MultiLanguage.Default.F313_FormStartPosition = FormStartPosition.Manual;
        }
    }
}
