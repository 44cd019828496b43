namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.MainForms
{
    partial class ExplainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExplainForm));
            this.PictureBox_ExplainEPU = new System.Windows.Forms.PictureBox();
            this.Label_ExplainEPU = new System.Windows.Forms.Label();
            this.Button_OK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_ExplainEPU)).BeginInit();
            this.SuspendLayout();
            // 
            // PictureBox_ExplainEPU
            // 
            this.PictureBox_ExplainEPU.Location = EasyPrintUtility.EasyPrint.MultiLanguage.Default.F101_PictureLocation;
            this.PictureBox_ExplainEPU.Name = "PictureBox_ExplainEPU";
            this.PictureBox_ExplainEPU.Size = EasyPrintUtility.EasyPrint.MultiLanguage.Default.F101_PictureSize;
            this.PictureBox_ExplainEPU.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox_ExplainEPU.TabIndex = 0;
            this.PictureBox_ExplainEPU.TabStop = false;
            // 
            // Label_ExplainEPU
            // 
            this.Label_ExplainEPU.AutoSize = true;
            this.Label_ExplainEPU.Location = EasyPrintUtility.EasyPrint.MultiLanguage.Default.F101_CaptionLocation;
            this.Label_ExplainEPU.Name = "Label_ExplainEPU";
            this.Label_ExplainEPU.Size = EasyPrintUtility.EasyPrint.MultiLanguage.Default.F101_CaptionSize;
            this.Label_ExplainEPU.TabIndex = 1;
            this.Label_ExplainEPU.Text = EasyPrintUtility.EasyPrint.MultiLanguage.Default.F101_CaptionText;
            // 
            // Button_OK
            // 
            this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Button_OK.Location = EasyPrintUtility.EasyPrint.MultiLanguage.Default.F101_OKButtonLocation;
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = EasyPrintUtility.EasyPrint.MultiLanguage.Default.F101_OKButtonSize;
            this.Button_OK.TabIndex = 2;
            this.Button_OK.Text = EasyPrintUtility.EasyPrint.MultiLanguage.Default.F101_OKButtonText;
            this.Button_OK.UseVisualStyleBackColor = true;
            // 
            // ExplainForm
            // 
            this.AcceptButton = this.Button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(427, 316);
            this.Controls.Add(this.Button_OK);
            this.Controls.Add(this.Label_ExplainEPU);
            this.Controls.Add(this.PictureBox_ExplainEPU);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", EasyPrintUtility.EasyPrint.MultiLanguage.Default, "F101_FormLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DataBindings.Add(new System.Windows.Forms.Binding("StartPosition", EasyPrintUtility.EasyPrint.MultiLanguage.Default, "F101_FormStartPosition", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = EasyPrintUtility.EasyPrint.MultiLanguage.Default.F101_FormLocation;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExplainForm";
            this.ShowInTaskbar = false;
            this.StartPosition = EasyPrintUtility.EasyPrint.MultiLanguage.Default.F101_FormStartPosition;
            this.Text = EasyPrintUtility.EasyPrint.MultiLanguage.Default.F101_FormText;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_ExplainEPU)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox PictureBox_ExplainEPU;
        private System.Windows.Forms.Label Label_ExplainEPU;
        private System.Windows.Forms.Button Button_OK;
    }
}
