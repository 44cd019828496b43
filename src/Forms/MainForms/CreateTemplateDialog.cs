/*
 * Asks the user for a template name and saves the template under that name. The constructor makes
 * its own EP_Template, applies the caller's template to it, and fills the text box with either a
 * generated default name or the template's existing name. Clicking Save checks the name, asks
 * before overwriting a template listed in OldTemplates, saves through EP_Template.SaveTemplate and
 * closes with OK. Afterwards, IsOverwrite and TemplateName report the outcome. On closing, the
 * window position is written to the shared language settings so the next dialog opens where this
 * one was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Exceptions;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.MainForms
{
    /// <summary>
    /// テンプレート保存ダイアログ
    /// </summary>
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public partial class CreateTemplateDialog : Form
    {
        #region フィールド
        // 上書きを行ったかのフラグ
        private bool _isOverwrite;
        // テンプレート
        private EP_Template _template;
        // 既存テンプレート配列
        private EP_Template[] _oldTemplates;
        #endregion

        /// <summary>
        /// プロパティ
        /// </summary>
        public bool IsOverwrite
        {
            get
            {
                // Stays false unless the overwrite prompt was shown and the user answered it with
                // OK.
                return this._isOverwrite;
            }
        }
        public string TemplateName
        {
            get
            {
                // Read live from the text box, not from the saved template, so it gives the
                // current text even if saving never completed.
                return this.Textbox_InputTemplateName.Text;
            }
        }
        public EP_Template[] OldTemplates
        {
            set
            {
                // Must be assigned before Save is pressed whenever a template with the typed name
                // already exists, because the overwrite check enumerates this array; names in it
                // are matched ignoring case.
                this._oldTemplates = value;
            }
        }
        /// <summary>
        /// 保存ボタンをクリックしたときのイベント
        /// </summary>
        private void Savebutton_Click(object sender, EventArgs e)
        {
            // 入力テキストが空でないか
            if (String.Compare(Textbox_InputTemplateName.Text, String.Empty) != 0)
            {
                // 認識できない入力でないか
                if (String.Compare(Textbox_InputTemplateName.Text, EasyPrint_Common.STRING_DefalutTemplateName) != 0)
                {
                    // The typed name goes onto this dialog's own template instance, which
                    // IsExistTemplate and SaveTemplate then use.
                    _template.TemplateName = Textbox_InputTemplateName.Text;
                    try
                    {
                        DialogResult result = DialogResult.OK;
                        // 既存テンプレートかを調べる 
                        if (EP_Template.IsExistTemplate(_template))
                        {
                            // A template that exists but is not listed in OldTemplates leaves
                            // isOld false, so it is saved without a prompt and IsOverwrite stays
                            // false.
                            bool isOld = false;
                            foreach (EP_Template oldtemplate in _oldTemplates)
                            {
                                if (String.Compare(oldtemplate.TemplateName, _template.TemplateName, true) == 0)
                                {
                                    isOld = true;
                                    break;
                                }
                            }
                            if (isOld)
                            {
                                result = MessageBox.Show(EasyPrint_Common.MBOX_ConfirmOverwrite,
                                    EasyPrint_Common.STRING_AppTitle,
                                    MessageBoxButtons.OKCancel,
                                    MessageBoxIcon.Asterisk,
                                    MessageBoxDefaultButton.Button1);
                                _isOverwrite = (result == DialogResult.OK);
                            }
                        }
                        // result stays OK when no prompt was shown; only a Cancel answer to the
                        // prompt skips saving and leaves the dialog open for another name.
                        if (result == DialogResult.OK)
                        {
                            EP_Template.SaveTemplate(_template.TemplateName, _template);
                            // Setting DialogResult on a modal form closes it, and this is the only
                            // path that closes the dialog with OK.
                            DialogResult = DialogResult.OK;
                        }
                    }
                    catch (EP_SaveTemplateCancelException ex)
                    {
                        // Closes the dialog with whatever result the exception carries instead of
                        // OK.
                        DialogResult = ex.Result;
                    }
                }
                else
                {
                    MessageBox.Show(EasyPrint_Common.MBOX_InvalidName,
                                    EasyPrint_Common.STRING_AppTitle,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                    // Replaces the rejected text with a generated name, and return keeps the
                    // dialog open so the user can try again.
                    Textbox_InputTemplateName.Text = EP_Template.getDefaultTemplateName(_template);
                    return;
                }
            }
            else
            {
                MessageBox.Show(EasyPrint_Common.MBOX_CationInputText,
                                EasyPrint_Common.STRING_AppTitle,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                // An empty entry is handled the same way: warn, refill the box with the default
                // name, and keep the dialog open.
                Textbox_InputTemplateName.Text = EP_Template.getDefaultTemplateName(_template);
            }
        }
        /// <summary>
        /// フォームが閉じられる前
        /// </summary>
        private void CreateTemplateDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            MultiLanguage.Default.F100_FormLocation = this.Location;
            // With StartPosition set to Manual, the bindings set up in InitializeComponent place
            // the next instance at the stored Location instead of the default start position.
            MultiLanguage.Default.F100_FormStartPosition = FormStartPosition.Manual;
        }
        /// <summary>
        /// Shownイベント
        /// </summary>
        private void CreateTemplateDialog_Shown(object sender, EventArgs e)
        {
            // Focus is set once the form is visible so the user can type the name at once.
            this.Textbox_InputTemplateName.Focus();
        }

        #region Public メソッド
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="template"></param>
        public CreateTemplateDialog(EP_Template template)
        {
            InitializeComponent();
            this.Textbox_InputTemplateName.MaxLength = EasyPrint_Common.MAXTEMPLATENAME;
            this._isOverwrite = false;
            this._template = new EP_Template();
            this._template.SetEP_Template(template);
            // An empty name and a template being edited both get a generated default; only a
            // named, unedited template keeps its own name in the box.
            if (String.Compare(this._template.TemplateName, String.Empty) == 0)
            {
                // 初期値textboxは編集テンプレート名ではない場合
                this.Textbox_InputTemplateName.Text = EP_Template.getDefaultTemplateName(this._template);
            }else if (this._template.IsEditing)
            {
                // テンプレートを編集している場合
                this.Textbox_InputTemplateName.Text = EP_Template.getDefaultTemplateName(this._template);
            }
            else
            {
                // テンプレートファイル名をtextboxに登録する。
                this.Textbox_InputTemplateName.Text = this._template.TemplateName;
            }
            this.FormClosing += new FormClosingEventHandler(CreateTemplateDialog_FormClosing);
            this.Shown += new EventHandler(CreateTemplateDialog_Shown);
            ((Bitmap)Picture_SaveTemplate.Image).MakeTransparent(Color.Magenta);
        }
        #endregion
    }
}
