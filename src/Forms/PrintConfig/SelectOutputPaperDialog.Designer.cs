using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintConfig
{
    partial class SelectOutputPaperDialog
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectOutputPaperDialog));
            this.Label_SelectOutputPaperText = new System.Windows.Forms.Label();
            this.Label_SelectOutputPaperName = new System.Windows.Forms.Label();
            this.ComboBox_SelectOutputForm = new System.Windows.Forms.ComboBox();
            this.Button_OK = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Label_SelectOutputPaperText
            // 
            this.Label_SelectOutputPaperText.AutoSize = true;
            this.Label_SelectOutputPaperText.Location = MultiLanguage.Default.F313_CaptionLocation;
            this.Label_SelectOutputPaperText.Name = "Label_SelectOutputPaperText";
            this.Label_SelectOutputPaperText.Size = MultiLanguage.Default.F313_CaptionSize;           
            this.Label_SelectOutputPaperText.TabIndex = 1;
            this.Label_SelectOutputPaperText.Text = MultiLanguage.Default.F313_CaptionText;
            // 
            // Label_SelectOutputPaperName
            // 
            this.Label_SelectOutputPaperName.AutoSize = true;
            this.Label_SelectOutputPaperName.Location = MultiLanguage.Default.F313_LabelLocation;
            this.Label_SelectOutputPaperName.Name = "Label_SelectOutputPaperName";
            this.Label_SelectOutputPaperName.Size = MultiLanguage.Default.F313_LabelSize;
            this.Label_SelectOutputPaperName.TabIndex = 2;
            this.Label_SelectOutputPaperName.Text = MultiLanguage.Default.F313_LabelText;
            // 
            // ComboBox_SelectOutputForm
            // 
            this.ComboBox_SelectOutputForm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_SelectOutputForm.FormattingEnabled = true;
            this.ComboBox_SelectOutputForm.Location = MultiLanguage.Default.F313_TextBoxLocation;
            this.ComboBox_SelectOutputForm.Name = "ComboBox_SelectOutputForm";
            this.ComboBox_SelectOutputForm.Size = MultiLanguage.Default.F313_TextBoxSize;
            this.ComboBox_SelectOutputForm.TabIndex = 3;
            this.ComboBox_SelectOutputForm.Text = MultiLanguage.Default.F313_TextBoxText;
           
            // 
            // Button_OK
            // 
            this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Button_OK.Location = MultiLanguage.Default.F313_OKButtonLocation;
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = MultiLanguage.Default.F313_OKButtonSize;
            this.Button_OK.TabIndex = 4;
            this.Button_OK.Text = MultiLanguage.Default.F313_OKButtonText;
            this.Button_OK.UseVisualStyleBackColor = true;
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button_Cancel.Location = MultiLanguage.Default.F313_CancelButtonLocation;
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = MultiLanguage.Default.F313_CancelButtonSize;
            this.Button_Cancel.TabIndex = 5;
            this.Button_Cancel.Text = MultiLanguage.Default.F313_CancelButtonText;
            this.Button_Cancel.UseVisualStyleBackColor = true;
            // 
            // SelectOutputPaperDialog
            // 
            this.AcceptButton = this.Button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.Button_Cancel;
            this.ClientSize = new System.Drawing.Size(483, 106);
            this.Controls.Add(this.Button_Cancel);
            this.Controls.Add(this.Button_OK);
            this.Controls.Add(this.ComboBox_SelectOutputForm);
            this.Controls.Add(this.Label_SelectOutputPaperName);
            this.Controls.Add(this.Label_SelectOutputPaperText);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", MultiLanguage.Default, "F313_FormLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DataBindings.Add(new System.Windows.Forms.Binding("StartPosition", MultiLanguage.Default, "F313_FormStartPosition", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = MultiLanguage.Default.F313_FormLocation;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectOutputPaperDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = MultiLanguage.Default.F313_FormStartPosition;
            this.Text = MultiLanguage.Default.F313_FormText;            
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Label_SelectOutputPaperText;
        private System.Windows.Forms.Label Label_SelectOutputPaperName;
        private System.Windows.Forms.ComboBox ComboBox_SelectOutputForm;
        private System.Windows.Forms.Button Button_OK;
        private System.Windows.Forms.Button Button_Cancel;


    }
}
