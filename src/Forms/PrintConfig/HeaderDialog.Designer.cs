namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintConfig
{
	partial class HeaderDialog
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeaderDialog));
			this.Group_HeaderList = new System.Windows.Forms.GroupBox();
			this.Button_New = new System.Windows.Forms.Button();
			this.Button_Delete = new System.Windows.Forms.Button();
			this.Listbox_SelectHeader = new System.Windows.Forms.ListBox();
			this.Group_HeaderInformation = new System.Windows.Forms.GroupBox();
			this.Label_HeaderString = new System.Windows.Forms.Label();
			this.Textbox_InputHeader = new System.Windows.Forms.TextBox();
			this.Button_PageMacro = new System.Windows.Forms.Button();
			this.Button_DateMacro = new System.Windows.Forms.Button();
			this.Label_Position = new System.Windows.Forms.Label();
			this.Combobox_SelectPosition = new System.Windows.Forms.ComboBox();
			this.Label_HeaderFont = new System.Windows.Forms.Label();
			this.Textbox_HeaderFont = new System.Windows.Forms.TextBox();
			this.Button_FontDialog = new System.Windows.Forms.Button();
			this.Label_HeaderSize = new System.Windows.Forms.Label();
			this.UpDownButton_HeaderSize = new System.Windows.Forms.NumericUpDown();
			this.Label_HeaderColor = new System.Windows.Forms.Label();
			this.Picture_HeaderColor = new System.Windows.Forms.PictureBox();
			this.Button_ColorDialog = new System.Windows.Forms.Button();
			this.Group_PrintOption = new System.Windows.Forms.GroupBox();
			this.Label_PrintPage = new System.Windows.Forms.Label();
			this.Combobox_SelectPage = new System.Windows.Forms.ComboBox();
			this.Label_Layer = new System.Windows.Forms.Label();
			this.Combobox_SelectLayer = new System.Windows.Forms.ComboBox();
			this.Button_Help = new System.Windows.Forms.Button();
			this.Button_Cancel = new System.Windows.Forms.Button();
			this.Button_OK = new System.Windows.Forms.Button();
			this.Group_HeaderList.SuspendLayout();
			this.Group_HeaderInformation.SuspendLayout();
			this.Group_PrintOption.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Picture_HeaderColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownButton_HeaderSize)).BeginInit();
			this.SuspendLayout();
			// 
			// Group_HeaderList
			// 
			this.Group_HeaderList.Controls.Add(this.Button_New);
			this.Group_HeaderList.Controls.Add(this.Button_Delete);
			this.Group_HeaderList.Controls.Add(this.Listbox_SelectHeader);
			this.Group_HeaderList.Location = MultiLanguage.Default.F303_HeaderListGroupLocation;
			this.Group_HeaderList.Name = "Group_HeaderList";
			this.Group_HeaderList.Size = MultiLanguage.Default.F303_HeaderListGroupSize;
			this.Group_HeaderList.TabIndex = 1;
			this.Group_HeaderList.TabStop = false;
			this.Group_HeaderList.Text = MultiLanguage.Default.F303_HeaderListGroupText;
			// 
			// Button_New
			// 
			this.Button_New.Location = MultiLanguage.Default.F303_NewButtonLocation;
			this.Button_New.Name = "Button_New";
			this.Button_New.Size = MultiLanguage.Default.F303_NewButtonSize;
			this.Button_New.TabIndex = 3;
			this.Button_New.Text = MultiLanguage.Default.F303_NewButtonText;
			this.Button_New.UseVisualStyleBackColor = true;
			this.Button_New.Click += new System.EventHandler(this.Button_New_Click);
			// 
			// Button_Delete
			// 
			this.Button_Delete.Location = MultiLanguage.Default.F303_DeleteButtonLocation;
			this.Button_Delete.Name = "Button_Delete";
			this.Button_Delete.Size = MultiLanguage.Default.F303_DeleteButtonSize;
			this.Button_Delete.TabIndex = 4;
			this.Button_Delete.Text = MultiLanguage.Default.F303_DeleteButtonText;
			this.Button_Delete.UseVisualStyleBackColor = true;
			this.Button_Delete.Click += new System.EventHandler(this.Button_Delete_Click);
			// 
			// Listbox_SelectHeader
			// 
			this.Listbox_SelectHeader.FormattingEnabled = true;
			this.Listbox_SelectHeader.ItemHeight = 12;
			this.Listbox_SelectHeader.Location = MultiLanguage.Default.F303_HeaderListListBoxLocation;
			this.Listbox_SelectHeader.Name = "Listbox_SelectHeader";
			this.Listbox_SelectHeader.ScrollAlwaysVisible = true;
			this.Listbox_SelectHeader.Size = MultiLanguage.Default.F303_HeaderListListBoxSize;
			this.Listbox_SelectHeader.TabIndex = 2;
			this.Listbox_SelectHeader.SelectedIndexChanged += new System.EventHandler(this.Listbox_SelectHeader_SelectedIndexChanged);
			// 
			// Group_HeaderInformation
			// 
			this.Group_HeaderInformation.Controls.Add(this.Label_HeaderString);
			this.Group_HeaderInformation.Controls.Add(this.Textbox_InputHeader);
			this.Group_HeaderInformation.Controls.Add(this.Button_PageMacro);
			this.Group_HeaderInformation.Controls.Add(this.Button_DateMacro);
			this.Group_HeaderInformation.Controls.Add(this.Label_Position);
			this.Group_HeaderInformation.Controls.Add(this.Combobox_SelectPosition);
			this.Group_HeaderInformation.Controls.Add(this.Label_HeaderFont);
			this.Group_HeaderInformation.Controls.Add(this.Textbox_HeaderFont);
			this.Group_HeaderInformation.Controls.Add(this.Button_FontDialog);
			this.Group_HeaderInformation.Controls.Add(this.Label_HeaderSize);
			this.Group_HeaderInformation.Controls.Add(this.UpDownButton_HeaderSize);
			this.Group_HeaderInformation.Controls.Add(this.Label_HeaderColor);
			this.Group_HeaderInformation.Controls.Add(this.Picture_HeaderColor);
			this.Group_HeaderInformation.Controls.Add(this.Button_ColorDialog);
			this.Group_HeaderInformation.Location = MultiLanguage.Default.F303_HeaderInformationGroupLocation;
			this.Group_HeaderInformation.Name = "Group_HeaderInformation";
			this.Group_HeaderInformation.Size = MultiLanguage.Default.F303_HeaderInformationGroupSize;
			this.Group_HeaderInformation.TabIndex = 5;
			this.Group_HeaderInformation.TabStop = false;
			this.Group_HeaderInformation.Text = MultiLanguage.Default.F303_HeaderInformationGroupText;
			// 
			// Label_HeaderString
			// 
			this.Label_HeaderString.AutoSize = true;
			this.Label_HeaderString.Location = MultiLanguage.Default.F303_LabelStringLocation;
			this.Label_HeaderString.Name = "Label_HeaderString";
			this.Label_HeaderString.Size = MultiLanguage.Default.F303_LabelStringSize;
			this.Label_HeaderString.TabIndex = 6;
			this.Label_HeaderString.Text = MultiLanguage.Default.F303_LabelStringText;
			// 
			// Textbox_InputHeader
			// 
			this.Textbox_InputHeader.Location = MultiLanguage.Default.F303_StringTextBoxLocation;
			this.Textbox_InputHeader.Name = "Textbox_InputHeader";
			this.Textbox_InputHeader.Size = MultiLanguage.Default.F303_StringTextBoxSize;
			this.Textbox_InputHeader.TabIndex = 7;
			this.Textbox_InputHeader.Text = MultiLanguage.Default.F303_StringTextBoxText;
			this.Textbox_InputHeader.TextChanged += new System.EventHandler(this.Textbox_InputHeader_TextChanged);
			// 
			// Button_PageMacro
			// 
			this.Button_PageMacro.Location = MultiLanguage.Default.F303_PageMacroButtonLocation;
			this.Button_PageMacro.Name = "Button_PageMacro";
			this.Button_PageMacro.Size = MultiLanguage.Default.F303_PageMacroButtonSize;
			this.Button_PageMacro.TabIndex = 8;
			this.Button_PageMacro.Text = MultiLanguage.Default.F303_PageMacroButtonText;
			this.Button_PageMacro.UseVisualStyleBackColor = true;
			this.Button_PageMacro.Click += new System.EventHandler(this.Button_PageMacro_Click);
			// 
			// Button_DateMacro
			// 
			this.Button_DateMacro.Location = MultiLanguage.Default.F303_DateMacroButtonLocation;
			this.Button_DateMacro.Name = "Button_DateMacro";
			this.Button_DateMacro.Size = MultiLanguage.Default.F303_DateMacroButtonSize;
			this.Button_DateMacro.TabIndex = 9;
			this.Button_DateMacro.Text = MultiLanguage.Default.F303_DateMacroButtonText;
			this.Button_DateMacro.UseVisualStyleBackColor = true;
			this.Button_DateMacro.Click += new System.EventHandler(this.Button_DateMacro_Click);
			// 
			// Label_Position
			// 
			this.Label_Position.AutoSize = true;
			this.Label_Position.Location = MultiLanguage.Default.F303_LabelPositionLocation;
			this.Label_Position.Name = "Label_Position";
			this.Label_Position.Size = MultiLanguage.Default.F303_LabelPositionSize;
			this.Label_Position.TabIndex = 10;
			this.Label_Position.Text = MultiLanguage.Default.F303_LabelPositionText;
			// 
			// Combobox_SelectPosition
			// 
			this.Combobox_SelectPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Combobox_SelectPosition.FormattingEnabled = true;
			this.Combobox_SelectPosition.Location = MultiLanguage.Default.F303_SelectPositionLocation;
			this.Combobox_SelectPosition.Name = "Combobox_SelectPosition";
			this.Combobox_SelectPosition.Size = MultiLanguage.Default.F303_SelectPositionSize;
			this.Combobox_SelectPosition.TabIndex = 11;
			this.Combobox_SelectPosition.SelectedIndexChanged += new System.EventHandler(this.Combobox_SelectPosition_SelectedIndexChanged);
			// 
			// Label_HeaderFont
			// 
			this.Label_HeaderFont.AutoSize = true;
			this.Label_HeaderFont.Location = MultiLanguage.Default.F303_LabelFontLocation;
			this.Label_HeaderFont.Name = "Label_HeaderFont";
			this.Label_HeaderFont.Size = MultiLanguage.Default.F303_LabelFontSize;
			this.Label_HeaderFont.TabIndex = 12;
			this.Label_HeaderFont.Text = MultiLanguage.Default.F303_LabelFontText;
			// 
			// Textbox_HeaderFont
			// 
			this.Textbox_HeaderFont.Location = MultiLanguage.Default.F303_FontTextBoxLocation;
			this.Textbox_HeaderFont.Name = "Textbox_HeaderFont";
			this.Textbox_HeaderFont.ReadOnly = true;
			this.Textbox_HeaderFont.Size = MultiLanguage.Default.F303_FontTextBoxSize;
			this.Textbox_HeaderFont.TabIndex = 13;
			this.Textbox_HeaderFont.TabStop = false;
			this.Textbox_HeaderFont.Text = MultiLanguage.Default.F303_FontTextBoxText;
			// 
			// Button_FontDialog
			// 
			this.Button_FontDialog.Location = MultiLanguage.Default.F303_FontSelectButtonLocation;
			this.Button_FontDialog.Name = "Button_FontDialog";
			this.Button_FontDialog.Size = MultiLanguage.Default.F303_FontSelectButtonSize;
			this.Button_FontDialog.TabIndex = 14;
			this.Button_FontDialog.Text = MultiLanguage.Default.F303_FontSelectButtonText;
			this.Button_FontDialog.UseVisualStyleBackColor = true;
			this.Button_FontDialog.Click += new System.EventHandler(this.Button_FontDialog_Click);
			// 
			// Label_HeaderSize
			// 
			this.Label_HeaderSize.AutoSize = true;
			this.Label_HeaderSize.Location = MultiLanguage.Default.F303_LabelSizeLocation;
			this.Label_HeaderSize.Name = "Label_HeaderSize";
			this.Label_HeaderSize.Size = MultiLanguage.Default.F303_LabelSizeSize;
			this.Label_HeaderSize.TabIndex = 15;
			this.Label_HeaderSize.Text = MultiLanguage.Default.F303_LabelSizeText;
			// 
			// UpDownButton_HeaderSize
			// 
			this.UpDownButton_HeaderSize.Location = MultiLanguage.Default.F303_SelectSizeLocation;
			this.UpDownButton_HeaderSize.Maximum = new decimal(new int[] {
			72,
			0,
			0,
			0});
			this.UpDownButton_HeaderSize.Minimum = new decimal(new int[] {
			6,
			0,
			0,
			0});
			this.UpDownButton_HeaderSize.Name = "UpDownButton_HeaderSize";
			this.UpDownButton_HeaderSize.Size = MultiLanguage.Default.F303_SelectSizeSize;
			this.UpDownButton_HeaderSize.TabIndex = 16;
			this.UpDownButton_HeaderSize.Value = new decimal(new int[] {
			9,
			0,
			0,
			0});
			this.UpDownButton_HeaderSize.ValueChanged += new System.EventHandler(this.UpDownButton_HeaderSize_ValueChanged);
			// 
			// Label_HeaderColor
			// 
			this.Label_HeaderColor.AutoSize = true;
			this.Label_HeaderColor.Location = MultiLanguage.Default.F303_LabelColorLocation;
			this.Label_HeaderColor.Name = "Label_HeaderColor";
			this.Label_HeaderColor.Size = MultiLanguage.Default.F303_LabelColorSize;
			this.Label_HeaderColor.TabIndex = 17;
			this.Label_HeaderColor.Text = MultiLanguage.Default.F303_LabelColorText;
			// 
			// Picture_HeaderColor
			// 
			this.Picture_HeaderColor.BackColor = System.Drawing.Color.Black;
			this.Picture_HeaderColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Picture_HeaderColor.Location = MultiLanguage.Default.F303_PictureColorLocation;
			this.Picture_HeaderColor.Name = "Picture_HeaderColor";
			this.Picture_HeaderColor.Size = MultiLanguage.Default.F303_PictureColorSize;
			this.Picture_HeaderColor.TabIndex = 30;
			this.Picture_HeaderColor.TabStop = false;
			// 
			// Button_ColorDialog
			// 
			this.Button_ColorDialog.Location = MultiLanguage.Default.F303_ColorSelectButtonLocation;
			this.Button_ColorDialog.Name = "Button_ColorDialog";
			this.Button_ColorDialog.Size = MultiLanguage.Default.F303_ColorSelectButtonSize;
			this.Button_ColorDialog.TabIndex = 18;
			this.Button_ColorDialog.Text = MultiLanguage.Default.F303_ColorSelectButtonText;
			this.Button_ColorDialog.UseVisualStyleBackColor = true;
			this.Button_ColorDialog.Click += new System.EventHandler(this.Button_ColorDialog_Click);
			// 
			// Group_PrintOption
			// 
			this.Group_PrintOption.Controls.Add(this.Label_PrintPage);
			this.Group_PrintOption.Controls.Add(this.Combobox_SelectPage);
			this.Group_PrintOption.Controls.Add(this.Label_Layer);
			this.Group_PrintOption.Controls.Add(this.Combobox_SelectLayer);
			this.Group_PrintOption.Location = MultiLanguage.Default.F303_PrintOptionGroupLocation;
			this.Group_PrintOption.Name = "Group_PrintOption";
			this.Group_PrintOption.Size = MultiLanguage.Default.F303_PrintOptionGroupSize;
			this.Group_PrintOption.TabIndex = 19;
			this.Group_PrintOption.TabStop = false;
			this.Group_PrintOption.Text = MultiLanguage.Default.F303_PrintOptionGroupText;
			// 
			// Label_PrintPage
			// 
			this.Label_PrintPage.AutoSize = true;
			this.Label_PrintPage.Location = MultiLanguage.Default.F303_LabelPrintLocation;
			this.Label_PrintPage.Name = "Label_PrintPage";
			this.Label_PrintPage.Size = MultiLanguage.Default.F303_LabelPrintSize;
			this.Label_PrintPage.TabIndex = 20;
			this.Label_PrintPage.Text = MultiLanguage.Default.F303_LabelPrintText;
			// 
			// Combobox_SelectPage
			// 
			this.Combobox_SelectPage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Combobox_SelectPage.FormattingEnabled = true;
			this.Combobox_SelectPage.Location = MultiLanguage.Default.F303_SelectPrintLocation;
			this.Combobox_SelectPage.Name = "Combobox_SelectPage";
			this.Combobox_SelectPage.Size = MultiLanguage.Default.F303_SelectPrintSize;
			this.Combobox_SelectPage.TabIndex = 21;
			this.Combobox_SelectPage.SelectedIndexChanged += new System.EventHandler(this.Combobox_SelectPage_SelectedIndexChanged);
			// 
			// Label_Layer
			// 
			this.Label_Layer.AutoSize = true;
			this.Label_Layer.Location = MultiLanguage.Default.F303_LabelLayerLocation;
			this.Label_Layer.Name = "Label_Layer";
			this.Label_Layer.Size = MultiLanguage.Default.F303_LabelLayerSize;
			this.Label_Layer.TabIndex = 22;
			this.Label_Layer.Text = MultiLanguage.Default.F303_LabelLayerText;
			// 
			// Combobox_SelectLayer
			// 
			this.Combobox_SelectLayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Combobox_SelectLayer.FormattingEnabled = true;
			this.Combobox_SelectLayer.Location = MultiLanguage.Default.F303_SelectLayerLocation;
			this.Combobox_SelectLayer.Name = "Combobox_SelectLayer";
			this.Combobox_SelectLayer.Size = MultiLanguage.Default.F303_SelectLayerSize;
			this.Combobox_SelectLayer.TabIndex = 23;
			this.Combobox_SelectLayer.SelectedIndexChanged += new System.EventHandler(this.Combobox_SelectLayer_SelectedIndexChanged);
			// 
			// Button_Help
			// 
			this.Button_Help.Location = MultiLanguage.Default.F303_HelpButtonLocation;
			this.Button_Help.Name = "Button_Help";
			this.Button_Help.Size = MultiLanguage.Default.F303_HelpButtonSize;
			this.Button_Help.TabIndex = 26;
			this.Button_Help.Text = MultiLanguage.Default.F303_HelpButtonText;
			this.Button_Help.UseVisualStyleBackColor = true;
			this.Button_Help.Click += new System.EventHandler(this.Button_Help_Click);
			// 
			// Button_Cancel
			// 
			this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Button_Cancel.Location = MultiLanguage.Default.F303_CancelButtonLocation;
			this.Button_Cancel.Name = "Button_Cancel";
			this.Button_Cancel.Size = MultiLanguage.Default.F303_CancelButtonSize;
			this.Button_Cancel.TabIndex = 25;
			this.Button_Cancel.Text = MultiLanguage.Default.F303_CancelButtonText;
			this.Button_Cancel.UseVisualStyleBackColor = true;
			// 
			// Button_OK
			// 
			this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Button_OK.Location = MultiLanguage.Default.F303_OKButtonLocation;
			this.Button_OK.Name = "Button_OK";
			this.Button_OK.Size = MultiLanguage.Default.F303_OKButtonSize;
			this.Button_OK.TabIndex = 24;
			this.Button_OK.Text = MultiLanguage.Default.F303_OKButtonText;
			this.Button_OK.UseVisualStyleBackColor = true;
			this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
			// 
			// HeaderDialog
			// 
			this.AcceptButton = this.Button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.CancelButton = this.Button_Cancel;
			this.ClientSize = new System.Drawing.Size(289, 476);
			this.Controls.Add(this.Button_OK);
			this.Controls.Add(this.Button_Cancel);
			this.Controls.Add(this.Button_Help);
			this.Controls.Add(this.Group_HeaderInformation);
			this.Controls.Add(this.Group_PrintOption);
			this.Controls.Add(this.Group_HeaderList);
			this.DataBindings.Add(new System.Windows.Forms.Binding("Location", MultiLanguage.Default, "F303_FormLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.DataBindings.Add(new System.Windows.Forms.Binding("StartPosition", MultiLanguage.Default, "F303_FormStartPosition", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = MultiLanguage.Default.F303_FormLocation;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "HeaderDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = MultiLanguage.Default.F303_FormStartPosition;
			this.Text = MultiLanguage.Default.F303_FormText;
			this.Load += new System.EventHandler(this.HeaderDialog_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HeaderDialog_FormClosed);
			this.Group_HeaderList.ResumeLayout(false);
			this.Group_HeaderInformation.ResumeLayout(false);
			this.Group_HeaderInformation.PerformLayout();
			this.Group_PrintOption.ResumeLayout(false);
			this.Group_PrintOption.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Picture_HeaderColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownButton_HeaderSize)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.GroupBox Group_HeaderList;
		private System.Windows.Forms.Button Button_New;
		private System.Windows.Forms.Button Button_Delete;
		private System.Windows.Forms.ListBox Listbox_SelectHeader;
		private System.Windows.Forms.GroupBox Group_HeaderInformation;
		private System.Windows.Forms.Label Label_HeaderString;
		private System.Windows.Forms.TextBox Textbox_InputHeader;
		private System.Windows.Forms.Button Button_PageMacro;
		private System.Windows.Forms.Button Button_DateMacro;
		private System.Windows.Forms.Label Label_Position;
		private System.Windows.Forms.ComboBox Combobox_SelectPosition;
		private System.Windows.Forms.Label Label_HeaderFont;
		private System.Windows.Forms.TextBox Textbox_HeaderFont;
		private System.Windows.Forms.Button Button_FontDialog;
		private System.Windows.Forms.Label Label_HeaderSize;
		private System.Windows.Forms.NumericUpDown UpDownButton_HeaderSize;
		private System.Windows.Forms.Label Label_HeaderColor;
		private System.Windows.Forms.PictureBox Picture_HeaderColor;
		private System.Windows.Forms.Button Button_ColorDialog;
		private System.Windows.Forms.GroupBox Group_PrintOption;
		private System.Windows.Forms.Label Label_PrintPage;
		private System.Windows.Forms.ComboBox Combobox_SelectPage;
		private System.Windows.Forms.Label Label_Layer;
		private System.Windows.Forms.ComboBox Combobox_SelectLayer;
		private System.Windows.Forms.Button Button_Help;
		private System.Windows.Forms.Button Button_Cancel;
		private System.Windows.Forms.Button Button_OK;
	}
}
