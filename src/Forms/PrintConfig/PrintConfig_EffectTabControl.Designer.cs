using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintConfig
{
    partial class PrintConfig_EffectTabControl
    {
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

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.Panel_EffectTab = new System.Windows.Forms.Panel();
            this.CheckBox_Header = new System.Windows.Forms.CheckBox();
            this.Button_Header = new System.Windows.Forms.Button();
            this.CheckBox_Watermark = new System.Windows.Forms.CheckBox();
            this.Button_Watermark = new System.Windows.Forms.Button();
            this.CheckBox_Footer = new System.Windows.Forms.CheckBox();
            this.Button_Footer = new System.Windows.Forms.Button();
            this.Panel_EffectTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_EffectTab
            // 
            this.Panel_EffectTab.AutoScroll = true;
            this.Panel_EffectTab.Controls.Add(this.CheckBox_Header);
            this.Panel_EffectTab.Controls.Add(this.Button_Header);
            this.Panel_EffectTab.Controls.Add(this.CheckBox_Watermark);
            this.Panel_EffectTab.Controls.Add(this.Button_Watermark);
            this.Panel_EffectTab.Controls.Add(this.CheckBox_Footer);
            this.Panel_EffectTab.Controls.Add(this.Button_Footer);
            this.Panel_EffectTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_EffectTab.Location = new System.Drawing.Point(0, 0);
            this.Panel_EffectTab.Name = "Panel_EffectTab";
            this.Panel_EffectTab.Size = new System.Drawing.Size(255, 242);
            this.Panel_EffectTab.TabIndex = 0;
            // 
            // CheckBox_Header
            // 
            this.CheckBox_Header.AutoSize = true;
            this.CheckBox_Header.Location = MultiLanguage.Default.F307_HeaderCheckBoxLocation;
            this.CheckBox_Header.Name = "CheckBox_Header";
            this.CheckBox_Header.Size = MultiLanguage.Default.F307_HeaderCheckBoxSize;
            this.CheckBox_Header.TabIndex = 1;
            this.CheckBox_Header.Text = MultiLanguage.Default.F307_HeaderCheckBoxText;
            this.CheckBox_Header.UseVisualStyleBackColor = true;
            this.CheckBox_Header.CheckedChanged += new System.EventHandler(this.CheckBox_Header_CheckedChanged);
            // 
            // Button_Header
            // 
            this.Button_Header.Location = MultiLanguage.Default.F307_HeaderButtonLocation;
            this.Button_Header.Name = "Button_Header";
            this.Button_Header.Size = MultiLanguage.Default.F307_HeaderButtonSize;
            this.Button_Header.TabIndex = 2;
            this.Button_Header.Text = MultiLanguage.Default.F307_HeaderButtonText;
            this.Button_Header.UseVisualStyleBackColor = true;
            this.Button_Header.Click += new System.EventHandler(this.Button_Header_Click);
            // 
            // CheckBox_Watermark
            // 
            this.CheckBox_Watermark.AutoSize = true;
            this.CheckBox_Watermark.Location = MultiLanguage.Default.F307_WatermarkCheckBoxLocation;
            this.CheckBox_Watermark.Name = "CheckBox_Watermark";
            this.CheckBox_Watermark.Size = MultiLanguage.Default.F307_WatermarkCheckBoxSize;
            this.CheckBox_Watermark.TabIndex = 3;
            this.CheckBox_Watermark.Text = MultiLanguage.Default.F307_WatermarkCheckBoxText;
            this.CheckBox_Watermark.UseVisualStyleBackColor = true;
            this.CheckBox_Watermark.CheckedChanged += new System.EventHandler(this.CheckBox_Watermark_CheckedChanged);
            // 
            // Button_Watermark
            // 
            this.Button_Watermark.Location = MultiLanguage.Default.F307_WatermarkButtonLocation;
            this.Button_Watermark.Name = "Button_Watermark";
            this.Button_Watermark.Size = MultiLanguage.Default.F307_WatermarkButtonSize;
            this.Button_Watermark.TabIndex = 4;
            this.Button_Watermark.Text = MultiLanguage.Default.F307_WatermarkButtonText;
            this.Button_Watermark.UseVisualStyleBackColor = true;
            this.Button_Watermark.Click += new System.EventHandler(this.Button_Watermark_Click);
            // 
            // CheckBox_Footer
            // 
            this.CheckBox_Footer.AutoSize = true;
            this.CheckBox_Footer.Location = MultiLanguage.Default.F307_FooterCheckBoxLocation;
            this.CheckBox_Footer.Name = "CheckBox_Footer";
            this.CheckBox_Footer.Size = MultiLanguage.Default.F307_FooterCheckBoxSize;
            this.CheckBox_Footer.TabIndex = 5;
            this.CheckBox_Footer.Text = MultiLanguage.Default.F307_FooterCheckBoxText;
            this.CheckBox_Footer.UseVisualStyleBackColor = true;
            this.CheckBox_Footer.CheckedChanged += new System.EventHandler(this.CheckBox_Footer_CheckedChanged);
            // 
            // Button_Footer
            // 
            this.Button_Footer.Location = MultiLanguage.Default.F307_FooterButtonLocation;
            this.Button_Footer.Name = "Button_Footer";
            this.Button_Footer.Size = MultiLanguage.Default.F307_FooterButtonSize;
            this.Button_Footer.TabIndex = 6;
            this.Button_Footer.Text = MultiLanguage.Default.F307_FooterButtonText;
            this.Button_Footer.UseVisualStyleBackColor = true;
            this.Button_Footer.Click += new System.EventHandler(this.Button_Footer_Click);
            // 
            // PrintConfig_EffectTabControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.Panel_EffectTab);
            this.Name = "PrintConfig_EffectTabControl";
            this.Size = new System.Drawing.Size(255, 242);
            this.Panel_EffectTab.ResumeLayout(false);
            this.Panel_EffectTab.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel Panel_EffectTab;
        private System.Windows.Forms.CheckBox CheckBox_Header;
        private System.Windows.Forms.Button Button_Header;
        private System.Windows.Forms.CheckBox CheckBox_Watermark;
        private System.Windows.Forms.Button Button_Watermark;
        private System.Windows.Forms.CheckBox CheckBox_Footer;
        private System.Windows.Forms.Button Button_Footer;
        private System.ComponentModel.IContainer components = null;
    }
}
