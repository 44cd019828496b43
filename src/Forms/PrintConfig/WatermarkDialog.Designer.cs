namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintConfig
{
	partial class WatermarkDialog
	{
		private System.ComponentModel.IContainer components = null;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WatermarkDialog));
			this.Group_WatermarkList = new System.Windows.Forms.GroupBox();
			this.Button_New = new System.Windows.Forms.Button();
			this.Button_Delete = new System.Windows.Forms.Button();
			this.Listbox_SelectWatermark = new System.Windows.Forms.ListBox();
			this.Group_PrintOption = new System.Windows.Forms.GroupBox();
			this.Label_Layer = new System.Windows.Forms.Label();
			this.Label_PrintPage = new System.Windows.Forms.Label();
			this.Combobox_SelectLayer = new System.Windows.Forms.ComboBox();
			this.Combobox_SelectPage = new System.Windows.Forms.ComboBox();
			this.Gropu_WatermarkInformation = new System.Windows.Forms.GroupBox();
			this.Button_ColorDialog = new System.Windows.Forms.Button();
			this.Picture_WatermarkColor = new System.Windows.Forms.PictureBox();
			this.Label_WatermarkColor = new System.Windows.Forms.Label();
			this.UpDownButton_WatermarkSize = new System.Windows.Forms.NumericUpDown();
			this.Label_WatermarkSize = new System.Windows.Forms.Label();
			this.Button_FontDialog = new System.Windows.Forms.Button();
			this.Textbox_WatermarkFont = new System.Windows.Forms.TextBox();
			this.Label_WatermarkFont = new System.Windows.Forms.Label();
			this.UpDownButton_WatermarkAngle = new System.Windows.Forms.NumericUpDown();
			this.Label_WatermarkAngle = new System.Windows.Forms.Label();
			this.Textbox_InputWatermark = new System.Windows.Forms.TextBox();
			this.Label_WatermarkString = new System.Windows.Forms.Label();
			this.Button_Help = new System.Windows.Forms.Button();
			this.Button_Cancel = new System.Windows.Forms.Button();
			this.Button_OK = new System.Windows.Forms.Button();
			this.Group_WatermarkList.SuspendLayout();
			this.Group_PrintOption.SuspendLayout();
			this.Gropu_WatermarkInformation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Picture_WatermarkColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownButton_WatermarkSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownButton_WatermarkAngle)).BeginInit();
			this.SuspendLayout();
			// 
			// Group_WatermarkList
			// 
			this.Group_WatermarkList.Controls.Add(this.Button_New);
			this.Group_WatermarkList.Controls.Add(this.Button_Delete);
			this.Group_WatermarkList.Controls.Add(this.Listbox_SelectWatermark);
			this.Group_WatermarkList.Location = MultiLanguage.Default.F314_WatermarkListGroupLocation;
			this.Group_WatermarkList.Name = "Group_WatermarkList";
			this.Group_WatermarkList.Size = MultiLanguage.Default.F314_WatermarkListGroupSize;
			this.Group_WatermarkList.TabIndex = 1;
			this.Group_WatermarkList.TabStop = false;
			this.Group_WatermarkList.Text = MultiLanguage.Default.F314_WatermarkListGroupText;
			// 
			// Button_New
			// 
			this.Button_New.Location = MultiLanguage.Default.F314_NewButtonLocation;
			this.Button_New.Name = "Button_New";
			this.Button_New.Size = MultiLanguage.Default.F314_NewButtonSize;
			this.Button_New.TabIndex = 3;
			this.Button_New.Text = MultiLanguage.Default.F314_NewButtonText;
			this.Button_New.UseVisualStyleBackColor = true;
			this.Button_New.Click += new System.EventHandler(this.Button_New_Click);
			// 
			// Button_Delete
			// 
			this.Button_Delete.Location = MultiLanguage.Default.F314_DeleteButtonLocation;
			this.Button_Delete.Name = "Button_Delete";
			this.Button_Delete.Size = MultiLanguage.Default.F314_DeleteButtonSize;
			this.Button_Delete.TabIndex = 4;
			this.Button_Delete.Text = MultiLanguage.Default.F314_DeleteButtonText;
			this.Button_Delete.UseVisualStyleBackColor = true;
			this.Button_Delete.Click += new System.EventHandler(this.Button_Delete_Click);
			// 
			// Listbox_SelectWatermark
			// 
			this.Listbox_SelectWatermark.FormattingEnabled = true;
			this.Listbox_SelectWatermark.ItemHeight = 12;
			this.Listbox_SelectWatermark.Location = MultiLanguage.Default.F314_WatermarkListListBoxLocation;
			this.Listbox_SelectWatermark.Name = "Listbox_SelectWatermark";
			this.Listbox_SelectWatermark.ScrollAlwaysVisible = true;
			this.Listbox_SelectWatermark.Size = MultiLanguage.Default.F314_WatermarkListListBoxSize;
			this.Listbox_SelectWatermark.TabIndex = 2;
			this.Listbox_SelectWatermark.SelectedIndexChanged += new System.EventHandler(this.Listbox_SelectWatermark_SelectedIndexChanged);
			// 
			// Group_PrintOption
			// 
			this.Group_PrintOption.Controls.Add(this.Label_Layer);
			this.Group_PrintOption.Controls.Add(this.Label_PrintPage);
			this.Group_PrintOption.Controls.Add(this.Combobox_SelectLayer);
			this.Group_PrintOption.Controls.Add(this.Combobox_SelectPage);
			this.Group_PrintOption.Location = MultiLanguage.Default.F314_PrintOptionGroupLocation;
			this.Group_PrintOption.Name = "Group_PrintOption";
			this.Group_PrintOption.Size = MultiLanguage.Default.F314_PrintOptionGroupSize;
			this.Group_PrintOption.TabIndex = 17;
			this.Group_PrintOption.TabStop = false;
			this.Group_PrintOption.Text = MultiLanguage.Default.F314_PrintOptionGroupText;
			// 
			// Label_Layer
			// 
			this.Label_Layer.AutoSize = true;
			this.Label_Layer.Location = MultiLanguage.Default.F314_LabelLayerLocation;
			this.Label_Layer.Name = "Label_Layer";
			this.Label_Layer.Size = MultiLanguage.Default.F314_LabelLayerSize;
			this.Label_Layer.TabIndex = 20;
			this.Label_Layer.Text = MultiLanguage.Default.F314_LabelLayerText;
			// 
			// Label_PrintPage
			// 
			this.Label_PrintPage.AutoSize = true;
			this.Label_PrintPage.Location = MultiLanguage.Default.F314_LabelPrintLocation;
			this.Label_PrintPage.Name = "Label_PrintPage";
			this.Label_PrintPage.Size = MultiLanguage.Default.F314_LabelPrintSize;
			this.Label_PrintPage.TabIndex = 18;
			this.Label_PrintPage.Text = MultiLanguage.Default.F314_LabelPrintText;
			// 
			// Combobox_SelectLayer
			// 
			this.Combobox_SelectLayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Combobox_SelectLayer.FormattingEnabled = true;
			this.Combobox_SelectLayer.Location = MultiLanguage.Default.F314_SelectLayerLocation;
			this.Combobox_SelectLayer.Name = "Combobox_SelectLayer";
			this.Combobox_SelectLayer.Size = MultiLanguage.Default.F314_SelectLayerSize;
			this.Combobox_SelectLayer.TabIndex = 21;
			this.Combobox_SelectLayer.SelectedIndexChanged += new System.EventHandler(this.Combobox_SelectLayer_SelectedIndexChanged);
			// 
			// Combobox_SelectPage
			// 
			this.Combobox_SelectPage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Combobox_SelectPage.FormattingEnabled = true;
			this.Combobox_SelectPage.Location = MultiLanguage.Default.F314_SelectPrintLocation;
			this.Combobox_SelectPage.Name = "Combobox_SelectPage";
			this.Combobox_SelectPage.Size = MultiLanguage.Default.F314_SelectPrintSize;
			this.Combobox_SelectPage.TabIndex = 19;
			this.Combobox_SelectPage.SelectedIndexChanged += new System.EventHandler(this.Combobox_SelectPage_SelectedIndexChanged);
			// 
			// Gropu_WatermarkInformation
			// 
			this.Gropu_WatermarkInformation.Controls.Add(this.Button_ColorDialog);
			this.Gropu_WatermarkInformation.Controls.Add(this.Picture_WatermarkColor);
			this.Gropu_WatermarkInformation.Controls.Add(this.Label_WatermarkColor);
			this.Gropu_WatermarkInformation.Controls.Add(this.UpDownButton_WatermarkSize);
			this.Gropu_WatermarkInformation.Controls.Add(this.Label_WatermarkSize);
			this.Gropu_WatermarkInformation.Controls.Add(this.Button_FontDialog);
			this.Gropu_WatermarkInformation.Controls.Add(this.Textbox_WatermarkFont);
			this.Gropu_WatermarkInformation.Controls.Add(this.Label_WatermarkFont);
			this.Gropu_WatermarkInformation.Controls.Add(this.UpDownButton_WatermarkAngle);
			this.Gropu_WatermarkInformation.Controls.Add(this.Label_WatermarkAngle);
			this.Gropu_WatermarkInformation.Controls.Add(this.Textbox_InputWatermark);
			this.Gropu_WatermarkInformation.Controls.Add(this.Label_WatermarkString);
			this.Gropu_WatermarkInformation.Location = MultiLanguage.Default.F314_WatermarkInformationGroupLocation;
			this.Gropu_WatermarkInformation.Name = "Gropu_WatermarkInformation";
			this.Gropu_WatermarkInformation.Size = MultiLanguage.Default.F314_WatermarkInformationGroupSize;
			this.Gropu_WatermarkInformation.TabIndex = 5;
			this.Gropu_WatermarkInformation.TabStop = false;
			this.Gropu_WatermarkInformation.Text = MultiLanguage.Default.F314_WatermarkInformationGroupText;
			// 
			// Button_ColorDialog
			// 
			this.Button_ColorDialog.Location = MultiLanguage.Default.F314_ColorSelectButtonLocation;
			this.Button_ColorDialog.Name = "Button_ColorDialog";
			this.Button_ColorDialog.Size = MultiLanguage.Default.F314_ColorSelectButtonSize;
			this.Button_ColorDialog.TabIndex = 14;
			this.Button_ColorDialog.Text = MultiLanguage.Default.F314_ColorSelectButtonText;
			this.Button_ColorDialog.UseVisualStyleBackColor = true;
			this.Button_ColorDialog.Click += new System.EventHandler(this.Button_ColorDialog_Click);
			// 
			// Picture_WatermarkColor
			// 
			this.Picture_WatermarkColor.BackColor = System.Drawing.Color.Black;
			this.Picture_WatermarkColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Picture_WatermarkColor.Location = MultiLanguage.Default.F314_PictureColorLocation;
			this.Picture_WatermarkColor.Name = "Picture_WatermarkColor";
			this.Picture_WatermarkColor.Size = MultiLanguage.Default.F314_PictureColorSize;
			this.Picture_WatermarkColor.TabIndex = 26;
			this.Picture_WatermarkColor.TabStop = false;
			// 
			// Label_WatermarkColor
			// 
			this.Label_WatermarkColor.AutoSize = true;
			this.Label_WatermarkColor.Location = MultiLanguage.Default.F314_LabelColorLocation;
			this.Label_WatermarkColor.Name = "Label_WatermarkColor";
			this.Label_WatermarkColor.Size = MultiLanguage.Default.F314_LabelColorSize;
			this.Label_WatermarkColor.TabIndex = 13;
			this.Label_WatermarkColor.Text = MultiLanguage.Default.F314_LabelColorText;
			// 
			// UpDownButton_WatermarkSize
			// 
			this.UpDownButton_WatermarkSize.Location = MultiLanguage.Default.F314_SelectSizeLocation;
			this.UpDownButton_WatermarkSize.Maximum = Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Properties.Settings.Default.WatermarkFontSize_Maximum;
			this.UpDownButton_WatermarkSize.Minimum = Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Properties.Settings.Default.WatermarkFontSize_Minimum;
			this.UpDownButton_WatermarkSize.Name = "UpDownButton_WatermarkSize";
			this.UpDownButton_WatermarkSize.Size = MultiLanguage.Default.F314_SelectSizeSize;
			this.UpDownButton_WatermarkSize.TabIndex = 12;
			// Mono's number box shows no text when it is aligned right.
			this.UpDownButton_WatermarkSize.TextAlign = (System.Type.GetType("Mono.Runtime") == null) ? System.Windows.Forms.HorizontalAlignment.Right : System.Windows.Forms.HorizontalAlignment.Left;
			this.UpDownButton_WatermarkSize.Value = new decimal(new int[] {
			72,
			0,
			0,
			0});
			this.UpDownButton_WatermarkSize.ValueChanged += new System.EventHandler(this.UpDownButton_WatermarkSize_ValueChanged);
			// 
			// Label_WatermarkSize
			// 
			this.Label_WatermarkSize.AutoSize = true;
			this.Label_WatermarkSize.Location = MultiLanguage.Default.F314_LabelSizeLocation;
			this.Label_WatermarkSize.Name = "Label_WatermarkSize";
			this.Label_WatermarkSize.Size = MultiLanguage.Default.F314_LabelSizeSize;
			this.Label_WatermarkSize.TabIndex = 11;
			this.Label_WatermarkSize.Text = MultiLanguage.Default.F314_LabelSizeText;
			// 
			// Button_FontDialog
			// 
			this.Button_FontDialog.Location = MultiLanguage.Default.F314_FontSelectButtonLocation;
			this.Button_FontDialog.Name = "Button_FontDialog";
			this.Button_FontDialog.Size = MultiLanguage.Default.F314_FontSelectButtonSize;
			this.Button_FontDialog.TabIndex = 10;
			this.Button_FontDialog.Text = MultiLanguage.Default.F314_FontSelectButtonText;
			this.Button_FontDialog.UseVisualStyleBackColor = true;
			this.Button_FontDialog.Click += new System.EventHandler(this.Button_FontDialog_Click);
			// 
			// Textbox_WatermarkFont
			// 
			this.Textbox_WatermarkFont.Location = MultiLanguage.Default.F314_FontTextBoxLocation;
			this.Textbox_WatermarkFont.Name = "Textbox_WatermarkFont";
			this.Textbox_WatermarkFont.ReadOnly = true;
			this.Textbox_WatermarkFont.Size = MultiLanguage.Default.F314_FontTextBoxSize;
			this.Textbox_WatermarkFont.TabIndex = 9;
			this.Textbox_WatermarkFont.TabStop = false;
			this.Textbox_WatermarkFont.Text = MultiLanguage.Default.F314_FontTextBoxText;
			// 
			// Label_WatermarkFont
			// 
			this.Label_WatermarkFont.AutoSize = true;
			this.Label_WatermarkFont.Location = MultiLanguage.Default.F314_LabelFontLocation;
			this.Label_WatermarkFont.Name = "Label_WatermarkFont";
			this.Label_WatermarkFont.Size = MultiLanguage.Default.F314_LabelFontSize;
			this.Label_WatermarkFont.TabIndex = 8;
			this.Label_WatermarkFont.Text = MultiLanguage.Default.F314_LabelFontText;
			// 
			// UpDownButton_WatermarkAngle
			// 
			this.UpDownButton_WatermarkAngle.Location = MultiLanguage.Default.F314_SelectAngleLocation;
			this.UpDownButton_WatermarkAngle.Maximum = new decimal(new int[] {
			360,
			0,
			0,
			0});
			this.UpDownButton_WatermarkAngle.Name = "UpDownButton_WatermarkAngle";
			this.UpDownButton_WatermarkAngle.Size = MultiLanguage.Default.F314_SelectAngleSize;
			this.UpDownButton_WatermarkAngle.TabIndex = 16;
			// Mono's number box shows no text when it is aligned right.
			this.UpDownButton_WatermarkAngle.TextAlign = (System.Type.GetType("Mono.Runtime") == null) ? System.Windows.Forms.HorizontalAlignment.Right : System.Windows.Forms.HorizontalAlignment.Left;
			this.UpDownButton_WatermarkAngle.Value = new decimal(new int[] {
			45,
			0,
			0,
			0});
			this.UpDownButton_WatermarkAngle.ValueChanged += new System.EventHandler(this.UpDownButton_WatermarkAngle_ValueChanged);
			// 
			// Label_WatermarkAngle
			// 
			this.Label_WatermarkAngle.AutoSize = true;
			this.Label_WatermarkAngle.Location = MultiLanguage.Default.F314_LabelAngleLocation;
			this.Label_WatermarkAngle.Name = "Label_WatermarkAngle";
			this.Label_WatermarkAngle.Size = MultiLanguage.Default.F314_LabelAngleSize;
			this.Label_WatermarkAngle.TabIndex = 15;
			this.Label_WatermarkAngle.Text = MultiLanguage.Default.F314_LabelAngleText;
			// 
			// Textbox_InputWatermark
			// 
			this.Textbox_InputWatermark.Location = MultiLanguage.Default.F314_StringTextBoxLocation;
			this.Textbox_InputWatermark.MaxLength = Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Properties.Settings.Default.MaxWatermarkString;
			this.Textbox_InputWatermark.Name = "Textbox_InputWatermark";
			this.Textbox_InputWatermark.Size = MultiLanguage.Default.F314_StringTextBoxSize;
			this.Textbox_InputWatermark.TabIndex = 7;
			this.Textbox_InputWatermark.Text = MultiLanguage.Default.F314_StringTextBoxText;
			this.Textbox_InputWatermark.TextChanged += new System.EventHandler(this.Textbox_InputWatermark_TextChanged);
			// 
			// Label_WatermarkString
			// 
			this.Label_WatermarkString.AutoSize = true;
			this.Label_WatermarkString.Location = MultiLanguage.Default.F314_LabelStringLocation;
			this.Label_WatermarkString.Name = "Label_WatermarkString";
			this.Label_WatermarkString.Size = MultiLanguage.Default.F314_LabelStringSize;
			this.Label_WatermarkString.TabIndex = 6;
			this.Label_WatermarkString.Text = MultiLanguage.Default.F314_LabelStringText;
			// 
			// Button_Help
			// 
			this.Button_Help.Location = MultiLanguage.Default.F314_HelpButtonLocation;
			this.Button_Help.Name = "Button_Help";
			this.Button_Help.Size = MultiLanguage.Default.F314_HelpButtonSize;
			this.Button_Help.TabIndex = 24;
			this.Button_Help.Text = MultiLanguage.Default.F314_HelpButtonText;
			this.Button_Help.UseVisualStyleBackColor = true;
			this.Button_Help.Click += new System.EventHandler(this.Button_Help_Click);
			// 
			// Button_Cancel
			// 
			this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Button_Cancel.Location = MultiLanguage.Default.F314_CancelButtonLocation;
			this.Button_Cancel.Name = "Button_Cancel";
			this.Button_Cancel.Size = MultiLanguage.Default.F314_CancelButtonSize;
			this.Button_Cancel.TabIndex = 23;
			this.Button_Cancel.Text = MultiLanguage.Default.F314_CancelButtonText;
			this.Button_Cancel.UseVisualStyleBackColor = true;
			// 
			// Button_OK
			// 
			this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Button_OK.Location = MultiLanguage.Default.F314_OKButtonLocation;
			this.Button_OK.Name = "Button_OK";
			this.Button_OK.Size = MultiLanguage.Default.F314_OKButtonSize;
			this.Button_OK.TabIndex = 22;
			this.Button_OK.Text = MultiLanguage.Default.F314_OKButtonText;
			this.Button_OK.UseVisualStyleBackColor = true;
			this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
			// 
			// WatermarkDialog
			// 
			this.AcceptButton = this.Button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.CancelButton = this.Button_Cancel;
			this.ClientSize = new System.Drawing.Size(289, 444);
			this.Controls.Add(this.Button_OK);
			this.Controls.Add(this.Button_Cancel);
			this.Controls.Add(this.Button_Help);
			this.Controls.Add(this.Gropu_WatermarkInformation);
			this.Controls.Add(this.Group_PrintOption);
			this.Controls.Add(this.Group_WatermarkList);
			this.DataBindings.Add(new System.Windows.Forms.Binding("Location", MultiLanguage.Default, "F314_FormLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.DataBindings.Add(new System.Windows.Forms.Binding("StartPosition", MultiLanguage.Default, "F314_FormStartPosition", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = MultiLanguage.Default.F314_FormLocation;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WatermarkDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = MultiLanguage.Default.F314_FormStartPosition;
			this.Text = MultiLanguage.Default.F314_FormText;
			this.Load += new System.EventHandler(this.WatermarkDialog_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WatermarkDialog_FormClosed);
			this.Group_WatermarkList.ResumeLayout(false);
			this.Group_PrintOption.ResumeLayout(false);
			this.Group_PrintOption.PerformLayout();
			this.Gropu_WatermarkInformation.ResumeLayout(false);
			this.Gropu_WatermarkInformation.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Picture_WatermarkColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownButton_WatermarkSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownButton_WatermarkAngle)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.GroupBox Group_WatermarkList;
		private System.Windows.Forms.Button Button_Delete;
		private System.Windows.Forms.ListBox Listbox_SelectWatermark;
		private System.Windows.Forms.Button Button_New;
		private System.Windows.Forms.GroupBox Group_PrintOption;
		private System.Windows.Forms.Label Label_Layer;
		private System.Windows.Forms.Label Label_PrintPage;
		private System.Windows.Forms.ComboBox Combobox_SelectLayer;
		private System.Windows.Forms.ComboBox Combobox_SelectPage;
		private System.Windows.Forms.GroupBox Gropu_WatermarkInformation;
		private System.Windows.Forms.TextBox Textbox_InputWatermark;
		private System.Windows.Forms.Label Label_WatermarkString;
		private System.Windows.Forms.NumericUpDown UpDownButton_WatermarkAngle;
		private System.Windows.Forms.Label Label_WatermarkAngle;
		private System.Windows.Forms.Button Button_Help;
		private System.Windows.Forms.Button Button_Cancel;
		private System.Windows.Forms.Button Button_OK;
		private System.Windows.Forms.Button Button_ColorDialog;
		private System.Windows.Forms.PictureBox Picture_WatermarkColor;
		private System.Windows.Forms.Label Label_WatermarkColor;
		private System.Windows.Forms.NumericUpDown UpDownButton_WatermarkSize;
		private System.Windows.Forms.Label Label_WatermarkSize;
		private System.Windows.Forms.Button Button_FontDialog;
		private System.Windows.Forms.TextBox Textbox_WatermarkFont;
		private System.Windows.Forms.Label Label_WatermarkFont;
	}
}
