namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintConfig
{
	partial class FooterDialog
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FooterDialog));
			this.Group_FooterList = new System.Windows.Forms.GroupBox();
			this.Button_New = new System.Windows.Forms.Button();
			this.Button_Delete = new System.Windows.Forms.Button();
			this.Listbox_SelectFooter = new System.Windows.Forms.ListBox();
			this.Group_FooterInformation = new System.Windows.Forms.GroupBox();
			this.Label_FooterString = new System.Windows.Forms.Label();
			this.Textbox_InputFooter = new System.Windows.Forms.TextBox();
			this.Button_PageMacro = new System.Windows.Forms.Button();
			this.Button_DateMacro = new System.Windows.Forms.Button();
			this.Label_Position = new System.Windows.Forms.Label();
			this.Combobox_SelectPosition = new System.Windows.Forms.ComboBox();
			this.Label_FooterFont = new System.Windows.Forms.Label();
			this.Textbox_FooterFont = new System.Windows.Forms.TextBox();
			this.Button_FontDialog = new System.Windows.Forms.Button();
			this.Label_FooterSize = new System.Windows.Forms.Label();
			this.UpDownButton_FooterSize = new System.Windows.Forms.NumericUpDown();
			this.Label_FooterColor = new System.Windows.Forms.Label();
			this.Picture_FooterColor = new System.Windows.Forms.PictureBox();
			this.Button_ColorDialog = new System.Windows.Forms.Button();
			this.Group_PrintOption = new System.Windows.Forms.GroupBox();
			this.Label_PrintPage = new System.Windows.Forms.Label();
			this.Combobox_SelectPage = new System.Windows.Forms.ComboBox();
			this.Label_Layer = new System.Windows.Forms.Label();
			this.Combobox_SelectLayer = new System.Windows.Forms.ComboBox();
			this.Button_Help = new System.Windows.Forms.Button();
			this.Button_Cancel = new System.Windows.Forms.Button();
			this.Button_OK = new System.Windows.Forms.Button();
			this.Group_FooterList.SuspendLayout();
			this.Group_FooterInformation.SuspendLayout();
			this.Group_PrintOption.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Picture_FooterColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownButton_FooterSize)).BeginInit();
			this.SuspendLayout();
			// 
			// Group_FooterList
			// 
			this.Group_FooterList.Controls.Add(this.Button_New);
			this.Group_FooterList.Controls.Add(this.Button_Delete);
			this.Group_FooterList.Controls.Add(this.Listbox_SelectFooter);
			this.Group_FooterList.Location = MultiLanguage.Default.F302_FooterListGroupLocation;
			this.Group_FooterList.Name = "Group_FooterList";
			this.Group_FooterList.Size = MultiLanguage.Default.F302_FooterListGroupSize;
			this.Group_FooterList.TabIndex = 1;
			this.Group_FooterList.TabStop = false;
			this.Group_FooterList.Text = MultiLanguage.Default.F302_FooterListGroupText;
			// 
			// Button_New
			// 
			this.Button_New.Location = MultiLanguage.Default.F302_NewButtonLocation;
			this.Button_New.Name = "Button_New";
			this.Button_New.Size = MultiLanguage.Default.F302_NewButtonSize;
			this.Button_New.TabIndex = 3;
			this.Button_New.Text = MultiLanguage.Default.F302_NewButtonText;
			this.Button_New.UseVisualStyleBackColor = true;
			this.Button_New.Click += new System.EventHandler(this.Button_New_Click);
			// 
			// Button_Delete
			// 
			this.Button_Delete.Location = MultiLanguage.Default.F302_DeleteButtonLocation;
			this.Button_Delete.Name = "Button_Delete";
			this.Button_Delete.Size = MultiLanguage.Default.F302_DeleteButtonSize;
			this.Button_Delete.TabIndex = 4;
			this.Button_Delete.Text = MultiLanguage.Default.F302_DeleteButtonText;
			this.Button_Delete.UseVisualStyleBackColor = true;
			this.Button_Delete.Click += new System.EventHandler(this.Button_Delete_Click);
			// 
			// Listbox_SelectFooter
			// 
			this.Listbox_SelectFooter.FormattingEnabled = true;
			this.Listbox_SelectFooter.ItemHeight = 12;
			this.Listbox_SelectFooter.Location = MultiLanguage.Default.F302_FooterListListBoxLocation;
			this.Listbox_SelectFooter.Name = "Listbox_SelectFooter";
			this.Listbox_SelectFooter.ScrollAlwaysVisible = true;
			this.Listbox_SelectFooter.Size = MultiLanguage.Default.F302_FooterListListBoxSize;
			this.Listbox_SelectFooter.TabIndex = 2;
			this.Listbox_SelectFooter.SelectedIndexChanged += new System.EventHandler(this.Listbox_SelectFooter_SelectedIndexChanged);
			// 
			// Group_FooterInformation
			// 
			this.Group_FooterInformation.Controls.Add(this.Label_FooterString);
			this.Group_FooterInformation.Controls.Add(this.Textbox_InputFooter);
			this.Group_FooterInformation.Controls.Add(this.Button_PageMacro);
			this.Group_FooterInformation.Controls.Add(this.Button_DateMacro);
			this.Group_FooterInformation.Controls.Add(this.Label_Position);
			this.Group_FooterInformation.Controls.Add(this.Combobox_SelectPosition);
			this.Group_FooterInformation.Controls.Add(this.Label_FooterFont);
			this.Group_FooterInformation.Controls.Add(this.Textbox_FooterFont);
			this.Group_FooterInformation.Controls.Add(this.Button_FontDialog);
			this.Group_FooterInformation.Controls.Add(this.Label_FooterSize);
			this.Group_FooterInformation.Controls.Add(this.UpDownButton_FooterSize);
			this.Group_FooterInformation.Controls.Add(this.Label_FooterColor);
			this.Group_FooterInformation.Controls.Add(this.Picture_FooterColor);
			this.Group_FooterInformation.Controls.Add(this.Button_ColorDialog);
			this.Group_FooterInformation.Location = MultiLanguage.Default.F302_FooterInformationGroupLocation;
			this.Group_FooterInformation.Name = "Group_FooterInformation";
			this.Group_FooterInformation.Size = MultiLanguage.Default.F302_FooterInformationGroupSize;
			this.Group_FooterInformation.TabIndex = 5;
			this.Group_FooterInformation.TabStop = false;
			this.Group_FooterInformation.Text = MultiLanguage.Default.F302_FooterInformationGroupText;
			// 
			// Label_FooterString
			// 
			this.Label_FooterString.AutoSize = true;
			this.Label_FooterString.Location = MultiLanguage.Default.F302_LabelStringLocation;
			this.Label_FooterString.Name = "Label_FooterString";
			this.Label_FooterString.Size = MultiLanguage.Default.F302_LabelStringSize;
			this.Label_FooterString.TabIndex = 6;
			this.Label_FooterString.Text = MultiLanguage.Default.F302_LabelStringText;
			// 
			// Textbox_InputFooter
			// 
			this.Textbox_InputFooter.Location = MultiLanguage.Default.F302_StringTextBoxLocation;
			this.Textbox_InputFooter.Name = "Textbox_InputFooter";
			this.Textbox_InputFooter.Size = MultiLanguage.Default.F302_StringTextBoxSize;
			this.Textbox_InputFooter.TabIndex = 7;
			this.Textbox_InputFooter.Text = MultiLanguage.Default.F302_StringTextBoxText;
			this.Textbox_InputFooter.TextChanged += new System.EventHandler(this.Textbox_InputFooter_TextChanged);
			// 
			// Button_PageMacro
			// 
			this.Button_PageMacro.Location = MultiLanguage.Default.F302_PageMacroButtonLocation;
			this.Button_PageMacro.Name = "Button_PageMacro";
			this.Button_PageMacro.Size = MultiLanguage.Default.F302_PageMacroButtonSize;
			this.Button_PageMacro.TabIndex = 8;
			this.Button_PageMacro.Text = MultiLanguage.Default.F302_PageMacroButtonText;
			this.Button_PageMacro.UseVisualStyleBackColor = true;
			this.Button_PageMacro.Click += new System.EventHandler(this.Button_PageMacro_Click);
			// 
			// Button_DateMacro
			// 
			this.Button_DateMacro.Location = MultiLanguage.Default.F302_DateMacroButtonLocation;
			this.Button_DateMacro.Name = "Button_DateMacro";
			this.Button_DateMacro.Size = MultiLanguage.Default.F302_DateMacroButtonSize;
			this.Button_DateMacro.TabIndex = 9;
			this.Button_DateMacro.Text = MultiLanguage.Default.F302_DateMacroButtonText;
			this.Button_DateMacro.UseVisualStyleBackColor = true;
			this.Button_DateMacro.Click += new System.EventHandler(this.Button_DateMacro_Click);
			// 
			// Label_Position
			// 
			this.Label_Position.AutoSize = true;
			this.Label_Position.Location = MultiLanguage.Default.F302_LabelPositionLocation;
			this.Label_Position.Name = "Label_Position";
			this.Label_Position.Size = MultiLanguage.Default.F302_LabelPositionSize;
			this.Label_Position.TabIndex = 10;
			this.Label_Position.Text = MultiLanguage.Default.F302_LabelPositionText;
			// 
			// Combobox_SelectPosition
			// 
			this.Combobox_SelectPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Combobox_SelectPosition.FormattingEnabled = true;
			this.Combobox_SelectPosition.Location = MultiLanguage.Default.F302_SelectPositionLocation;
			this.Combobox_SelectPosition.Name = "Combobox_SelectPosition";
			this.Combobox_SelectPosition.Size = MultiLanguage.Default.F302_SelectPositionSize;
			this.Combobox_SelectPosition.TabIndex = 11;
			this.Combobox_SelectPosition.SelectedIndexChanged += new System.EventHandler(this.Combobox_SelectPosition_SelectedIndexChanged);
			// 
			// Label_FooterFont
			// 
			this.Label_FooterFont.AutoSize = true;
			this.Label_FooterFont.Location = MultiLanguage.Default.F302_LabelFontLocation;
			this.Label_FooterFont.Name = "Label_FooterFont";
			this.Label_FooterFont.Size = MultiLanguage.Default.F302_LabelFontSize;
			this.Label_FooterFont.TabIndex = 12;
			this.Label_FooterFont.Text = MultiLanguage.Default.F302_LabelFontText;
			// 
			// Textbox_FooterFont
			// 
			this.Textbox_FooterFont.Location = MultiLanguage.Default.F302_FontTextBoxLocation;
			this.Textbox_FooterFont.Name = "Textbox_FooterFont";
			this.Textbox_FooterFont.ReadOnly = true;
			this.Textbox_FooterFont.Size = MultiLanguage.Default.F302_FontTextBoxSize;
			this.Textbox_FooterFont.TabIndex = 13;
			this.Textbox_FooterFont.TabStop = false;
			this.Textbox_FooterFont.Text = MultiLanguage.Default.F302_FontTextBoxText;
			// 
			// Button_FontDialog
			// 
			this.Button_FontDialog.Location = MultiLanguage.Default.F302_FontSelectButtonLocation;
			this.Button_FontDialog.Name = "Button_FontDialog";
			this.Button_FontDialog.Size = MultiLanguage.Default.F302_FontSelectButtonSize;
			this.Button_FontDialog.TabIndex = 14;
			this.Button_FontDialog.Text = MultiLanguage.Default.F302_FontSelectButtonText;
			this.Button_FontDialog.UseVisualStyleBackColor = true;
			this.Button_FontDialog.Click += new System.EventHandler(this.Button_FontDialog_Click);
			// 
			// Label_FooterSize
			// 
			this.Label_FooterSize.AutoSize = true;
			this.Label_FooterSize.Location = MultiLanguage.Default.F302_LabelSizeLocation;
			this.Label_FooterSize.Name = "Label_FooterSize";
			this.Label_FooterSize.Size = MultiLanguage.Default.F302_LabelSizeSize;
			this.Label_FooterSize.TabIndex = 15;
			this.Label_FooterSize.Text = MultiLanguage.Default.F302_LabelSizeText;
			// 
			// UpDownButton_FooterSize
			// 
			this.UpDownButton_FooterSize.Location = MultiLanguage.Default.F302_SelectSizeLocation;
			this.UpDownButton_FooterSize.Maximum = new decimal(new int[] {
			72,
			0,
			0,
			0});
			this.UpDownButton_FooterSize.Minimum = new decimal(new int[] {
			6,
			0,
			0,
			0});
			this.UpDownButton_FooterSize.Name = "UpDownButton_FooterSize";
			this.UpDownButton_FooterSize.Size = MultiLanguage.Default.F302_SelectSizeSize;
			this.UpDownButton_FooterSize.TabIndex = 16;
			this.UpDownButton_FooterSize.Value = new decimal(new int[] {
			9,
			0,
			0,
			0});
			this.UpDownButton_FooterSize.ValueChanged += new System.EventHandler(this.UpDownButton_FooterSize_ValueChanged);
			// 
			// Label_FooterColor
			// 
			this.Label_FooterColor.AutoSize = true;
			this.Label_FooterColor.Location = MultiLanguage.Default.F302_LabelColorLocation;
			this.Label_FooterColor.Name = "Label_FooterColor";
			this.Label_FooterColor.Size = MultiLanguage.Default.F302_LabelColorSize;
			this.Label_FooterColor.TabIndex = 17;
			this.Label_FooterColor.Text = MultiLanguage.Default.F302_LabelColorText;
			// 
			// Picture_FooterColor
			// 
			this.Picture_FooterColor.BackColor = System.Drawing.Color.Black;
			this.Picture_FooterColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Picture_FooterColor.Location = MultiLanguage.Default.F302_PictureColorLocation;
			this.Picture_FooterColor.Name = "Picture_FooterColor";
			this.Picture_FooterColor.Size = MultiLanguage.Default.F302_PictureColorSize;
			this.Picture_FooterColor.TabIndex = 30;
			this.Picture_FooterColor.TabStop = false;
			// 
			// Button_ColorDialog
			// 
			this.Button_ColorDialog.Location = MultiLanguage.Default.F302_ColorSelectButtonLocation;
			this.Button_ColorDialog.Name = "Button_ColorDialog";
			this.Button_ColorDialog.Size = MultiLanguage.Default.F302_ColorSelectButtonSize;
			this.Button_ColorDialog.TabIndex = 18;
			this.Button_ColorDialog.Text = MultiLanguage.Default.F302_ColorSelectButtonText;
			this.Button_ColorDialog.UseVisualStyleBackColor = true;
			this.Button_ColorDialog.Click += new System.EventHandler(this.Button_ColorDialog_Click);
			// 
			// Group_PrintOption
			// 
			this.Group_PrintOption.Controls.Add(this.Label_PrintPage);
			this.Group_PrintOption.Controls.Add(this.Combobox_SelectPage);
			this.Group_PrintOption.Controls.Add(this.Label_Layer);
			this.Group_PrintOption.Controls.Add(this.Combobox_SelectLayer);
			this.Group_PrintOption.Location = MultiLanguage.Default.F302_PrintOptionGroupLocation;
			this.Group_PrintOption.Name = "Group_PrintOption";
			this.Group_PrintOption.Size = MultiLanguage.Default.F302_PrintOptionGroupSize;
			this.Group_PrintOption.TabIndex = 19;
			this.Group_PrintOption.TabStop = false;
			this.Group_PrintOption.Text = MultiLanguage.Default.F302_PrintOptionGroupText;
			// 
			// Label_PrintPage
			// 
			this.Label_PrintPage.AutoSize = true;
			this.Label_PrintPage.Location = MultiLanguage.Default.F302_LabelPrintLocation;
			this.Label_PrintPage.Name = "Label_PrintPage";
			this.Label_PrintPage.Size = MultiLanguage.Default.F302_LabelPrintSize;
			this.Label_PrintPage.TabIndex = 20;
			this.Label_PrintPage.Text = MultiLanguage.Default.F302_LabelPrintText;
			// 
			// Combobox_SelectPage
			// 
			this.Combobox_SelectPage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Combobox_SelectPage.FormattingEnabled = true;
			this.Combobox_SelectPage.Location = MultiLanguage.Default.F302_SelectPrintLocation;
			this.Combobox_SelectPage.Name = "Combobox_SelectPage";
			this.Combobox_SelectPage.Size = MultiLanguage.Default.F302_SelectPrintSize;
			this.Combobox_SelectPage.TabIndex = 21;
			this.Combobox_SelectPage.SelectedIndexChanged += new System.EventHandler(this.Combobox_SelectPage_SelectedIndexChanged);
			// 
			// Label_Layer
			// 
			this.Label_Layer.AutoSize = true;
			this.Label_Layer.Location = MultiLanguage.Default.F302_LabelLayerLocation;
			this.Label_Layer.Name = "Label_Layer";
			this.Label_Layer.Size = MultiLanguage.Default.F302_LabelLayerSize;
			this.Label_Layer.TabIndex = 22;
			this.Label_Layer.Text = MultiLanguage.Default.F302_LabelLayerText;
			// 
			// Combobox_SelectLayer
			// 
			this.Combobox_SelectLayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Combobox_SelectLayer.FormattingEnabled = true;
			this.Combobox_SelectLayer.Location = MultiLanguage.Default.F302_SelectLayerLocation;
			this.Combobox_SelectLayer.Name = "Combobox_SelectLayer";
			this.Combobox_SelectLayer.Size = MultiLanguage.Default.F302_SelectLayerSize;
			this.Combobox_SelectLayer.TabIndex = 23;
			this.Combobox_SelectLayer.SelectedIndexChanged += new System.EventHandler(this.Combobox_SelectLayer_SelectedIndexChanged);
			// 
			// Button_Help
			// 
			this.Button_Help.Location = MultiLanguage.Default.F302_HelpButtonLocation;
			this.Button_Help.Name = "Button_Help";
			this.Button_Help.Size = MultiLanguage.Default.F302_HelpButtonSize;
			this.Button_Help.TabIndex = 26;
			this.Button_Help.Text = MultiLanguage.Default.F302_HelpButtonText;
			this.Button_Help.UseVisualStyleBackColor = true;
			this.Button_Help.Click += new System.EventHandler(this.Button_Help_Click);
			// 
			// Button_Cancel
			// 
			this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Button_Cancel.Location = MultiLanguage.Default.F302_CancelButtonLocation;
			this.Button_Cancel.Name = "Button_Cancel";
			this.Button_Cancel.Size = MultiLanguage.Default.F302_CancelButtonSize;
			this.Button_Cancel.TabIndex = 25;
			this.Button_Cancel.Text = MultiLanguage.Default.F302_CancelButtonText;
			this.Button_Cancel.UseVisualStyleBackColor = true;
			// 
			// Button_OK
			// 
			this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Button_OK.Location = MultiLanguage.Default.F302_OKButtonLocation;
			this.Button_OK.Name = "Button_OK";
			this.Button_OK.Size = MultiLanguage.Default.F302_OKButtonSize;
			this.Button_OK.TabIndex = 24;
			this.Button_OK.Text = MultiLanguage.Default.F302_OKButtonText;
			this.Button_OK.UseVisualStyleBackColor = true;
			this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
			// 
			// FooterDialog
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
			this.Controls.Add(this.Group_FooterInformation);
			this.Controls.Add(this.Group_PrintOption);
			this.Controls.Add(this.Group_FooterList);
			this.DataBindings.Add(new System.Windows.Forms.Binding("Location", MultiLanguage.Default, "F302_FormLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.DataBindings.Add(new System.Windows.Forms.Binding("StartPosition", MultiLanguage.Default, "F302_FormStartPosition", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = MultiLanguage.Default.F302_FormLocation;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FooterDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = MultiLanguage.Default.F302_FormStartPosition;
			this.Text = MultiLanguage.Default.F302_FormText;
			this.Load += new System.EventHandler(this.FooterDialog_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FooterDialog_FormClosed);
			this.Group_FooterList.ResumeLayout(false);
			this.Group_FooterInformation.ResumeLayout(false);
			this.Group_FooterInformation.PerformLayout();
			this.Group_PrintOption.ResumeLayout(false);
			this.Group_PrintOption.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Picture_FooterColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownButton_FooterSize)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.GroupBox Group_FooterList;
		private System.Windows.Forms.Button Button_New;
		private System.Windows.Forms.Button Button_Delete;
		private System.Windows.Forms.ListBox Listbox_SelectFooter;
		private System.Windows.Forms.GroupBox Group_FooterInformation;
		private System.Windows.Forms.Label Label_FooterString;
		private System.Windows.Forms.TextBox Textbox_InputFooter;
		private System.Windows.Forms.Button Button_PageMacro;
		private System.Windows.Forms.Button Button_DateMacro;
		private System.Windows.Forms.Label Label_Position;
		private System.Windows.Forms.ComboBox Combobox_SelectPosition;
		private System.Windows.Forms.Label Label_FooterFont;
		private System.Windows.Forms.TextBox Textbox_FooterFont;
		private System.Windows.Forms.Button Button_FontDialog;
		private System.Windows.Forms.Label Label_FooterSize;
		private System.Windows.Forms.NumericUpDown UpDownButton_FooterSize;
		private System.Windows.Forms.Label Label_FooterColor;
		private System.Windows.Forms.PictureBox Picture_FooterColor;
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
