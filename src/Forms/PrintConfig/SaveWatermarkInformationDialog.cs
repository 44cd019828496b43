/*
 * Shows a modal dialog that asks for the name under which a watermark setting is saved, and
 * validates that name before an OK close is allowed. The constructor pre-fills the box from the
 * given watermark's name. The FormClosing handler then does the checks: it rejects an empty name,
 * writes the name into the watermark object, and asks for confirmation when a saved file with that
 * name already exists. The layout, the texts and the form position come from the F312 members of
 * MultiLanguage.Default. An accepted close writes the position back there.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Permissions;
using Microsoft.Win32;

using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintConfig
{
    /// <summary>
    /// 透かし設定情報の保存ダイアログです。
    /// </summary>
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    public class SaveWatermarkInformationDialog : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label Label_SaveWatermarkText;
        private Label Label_SaveWatermarkName;
        private Button Button_OK;
        private Button Button_Cancel;
        private FileNameEnterTextBox TextBox_SaveWatermarkName;

        /// <summary>
        /// The watermark passed to the constructor, or one created at closing when null was passed.
        /// On an OK close its watermarkName is replaced by the typed text.
        /// </summary>
        private EP_WatermarkType _watermark;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// コントロールの初期化
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaveWatermarkInformationDialog));
            this.Label_SaveWatermarkText = new Label();
            this.Label_SaveWatermarkName = new Label();
            this.Button_OK = new Button();
            this.Button_Cancel = new Button();
            this.TextBox_SaveWatermarkName = new FileNameEnterTextBox();
            this.SuspendLayout();
            // 
            // Label_SaveWatermarkText
            // 
            this.Label_SaveWatermarkText.AutoSize = true;
            this.Label_SaveWatermarkText.Location = MultiLanguage.Default.F312_CaptionLocation;
            this.Label_SaveWatermarkText.Name = "Label_SaveWatermarkText";
            this.Label_SaveWatermarkText.Size = MultiLanguage.Default.F312_CaptionSize;
            this.Label_SaveWatermarkText.TabIndex = 1;
            this.Label_SaveWatermarkText.Text = MultiLanguage.Default.F312_CaptionText;
            // 
            // Label_SaveWatermarkName
            // 
            this.Label_SaveWatermarkName.AutoSize = true;
            this.Label_SaveWatermarkName.Location = MultiLanguage.Default.F312_LabelLocation;
            this.Label_SaveWatermarkName.Name = "Label_SaveWatermarkName";
            this.Label_SaveWatermarkName.Size = MultiLanguage.Default.F312_LabelSize;
            this.Label_SaveWatermarkName.TabIndex = 2;
            this.Label_SaveWatermarkName.Text = MultiLanguage.Default.F312_LabelText;
            // 
            // Button_OK
            // 
            this.Button_OK.DialogResult = DialogResult.OK;
            this.Button_OK.Location = MultiLanguage.Default.F312_OKButtonLocation;
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = MultiLanguage.Default.F312_OKButtonSize;
            this.Button_OK.TabIndex = 4;
            this.Button_OK.Text = MultiLanguage.Default.F312_OKButtonText;
            this.Button_OK.UseVisualStyleBackColor = true;
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.DialogResult = DialogResult.Cancel;
            this.Button_Cancel.Location = MultiLanguage.Default.F312_CancelButtonLocation;
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = MultiLanguage.Default.F312_CancelButtonSize;
            this.Button_Cancel.TabIndex = 5;
            this.Button_Cancel.Text = MultiLanguage.Default.F312_CancelButtonText;
            this.Button_Cancel.UseVisualStyleBackColor = true;
            // 
            // TextBox_SaveWatermarkName
            // 
            this.TextBox_SaveWatermarkName.InhibitChars = new char[] { '\\', '/', ':', ',', ';', '?', '*', '<', '>', '|', '"' };
            this.TextBox_SaveWatermarkName.Location = MultiLanguage.Default.F312_TextBoxLocation;
            this.TextBox_SaveWatermarkName.Name = "TextBox_SaveWatermarkName";
            this.TextBox_SaveWatermarkName.Size = MultiLanguage.Default.F312_TextBoxSize;
            this.TextBox_SaveWatermarkName.TabIndex = 6;
            this.TextBox_SaveWatermarkName.Text = MultiLanguage.Default.F312_TextBoxText;
            // 
            // SaveWatermarkInformationDialog
            // 
            this.AcceptButton = this.Button_OK;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.Button_Cancel;
            this.ClientSize = new Size(386, 106);
            this.Controls.Add(this.TextBox_SaveWatermarkName);
            this.Controls.Add(this.Button_Cancel);
            this.Controls.Add(this.Button_OK);
            this.Controls.Add(this.Label_SaveWatermarkName);
            this.Controls.Add(this.Label_SaveWatermarkText);
            this.DataBindings.Add(new Binding("Location", MultiLanguage.Default, "F312_FormLocation", true, DataSourceUpdateMode.OnPropertyChanged));
            this.DataBindings.Add(new Binding("StartPosition", MultiLanguage.Default, "F312_FormStartPosition", true, DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Location = MultiLanguage.Default.F312_FormLocation;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SaveWatermarkInformationDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = MultiLanguage.Default.F312_FormStartPosition;
            this.Text = MultiLanguage.Default.F312_FormText;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 透かし設定名の取得
        /// </summary>
        /// <value>透かし設定名</value>
        public String WatermarkName
        {
            get
            {
                // Returns the raw box text. It is checked for emptiness only during an OK close,
                // so it can still be read after a cancel.
                return this.TextBox_SaveWatermarkName.Text;
            }
        }

        /// <summary>
        /// 透かし設定情報の保存ダイアログクラスのコンストラクタ
        /// </summary>
        public SaveWatermarkInformationDialog(EP_WatermarkType watermark)
        {
            InitializeComponent();

            // Limits what the user can type in the name box.
            this.TextBox_SaveWatermarkName.MaxLength = EasyPrint_Common.MAXWATERMARKNAME;
            this._watermark = watermark;

            // 引数の透かし設定情報を取得して、再登録するときにテキストボックスに表示する。
            if (_watermark != null)
            {
                // Replaces the default F312_TextBoxText set in InitializeComponent, so re-saving
                // an existing setting starts from its current name.
                this.TextBox_SaveWatermarkName.Text = _watermark.watermarkName;
            }

            this.FormClosing += new FormClosingEventHandler(SaveWatermarkInformationDialog_FormClosing);
        }

        /// <summary>
        /// FormClosingイベント
        /// </summary>
        /// <param name="sender">イベント呼出元</param>
        /// <param name="e">イベント発生引数</param>
        private void SaveWatermarkInformationDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only an OK result is validated. Any other result lets the form close with no checks
            // and no position saved.
            if (this.DialogResult == DialogResult.OK)
            {
                // テキストボックスの入力チェック
                if (string.Compare(this.TextBox_SaveWatermarkName.Text, string.Empty) == 0)
                {
                    MessageBox.Show(EasyPrint_Common.MBOX_CationInputText, EasyPrint_Common.STRING_AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Cancelling the close keeps the dialog open so the user can enter a name.
                    e.Cancel = true;
                    return;
                }
                // The name is stored in the watermark before the existence check, because that
                // check reads it from the watermark object. It stays stored even when the user
                // declines the overwrite.
                // A dialog built with no watermark checks the typed name through a new one.
                if (this._watermark == null)
                {
                    this._watermark = new EP_WatermarkType();
                }
                this._watermark.watermarkName = this.TextBox_SaveWatermarkName.Text;

                DialogResult ret = DialogResult.OK;
                // 設定保存済か確認する
                if (EP_WatermarkType.IsExistWatermarkFile(this._watermark))
                {
                    // The confirmation's OK accepts the overwrite. Its Cancel leaves ret as
                    // Cancel, which the next branch turns into a blocked close.
                    ret = MessageBox.Show(EasyPrint_Common.MBOX_ConfirmOverwrite, EasyPrint_Common.STRING_AppTitle,
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }

                if (ret == DialogResult.OK)
                {
                    // ダイアログの表示位置取得
                    MultiLanguage.Default.F312_FormLocation = this.Location;
                    // Manual start position makes the next dialog open at the saved Location
                    // instead of a computed position.
                    MultiLanguage.Default.F312_FormStartPosition = FormStartPosition.Manual;
                }
                else
                {
                    // Declining the overwrite keeps the dialog open so another name can be
                    // entered.
                    e.Cancel = true;
                }
            }
        }
    }
}
