/*
 * Asks for the name to save a footer under, fills it in from the footer passed in, and checks it
 * when the user confirms. On an OK close the closing handler rejects an empty name, writes the
 * name onto the footer object, and asks before overwriting an existing footer file. If the user
 * declines the overwrite, the dialog stays open. The caller reads the chosen name from FooterName,
 * and the dialog's position is stored in MultiLanguage.Default only when an OK close goes through.
 */
using System;
using System.Windows.Forms;

using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintConfig
{
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class SaveFooterInformationDialog : Form
    {
        private System.ComponentModel.IContainer components;
        private Label Label_SaveFooterText;
        private Label Label_SaveFooterName;
        private Button Button_OK;
        private Button Button_Cancel;
        private FileNameEnterTextBox TextBox_SaveFooterName;

        private EP_FooterType _footer;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaveFooterInformationDialog));
            this.Label_SaveFooterText = new Label();
            this.Label_SaveFooterName = new Label();
            this.Button_OK = new Button();
            this.Button_Cancel = new Button();
            this.TextBox_SaveFooterName = new FileNameEnterTextBox();
            this.SuspendLayout();
            // 
            // Label_SaveFooterText
            // 
            this.Label_SaveFooterText.AutoSize = true;
            this.Label_SaveFooterText.Location = MultiLanguage.Default.F310_CaptionLocation;
            this.Label_SaveFooterText.Name = "Label_SaveFooterText";
            this.Label_SaveFooterText.Size = MultiLanguage.Default.F310_CaptionSize;
            this.Label_SaveFooterText.TabIndex = 1;
            this.Label_SaveFooterText.Text = MultiLanguage.Default.F310_CaptionText;
            // 
            // Label_SaveFooterName
            // 
            this.Label_SaveFooterName.AutoSize = true;
            this.Label_SaveFooterName.Location = MultiLanguage.Default.F310_LabelLocation;
            this.Label_SaveFooterName.Name = "Label_SaveFooterName";
            this.Label_SaveFooterName.Size = MultiLanguage.Default.F310_LabelSize;
            this.Label_SaveFooterName.TabIndex = 2;
            this.Label_SaveFooterName.Text = MultiLanguage.Default.F310_LabelText;
            // 
            // Button_OK
            // 
            this.Button_OK.DialogResult = DialogResult.OK;
            this.Button_OK.Location = MultiLanguage.Default.F310_OKButtonLocation;
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = MultiLanguage.Default.F310_OKButtonSize;
            this.Button_OK.TabIndex = 4;
            this.Button_OK.Text = MultiLanguage.Default.F310_OKButtonText;
            this.Button_OK.UseVisualStyleBackColor = true;
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.DialogResult = DialogResult.Cancel;
            this.Button_Cancel.Location = MultiLanguage.Default.F310_CancelButtonLocation;
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = MultiLanguage.Default.F310_CancelButtonSize;
            this.Button_Cancel.TabIndex = 5;
            this.Button_Cancel.Text = MultiLanguage.Default.F310_CancelButtonText;
            this.Button_Cancel.UseVisualStyleBackColor = true;
            // 
            // TextBox_SaveFooterName
            // 
            this.TextBox_SaveFooterName.InhibitChars = new char[] { '\\', '/', ':', ',', ';', '?', '*', '<', '>', '|', '"' };
            this.TextBox_SaveFooterName.Location = MultiLanguage.Default.F310_TextBoxLocation;
            this.TextBox_SaveFooterName.Name = "TextBox_SaveFooterName";
            this.TextBox_SaveFooterName.Size = MultiLanguage.Default.F310_TextBoxSize;
            this.TextBox_SaveFooterName.TabIndex = 6;
            this.TextBox_SaveFooterName.Text = MultiLanguage.Default.F310_TextBoxText;
            // 
            // SaveFooterInformationDialog
            // 
            this.AcceptButton = this.Button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.Button_Cancel;
            this.ClientSize = new System.Drawing.Size(386, 106);
            this.Controls.Add(this.TextBox_SaveFooterName);
            this.Controls.Add(this.Button_Cancel);
            this.Controls.Add(this.Button_OK);
            this.Controls.Add(this.Label_SaveFooterName);
            this.Controls.Add(this.Label_SaveFooterText);
            this.DataBindings.Add(new Binding("Location", MultiLanguage.Default, "F310_FormLocation", true, DataSourceUpdateMode.OnPropertyChanged));
            this.DataBindings.Add(new Binding("StartPosition", MultiLanguage.Default, "F310_FormStartPosition", true, DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = MultiLanguage.Default.F310_FormLocation;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SaveFooterInformationDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = MultiLanguage.Default.F310_FormStartPosition;
            this.Text = MultiLanguage.Default.F310_FormText;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public string FooterName
        {
            get { return this.TextBox_SaveFooterName.Text; }
        }

        public SaveFooterInformationDialog(EP_FooterType footer)
        {

            InitializeComponent();

            // Limits typed input to EasyPrint_Common.MAXFOOTERNAME characters.
            this.TextBox_SaveFooterName.MaxLength = EasyPrint_Common.MAXFOOTERNAME;

            _footer = footer;

            // With a null footer, the box keeps the localized default text set by
            // InitializeComponent.
            if (_footer != null)
            {
                this.TextBox_SaveFooterName.Text = _footer.footerName;
            }

            this.FormClosing += new FormClosingEventHandler(SaveFooterInformationDialog_FormClosing);
        }

        private void SaveFooterInformationDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only an OK close is checked; any other result closes with no checks and without
            // storing the position.
            if (this.DialogResult == DialogResult.OK)
            {
                if (String.Compare(this.TextBox_SaveFooterName.Text, String.Empty) == 0)
                {
                    MessageBox.Show(EasyPrint_Common.MBOX_CationInputText,
                                    EasyPrint_Common.STRING_AppTitle,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    // Cancelling the close keeps the dialog open so the user can enter a name.
                    e.Cancel = true;
                    return;
                }
                // The name is stored on _footer before the existence check because that check is
                // given _footer.
                // A dialog built with no footer checks the typed name through a new one.
                if (_footer == null)
                {
                    _footer = new EP_FooterType();
                }
                // This changes the footer object the caller passed in, and the new name stays on
                // it even if the user later declines the overwrite.
                _footer.footerName = this.TextBox_SaveFooterName.Text;

                //あるかどうか確認
                DialogResult ret = DialogResult.OK;
                // For example, reusing the name of an existing footer file brings up an OK/Cancel
                // prompt. OK goes on to close the dialog, and Cancel leaves ret as Cancel.
                if (EP_FooterType.IsExistFooterFile(_footer) == true)
                {
                    ret = MessageBox.Show(EasyPrint_Common.MBOX_ConfirmOverwrite,
                                          EasyPrint_Common.STRING_AppTitle,
                                          MessageBoxButtons.OKCancel,
                                          MessageBoxIcon.Information,
                                          MessageBoxDefaultButton.Button1);

                }
                if (ret == DialogResult.OK)
                {
                    MultiLanguage.Default.F310_FormLocation = this.Location;
                    //Save only location at the time of next starting.
                    MultiLanguage.Default.F310_FormStartPosition = FormStartPosition.Manual;
                }
                else
                {
                    // Declining the overwrite keeps the dialog open so a different name can be
                    // entered.
                    e.Cancel = true;
                }
            }
        }
    }
}
