namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintConfig
{
    partial class PrintConfig_BasicTabControl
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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintConfig_BasicTabControl));
            this.Panel_BasicTab = new System.Windows.Forms.Panel();
            this.Group_Layout = new System.Windows.Forms.GroupBox();
            this.RButton_Booklet = new System.Windows.Forms.RadioButton();
            this.RButton_Nup = new System.Windows.Forms.RadioButton();
            this.RButton_NoLayout = new System.Windows.Forms.RadioButton();
            this.Group_OutputPaper = new System.Windows.Forms.GroupBox();
            this.Button_SheetOrientation = new System.Windows.Forms.Button();
            this.Combobox_SelectOutputPaper = new System.Windows.Forms.ComboBox();
            this.Group_Duplex = new System.Windows.Forms.GroupBox();
            this.ComboBox_SelectDuplex = new System.Windows.Forms.ComboBox();
            this.ImageList_Duplex = new System.Windows.Forms.ImageList(this.components);
            this.Panel_BasicTab.SuspendLayout();
            this.Group_Layout.SuspendLayout();
            this.Group_OutputPaper.SuspendLayout();
            this.Group_Duplex.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_BasicTab
            // 
            this.Panel_BasicTab.AutoScroll = true;
            this.Panel_BasicTab.Controls.Add(this.Group_Layout);
            this.Panel_BasicTab.Controls.Add(this.Group_OutputPaper);
            this.Panel_BasicTab.Controls.Add(this.Group_Duplex);
            this.Panel_BasicTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_BasicTab.Location = new System.Drawing.Point(0, 0);
            this.Panel_BasicTab.Name = "Panel_BasicTab";
            this.Panel_BasicTab.Size = new System.Drawing.Size(257, 242);
            this.Panel_BasicTab.TabIndex = 2;
            // 
            // Group_Layout
            // 
            this.Group_Layout.Controls.Add(this.RButton_Booklet);
            this.Group_Layout.Controls.Add(this.RButton_Nup);
            this.Group_Layout.Controls.Add(this.RButton_NoLayout);
            this.Group_Layout.Location = MultiLanguage.Default.F306_LayoutGroupLocation;
            this.Group_Layout.Name = "Group_Layout";
            this.Group_Layout.Size = MultiLanguage.Default.F306_LayoutGroupSize;
            this.Group_Layout.TabIndex = 6;
            this.Group_Layout.TabStop = false;
            this.Group_Layout.Text = MultiLanguage.Default.F306_LayoutGroupText;
            // 
            // RButton_Booklet
            // 
            this.RButton_Booklet.Appearance = System.Windows.Forms.Appearance.Button;
            this.RButton_Booklet.AutoCheck = false;
            this.RButton_Booklet.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RButton_Booklet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RButton_Booklet.Image = global::Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Properties.Resources._2202;
            this.RButton_Booklet.Location = MultiLanguage.Default.F306_BookletRadioButtonLocation;
            this.RButton_Booklet.Name = "RButton_Booklet";
            this.RButton_Booklet.Size = MultiLanguage.Default.F306_BookletRadioButtonSize;
            this.RButton_Booklet.TabIndex = 9;
            this.RButton_Booklet.TabStop = true;
            this.RButton_Booklet.Text = MultiLanguage.Default.F306_BookletRadioButtonText;
            this.RButton_Booklet.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.RButton_Booklet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.RButton_Booklet.UseVisualStyleBackColor = true;
            this.RButton_Booklet.MouseClick += new System.Windows.Forms.MouseEventHandler(this.RButton_Booklet_MouseClick);
            this.RButton_Booklet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RButton_Booklet_KeyPress);
            // 
            // RButton_Nup
            // 
            this.RButton_Nup.Appearance = System.Windows.Forms.Appearance.Button;
            this.RButton_Nup.AutoCheck = false;
            this.RButton_Nup.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RButton_Nup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RButton_Nup.Image = global::Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Properties.Resources._2201;
            this.RButton_Nup.Location = MultiLanguage.Default.F306_NupRadioButtonLocation;
            this.RButton_Nup.Name = "RButton_Nup";
            this.RButton_Nup.Size = MultiLanguage.Default.F306_NupRadioButtonSize;
            this.RButton_Nup.TabIndex = 8;
            this.RButton_Nup.TabStop = true;
            this.RButton_Nup.Text = MultiLanguage.Default.F306_NupRadioButtonText;
            this.RButton_Nup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.RButton_Nup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.RButton_Nup.UseVisualStyleBackColor = true;
            this.RButton_Nup.MouseClick += new System.Windows.Forms.MouseEventHandler(this.RButton_Nup_MouseClick);
            this.RButton_Nup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RButton_Nup_KeyPress);
            // 
            // RButton_NoLayout
            // 
            this.RButton_NoLayout.Appearance = System.Windows.Forms.Appearance.Button;
            this.RButton_NoLayout.AutoCheck = false;
            this.RButton_NoLayout.BackColor = System.Drawing.Color.Transparent;
            this.RButton_NoLayout.Checked = true;
            this.RButton_NoLayout.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RButton_NoLayout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RButton_NoLayout.Image = global::Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Properties.Resources._2200;
            this.RButton_NoLayout.Location = MultiLanguage.Default.F306_NoneRadioButtonLocation;
            this.RButton_NoLayout.Name = "RButton_NoLayout";
            this.RButton_NoLayout.Size = MultiLanguage.Default.F306_NoneRadioButtonSize;
            this.RButton_NoLayout.TabIndex = 7;
            this.RButton_NoLayout.TabStop = true;
            this.RButton_NoLayout.Text = MultiLanguage.Default.F306_NoneRadioButtonText;
            this.RButton_NoLayout.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.RButton_NoLayout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.RButton_NoLayout.UseVisualStyleBackColor = false;
            this.RButton_NoLayout.MouseClick += new System.Windows.Forms.MouseEventHandler(this.RButton_NoLayout_MouseClick);
            this.RButton_NoLayout.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RButton_NoLayout_KeyPress);
            // 
            // Group_OutputPaper
            // 
            this.Group_OutputPaper.Controls.Add(this.Button_SheetOrientation);
            this.Group_OutputPaper.Controls.Add(this.Combobox_SelectOutputPaper);
            this.Group_OutputPaper.Location = MultiLanguage.Default.F306_OutputPaperSizeGroupLocation;
            this.Group_OutputPaper.Name = "Group_OutputPaper";
            this.Group_OutputPaper.Size = MultiLanguage.Default.F306_OutputPaperSizeGroupSize;
            this.Group_OutputPaper.TabIndex = 1;
            this.Group_OutputPaper.TabStop = false;
            this.Group_OutputPaper.Text = MultiLanguage.Default.F306_OutputPaperSizeGroupText;
            // 
            // Button_SheetOrientation
            // 
            this.Button_SheetOrientation.Location = MultiLanguage.Default.F306_SheetOrientationButtonLocation;
            this.Button_SheetOrientation.Name = "Button_SheetOrientation";
            this.Button_SheetOrientation.Size = MultiLanguage.Default.F306_SheetOrientationButtonSize;
            this.Button_SheetOrientation.TabIndex = 3;
            this.Button_SheetOrientation.UseVisualStyleBackColor = true;
            this.Button_SheetOrientation.Click += new System.EventHandler(this.Button_SheetOrientation_Click);
            // 
            // Combobox_SelectOutputPaper
            // 
            this.Combobox_SelectOutputPaper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Combobox_SelectOutputPaper.FormattingEnabled = true;
            this.Combobox_SelectOutputPaper.Location = MultiLanguage.Default.F306_SelectOutputPaperLocation;
            this.Combobox_SelectOutputPaper.Name = "Combobox_SelectOutputPaper";
            this.Combobox_SelectOutputPaper.Size = MultiLanguage.Default.F306_SelectOutputPaperSize;
            this.Combobox_SelectOutputPaper.TabIndex = 2;
            this.Combobox_SelectOutputPaper.SelectedIndexChanged += new System.EventHandler(this.Combobox_SelectOutputPaper_SelectedIndexChanged);
            // 
            // Group_Duplex
            // 
            this.Group_Duplex.Controls.Add(this.ComboBox_SelectDuplex);
            this.Group_Duplex.Location = MultiLanguage.Default.F306_DuplexGroupLocation;
            this.Group_Duplex.Name = "Group_Duplex";
            this.Group_Duplex.Size = MultiLanguage.Default.F306_DuplexGroupSize;
            this.Group_Duplex.TabIndex = 4;
            this.Group_Duplex.TabStop = false;
            this.Group_Duplex.Text = MultiLanguage.Default.F306_DuplexGroupText;
            // 
            // ComboBox_SelectDuplex
            // 
            this.ComboBox_SelectDuplex.DisplayMember = "0";
            this.ComboBox_SelectDuplex.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboBox_SelectDuplex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_SelectDuplex.FormattingEnabled = true;
            this.ComboBox_SelectDuplex.ItemHeight = 36;
            this.ComboBox_SelectDuplex.Location = MultiLanguage.Default.F306_SelectDuplexLocation;
            this.ComboBox_SelectDuplex.Name = "ComboBox_SelectDuplex";
            this.ComboBox_SelectDuplex.Size = MultiLanguage.Default.F306_SelectDuplexSize;
            this.ComboBox_SelectDuplex.TabIndex = 5;
            this.ComboBox_SelectDuplex.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ComboBox_SelectDuplex_DrawItem);
            this.ComboBox_SelectDuplex.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectDuplex_SelectedIndexChanged);
            // 
            // ImageList_Duplex
            // 
            this.ImageList_Duplex.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList_Duplex.ImageStream")));
            this.ImageList_Duplex.TransparentColor = System.Drawing.Color.Black;
            this.ImageList_Duplex.Images.SetKeyName(0, "Dup_n_p.ico");
            this.ImageList_Duplex.Images.SetKeyName(1, "Dup_vt_p.ico");
            this.ImageList_Duplex.Images.SetKeyName(2, "Dup_Hz_p.ico");
            this.ImageList_Duplex.Images.SetKeyName(3, "Dup_n_l.ico");
            this.ImageList_Duplex.Images.SetKeyName(4, "Dup_vt_l.ico");
            this.ImageList_Duplex.Images.SetKeyName(5, "Dup_hz_l.ico");
            // 
            // PrintConfig_BasicTabControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.Panel_BasicTab);
            this.Name = "PrintConfig_BasicTabControl";
            this.Size = new System.Drawing.Size(257, 242);
            this.Panel_BasicTab.ResumeLayout(false);
            this.Group_Layout.ResumeLayout(false);
            this.Group_OutputPaper.ResumeLayout(false);
            this.Group_Duplex.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel Panel_BasicTab;
        private System.Windows.Forms.GroupBox Group_Layout;
        private System.Windows.Forms.RadioButton RButton_Booklet;
        private System.Windows.Forms.RadioButton RButton_Nup;
        private System.Windows.Forms.RadioButton RButton_NoLayout;
        private System.Windows.Forms.GroupBox Group_OutputPaper;
        private System.Windows.Forms.ComboBox Combobox_SelectOutputPaper;
        private System.Windows.Forms.GroupBox Group_Duplex;
        private System.Windows.Forms.ComboBox ComboBox_SelectDuplex;
        private System.Windows.Forms.ImageList ImageList_Duplex;
        private System.Windows.Forms.Button Button_SheetOrientation;

    }
}
