using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.MainForms{
    partial class CreateTemplateDialog {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateTemplateDialog));
            this.Label_SaveTemplate = new System.Windows.Forms.Label();
            this.Picture_SaveTemplate = new System.Windows.Forms.PictureBox();
            this.Label_Template = new System.Windows.Forms.Label();
            this.Button_Save = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.Textbox_InputTemplateName = new Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.FileNameEnterTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.Picture_SaveTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // Label_SaveTemplate
            // 
            this.Label_SaveTemplate.AutoSize = true;
            this.Label_SaveTemplate.Location = MultiLanguage.Default.F100_CaptionLocation;
            this.Label_SaveTemplate.Name = "Label_SaveTemplate";
            this.Label_SaveTemplate.Size = MultiLanguage.Default.F100_CaptionSize;
            this.Label_SaveTemplate.TabIndex = 0;
            this.Label_SaveTemplate.Text = MultiLanguage.Default.F100_CaptionText;
            // 
            // Picture_SaveTemplate
            // 
            this.Picture_SaveTemplate.Image = global::Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Properties.Resources.save;
            this.Picture_SaveTemplate.Location = MultiLanguage.Default.F100_PictureLocation;
            this.Picture_SaveTemplate.Name = "Picture_SaveTemplate";
            this.Picture_SaveTemplate.Size = MultiLanguage.Default.F100_PictureSize;
            this.Picture_SaveTemplate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Picture_SaveTemplate.TabIndex = 1;
            this.Picture_SaveTemplate.TabStop = false;
            // 
            // Label_Template
            // 
            this.Label_Template.AutoSize = true;
            this.Label_Template.Location = MultiLanguage.Default.F100_LabelLocation;
            this.Label_Template.Name = "Label_Template";
            this.Label_Template.Size = MultiLanguage.Default.F100_LabelSize;
            this.Label_Template.TabIndex = 1;
            this.Label_Template.Text = MultiLanguage.Default.F100_LabelText;
            // 
            // Button_Save
            // 
            this.Button_Save.Location = MultiLanguage.Default.F100_SaveButtonLocation;
            this.Button_Save.Name = "Button_Save";
            this.Button_Save.Size = MultiLanguage.Default.F100_SaveButtonSize;
            this.Button_Save.TabIndex = 3;
            this.Button_Save.Text = MultiLanguage.Default.F100_SaveButtonText;
            this.Button_Save.UseVisualStyleBackColor = true;
            this.Button_Save.Click += new System.EventHandler(this.Savebutton_Click);
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button_Cancel.Location = MultiLanguage.Default.F100_CancelButtonLocation;
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = MultiLanguage.Default.F100_CancelButtonSize;
            this.Button_Cancel.TabIndex = 4;
            this.Button_Cancel.Text = MultiLanguage.Default.F100_CancelButtonText;
            this.Button_Cancel.UseVisualStyleBackColor = true;
            // 
            // Textbox_InputTemplateName
            // 
            this.Textbox_InputTemplateName.InhibitChars = new char[] {
        '\\',
        '/',
        ':',
        ',',
        ';',
        '?',
        '*',
        '<',
        '>',
        '|',
        '"'};
            this.Textbox_InputTemplateName.Location = MultiLanguage.Default.F100_TextBoxLocation;
            this.Textbox_InputTemplateName.Name = "Textbox_InputTemplateName";
            this.Textbox_InputTemplateName.Size = MultiLanguage.Default.F100_TextBoxSize;
            this.Textbox_InputTemplateName.TabIndex = 6;
            // 
            // CreateTemplateDialog
            // 
            this.AcceptButton = this.Button_Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.Button_Cancel;
            this.ClientSize = new System.Drawing.Size(432, 153);
            this.Controls.Add(this.Textbox_InputTemplateName);
            this.Controls.Add(this.Button_Cancel);
            this.Controls.Add(this.Button_Save);
            this.Controls.Add(this.Label_Template);
            this.Controls.Add(this.Picture_SaveTemplate);
            this.Controls.Add(this.Label_SaveTemplate);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.MultiLanguage.Default, "F100_FormLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DataBindings.Add(new System.Windows.Forms.Binding("StartPosition", global::Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.MultiLanguage.Default, "F100_FormStartPosition", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = global::Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.MultiLanguage.Default.F100_FormLocation;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateTemplateDialog";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 12, 12);
            this.ShowInTaskbar = false;
            this.StartPosition = global::Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.MultiLanguage.Default.F100_FormStartPosition;
            this.Text = MultiLanguage.Default.F100_FormText;
            ((System.ComponentModel.ISupportInitialize)(this.Picture_SaveTemplate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label Label_SaveTemplate;
        private System.Windows.Forms.PictureBox Picture_SaveTemplate;
        private System.Windows.Forms.Label Label_Template;
        private System.Windows.Forms.Button Button_Save;
        private System.Windows.Forms.Button Button_Cancel;
        private Modules.FileNameEnterTextBox Textbox_InputTemplateName;
    }
}
