using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintConfig
{
    partial class PrintConfig_QualityTabControl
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintConfig_QualityTabControl));
            this.Panel_QualityTab = new System.Windows.Forms.Panel();
            this.CheckBox_TonerSave = new System.Windows.Forms.CheckBox();
            this.Group_ColorMode = new System.Windows.Forms.GroupBox();
            this.ComboBox_SelectColor = new System.Windows.Forms.ComboBox();
            this.ImageList_Color = new System.Windows.Forms.ImageList(this.components);
            this.Panel_QualityTab.SuspendLayout();
            this.Group_ColorMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_QualityTab
            // 
            this.Panel_QualityTab.AutoScroll = true;
            this.Panel_QualityTab.Controls.Add(this.CheckBox_TonerSave);
            this.Panel_QualityTab.Controls.Add(this.Group_ColorMode);
            this.Panel_QualityTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_QualityTab.Location = new System.Drawing.Point(0, 0);
            this.Panel_QualityTab.Name = "Panel_QualityTab";
            this.Panel_QualityTab.Size = new System.Drawing.Size(257, 242);
            this.Panel_QualityTab.TabIndex = 0;
            // 
            // CheckBox_TonerSave
            // 
            this.CheckBox_TonerSave.AutoSize = true;
            this.CheckBox_TonerSave.Location = MultiLanguage.Default.F309_TonerSaveCheckBoxLocation;
            this.CheckBox_TonerSave.Name = "CheckBox_TonerSave";
            this.CheckBox_TonerSave.Size = MultiLanguage.Default.F309_TonerSaveCheckBoxSize;
            this.CheckBox_TonerSave.TabIndex = 2;
            this.CheckBox_TonerSave.Text = MultiLanguage.Default.F309_TonerSaveCheckBoxText;
            this.CheckBox_TonerSave.UseVisualStyleBackColor = true;
            this.CheckBox_TonerSave.CheckedChanged += new System.EventHandler(this.CheckBox_TonerSave_CheckedChanged);
            // 
            // Group_ColorMode
            // 
            this.Group_ColorMode.Controls.Add(this.ComboBox_SelectColor);
            this.Group_ColorMode.Location = MultiLanguage.Default.F309_ColorModeGroupLocation;
            this.Group_ColorMode.Name = "Group_ColorMode";
            this.Group_ColorMode.Size = MultiLanguage.Default.F309_ColorModeGroupSize;            
            this.Group_ColorMode.TabIndex = 1;
            this.Group_ColorMode.TabStop = false;
            this.Group_ColorMode.Text = MultiLanguage.Default.F309_ColorModeGroupText;
            // 
            // ComboBox_SelectColor
            // 
            this.ComboBox_SelectColor.DisplayMember = "0";
            this.ComboBox_SelectColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboBox_SelectColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_SelectColor.FormattingEnabled = true;
            this.ComboBox_SelectColor.ItemHeight = 36;
            this.ComboBox_SelectColor.Location = new System.Drawing.Point(6, 18);
            this.ComboBox_SelectColor.Name = "ComboBox_SelectColor";
            this.ComboBox_SelectColor.Size = new System.Drawing.Size(230, 42);
            this.ComboBox_SelectColor.TabIndex = 2;
            this.ComboBox_SelectColor.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ComboBox_SelectColor_DrawItem);
            this.ComboBox_SelectColor.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectColor_SelectedIndexChanged);
            // 
            // ImageList_Color
            // 
            this.ImageList_Color.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList_Color.ImageStream")));
            this.ImageList_Color.TransparentColor = System.Drawing.Color.Black;
            this.ImageList_Color.Images.SetKeyName(0, "2162.bmp");
            this.ImageList_Color.Images.SetKeyName(1, "2160.bmp");
            // 
            // PrintConfig_QualityTabControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.Panel_QualityTab);
            this.Name = "PrintConfig_QualityTabControl";
            this.Size = new System.Drawing.Size(257, 242);
            this.Panel_QualityTab.ResumeLayout(false);
            this.Panel_QualityTab.PerformLayout();
            this.Group_ColorMode.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel Panel_QualityTab;
        private System.Windows.Forms.GroupBox Group_ColorMode;
        private System.Windows.Forms.ComboBox ComboBox_SelectColor;
        private System.Windows.Forms.ImageList ImageList_Color;
        private System.Windows.Forms.CheckBox CheckBox_TonerSave;
        private System.ComponentModel.IContainer components;
    }
}
