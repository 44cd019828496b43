namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintConfig
{
    partial class PagesperSheetDialog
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
            this.Group_Sheet = new System.Windows.Forms.GroupBox();
            this.Combobox_SelectSheet = new System.Windows.Forms.ComboBox();
            this.Picture_Nup = new System.Windows.Forms.PictureBox();
            this.Group_Order = new System.Windows.Forms.GroupBox();
            this.Combobox_SelectOrder = new System.Windows.Forms.ComboBox();
            this.Group_Border = new System.Windows.Forms.GroupBox();
            this.Combobox_SelectBorder = new System.Windows.Forms.ComboBox();
            this.Group_MixedStyle = new System.Windows.Forms.GroupBox();
            this.Combobox_SelectMixedStyle = new System.Windows.Forms.ComboBox();
            this.Button_Help = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.Button_OK = new System.Windows.Forms.Button();
            this.Group_Sheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Picture_Nup)).BeginInit();
            this.Group_Order.SuspendLayout();
            this.Group_Border.SuspendLayout();
            this.Group_MixedStyle.SuspendLayout();
            this.SuspendLayout();
            // 
            // Group_Sheet
            // 
            this.Group_Sheet.Controls.Add(this.Combobox_SelectSheet);
            this.Group_Sheet.Controls.Add(this.Picture_Nup);
            this.Group_Sheet.Location = MultiLanguage.Default.F305_SheetGroupLocation;
            this.Group_Sheet.Name = "Group_Sheet";
            this.Group_Sheet.Size = MultiLanguage.Default.F305_SheetGroupSize;
            this.Group_Sheet.TabIndex = 0;
            this.Group_Sheet.TabStop = false;
            this.Group_Sheet.Text = MultiLanguage.Default.F305_SheetGroupText;
            // 
            // Combobox_SelectSheet
            // 
            this.Combobox_SelectSheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Combobox_SelectSheet.FormattingEnabled = true;
            this.Combobox_SelectSheet.Location = MultiLanguage.Default.F305_SelectSheetLocation;
            this.Combobox_SelectSheet.Name = "Combobox_SelectSheet";
            this.Combobox_SelectSheet.Size = MultiLanguage.Default.F305_SelectSheetSize;
            this.Combobox_SelectSheet.TabIndex = 1;
            this.Combobox_SelectSheet.SelectedIndexChanged += new System.EventHandler(this.Combobox_SelectSheet_SelectedIndexChanged);
            // 
            // Picture_Nup
            // 
            this.Picture_Nup.Location = MultiLanguage.Default.F305_NupPictureLocation;
            this.Picture_Nup.Name = "Picture_Nup";
            this.Picture_Nup.Size = MultiLanguage.Default.F305_NupPictureSize;
            this.Picture_Nup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Picture_Nup.TabIndex = 2;
            this.Picture_Nup.TabStop = false;
            // 
            // Group_Order
            // 
            this.Group_Order.Controls.Add(this.Combobox_SelectOrder);
            this.Group_Order.Location = MultiLanguage.Default.F305_OrderGroupLocation;
            this.Group_Order.Name = "Group_Order";
            this.Group_Order.Size = MultiLanguage.Default.F305_OrderGroupSize;
            this.Group_Order.TabIndex = 3;
            this.Group_Order.TabStop = false;
            this.Group_Order.Text = MultiLanguage.Default.F305_OrderGroupText;
            // 
            // Combobox_SelectOrder
            // 
            this.Combobox_SelectOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Combobox_SelectOrder.FormattingEnabled = true;
            this.Combobox_SelectOrder.Location = MultiLanguage.Default.F305_SelectOrderLocation;
            this.Combobox_SelectOrder.Name = "Combobox_SelectOrder";
            this.Combobox_SelectOrder.Size = MultiLanguage.Default.F305_SelectOrderSize;
            this.Combobox_SelectOrder.TabIndex = 4;
            this.Combobox_SelectOrder.SelectedIndexChanged += new System.EventHandler(this.Combobox_SelectOrder_SelectedIndexChanged);
            // 
            // Group_Border
            // 
            this.Group_Border.Controls.Add(this.Combobox_SelectBorder);
            this.Group_Border.Location = MultiLanguage.Default.F305_BorderGroupLocation;
            this.Group_Border.Name = "Group_Border";
            this.Group_Border.Size = MultiLanguage.Default.F305_BorderGroupSize;
            this.Group_Border.TabIndex = 5;
            this.Group_Border.TabStop = false;
            this.Group_Border.Text = MultiLanguage.Default.F305_BorderGroupText;
            // 
            // Combobox_SelectBorder
            // 
            this.Combobox_SelectBorder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Combobox_SelectBorder.FormattingEnabled = true;
            this.Combobox_SelectBorder.Location = MultiLanguage.Default.F305_SelectBorderLocation;
            this.Combobox_SelectBorder.Name = "Combobox_SelectBorder";
            this.Combobox_SelectBorder.Size = MultiLanguage.Default.F305_SelectBorderSize;
            this.Combobox_SelectBorder.TabIndex = 6;
            this.Combobox_SelectBorder.SelectedIndexChanged += new System.EventHandler(this.Combobox_SelectBorder_SelectedIndexChanged);
            // 
            // Group_MixedStyle
            // 
            this.Group_MixedStyle.Controls.Add(this.Combobox_SelectMixedStyle);
            this.Group_MixedStyle.Location = MultiLanguage.Default.F305_MixedStyleGroupLocation;
            this.Group_MixedStyle.Name = "Group_MixedStyle";
            this.Group_MixedStyle.Size = MultiLanguage.Default.F305_MixedStyleGroupSize;
            this.Group_MixedStyle.TabIndex = 7;
            this.Group_MixedStyle.TabStop = false;
            this.Group_MixedStyle.Text = MultiLanguage.Default.F305_MixedStyleGroupText;
            // 
            // Combobox_SelectMixedStyle
            // 
            this.Combobox_SelectMixedStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Combobox_SelectMixedStyle.FormattingEnabled = true;
            this.Combobox_SelectMixedStyle.Location = MultiLanguage.Default.F305_SelectMixedStyleLocation;
            this.Combobox_SelectMixedStyle.Name = "Combobox_SelectMixedStyle";
            this.Combobox_SelectMixedStyle.Size = MultiLanguage.Default.F305_SelectMixedStyleSize;
            this.Combobox_SelectMixedStyle.TabIndex = 8;
            this.Combobox_SelectMixedStyle.SelectedIndexChanged += new System.EventHandler(this.Combobox_SelectMixedStyle_SelectedIndexChanged);
            // 
            // Button_Help
            // 
            this.Button_Help.Location = MultiLanguage.Default.F305_HelpButtonLocation;
            this.Button_Help.Name = "Button_Help";
            this.Button_Help.Size = MultiLanguage.Default.F305_HelpButtonSize;
            this.Button_Help.TabIndex = 11;
            this.Button_Help.Text = MultiLanguage.Default.F305_HelpButtonText;
            this.Button_Help.UseVisualStyleBackColor = true;
            this.Button_Help.Click += new System.EventHandler(this.Button_Help_Click);
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button_Cancel.Location = MultiLanguage.Default.F305_CancelButtonLocation;
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = MultiLanguage.Default.F305_CancelButtonSize;
            this.Button_Cancel.TabIndex = 10;
            this.Button_Cancel.Text = MultiLanguage.Default.F305_CancelButtonText;
            this.Button_Cancel.UseVisualStyleBackColor = true;
            // 
            // Button_OK
            // 
            this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Button_OK.Location = MultiLanguage.Default.F305_OKButtonLocation;
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = MultiLanguage.Default.F305_OKButtonSize;
            this.Button_OK.TabIndex = 9;
            this.Button_OK.Text = MultiLanguage.Default.F305_OKButtonText;
            this.Button_OK.UseVisualStyleBackColor = true;
            this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
            // 
            // PagesperSheetDialog
            // 
            this.AcceptButton = this.Button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.Button_Cancel;
            this.ClientSize = new System.Drawing.Size(293, 305);
            this.Controls.Add(this.Button_OK);
            this.Controls.Add(this.Button_Cancel);
            this.Controls.Add(this.Button_Help);
            this.Controls.Add(this.Group_MixedStyle);
            this.Controls.Add(this.Group_Border);
            this.Controls.Add(this.Group_Order);
            this.Controls.Add(this.Group_Sheet);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", MultiLanguage.Default, "F305_FormLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DataBindings.Add(new System.Windows.Forms.Binding("StartPosition", MultiLanguage.Default, "F305_FormStartPosition", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Location = MultiLanguage.Default.F305_FormLocation;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PagesperSheetDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = MultiLanguage.Default.F305_FormStartPosition;
            this.Text = MultiLanguage.Default.F305_FormText;
            this.Load += new System.EventHandler(this.PagesperSheetDialog_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PagesperSheetDialog_FormClosed);
            this.Group_Sheet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Picture_Nup)).EndInit();
            this.Group_Order.ResumeLayout(false);
            this.Group_Border.ResumeLayout(false);
            this.Group_MixedStyle.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox Group_Sheet;
        private System.Windows.Forms.ComboBox Combobox_SelectSheet;
        private System.Windows.Forms.PictureBox Picture_Nup;
        private System.Windows.Forms.GroupBox Group_Order;
        private System.Windows.Forms.ComboBox Combobox_SelectOrder;
        private System.Windows.Forms.GroupBox Group_Border;
        private System.Windows.Forms.ComboBox Combobox_SelectBorder;
        private System.Windows.Forms.GroupBox Group_MixedStyle;
        private System.Windows.Forms.ComboBox Combobox_SelectMixedStyle;
        private System.Windows.Forms.Button Button_Help;
        private System.Windows.Forms.Button Button_Cancel;
        private System.Windows.Forms.Button Button_OK;
    }
}
