using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PageOperation;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintConfig;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintPreview;
using PrintPreviewControl = Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintPreview.PrintPreviewControl;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Properties;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.MainForms
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripContainer MainFormtoolStripContainer;
        private System.Windows.Forms.ToolStrip ToolBar_Template;
        private System.Windows.Forms.ToolStripLabel Label_Template;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStrip ToolBar_Print;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStrip ToolBar_Printer;
        private System.Windows.Forms.ToolStripLabel Label_Printer;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.StatusStrip StatusBar;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.ToolStrip ToolBar_Support;
        private System.Windows.Forms.ToolStripButton Button_Help;
        private System.Windows.Forms.ToolStripButton Button_VersionInfo;
        private System.Windows.Forms.ToolStripButton Button_CreateTemplate;
        private System.Windows.Forms.ToolStripButton Button_DeleteTemplate;
        private PageOperationControl Control_PageOperation;
        private PrintPreviewControl Control_PrintPreview;
        private System.Windows.Forms.ToolStripLabel Separator_PrinterLabel;
        private ToolStripBetterComboBox Combobox_SelectPrinter;
        private ToolStripBetterComboBox Combobox_SelectTemplate;
        private System.Windows.Forms.TabControl TabControl_PrintConfig;
        private System.Windows.Forms.TabPage Tab_Basic;
        private PrintConfig_BasicTabControl Control_BasicPrintConfig;
        private System.Windows.Forms.TabPage Tab_Output;
        private PrintConfig_OutputTabControl Control_OutputPrintConfig;
        private System.Windows.Forms.TabPage Tab_Quality;
        private System.Windows.Forms.TabPage Tab_Effect;
        private PrintConfig_QualityTabControl Control_QualityPrintConfig;
        private PrintConfig_EffectTabControl Control_EffectPrintConfig;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSplitButton Button_Print;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_PrintWithAppExsits;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_PrintWithAppEnd;
        private System.Windows.Forms.ToolStripButton Button_PDFOut;
        private System.Windows.Forms.ToolStripLabel Separator_TemplateLabel;
        private System.Windows.Forms.Timer Timer_AppEnd;
        private ShortcutKeyHelper shortcutKeyHelper;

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

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.MainFormtoolStripContainer = new System.Windows.Forms.ToolStripContainer();
            this.ToolBar_Template = new System.Windows.Forms.ToolStrip();
            this.Label_Template = new System.Windows.Forms.ToolStripLabel();
            this.Separator_TemplateLabel = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.Button_CreateTemplate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.Button_DeleteTemplate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.TabControl_PrintConfig = new System.Windows.Forms.TabControl();
            this.Tab_Basic = new System.Windows.Forms.TabPage();
            this.Tab_Output = new System.Windows.Forms.TabPage();
            this.Tab_Quality = new System.Windows.Forms.TabPage();
            this.Tab_Effect = new System.Windows.Forms.TabPage();
            this.ToolBar_Support = new System.Windows.Forms.ToolStrip();
            this.Button_Help = new System.Windows.Forms.ToolStripButton();
            this.Button_VersionInfo = new System.Windows.Forms.ToolStripButton();
            this.ToolBar_Print = new System.Windows.Forms.ToolStrip();
            this.Button_Print = new System.Windows.Forms.ToolStripSplitButton();
            this.MenuItem_PrintWithAppExsits = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_PrintWithAppEnd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Button_PDFOut = new System.Windows.Forms.ToolStripButton();
            this.ToolBar_Printer = new System.Windows.Forms.ToolStrip();
            this.Label_Printer = new System.Windows.Forms.ToolStripLabel();
            this.Separator_PrinterLabel = new System.Windows.Forms.ToolStripLabel();
            this.StatusBar = new System.Windows.Forms.StatusStrip();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.Timer_AppEnd = new System.Windows.Forms.Timer(this.components);
            this.Combobox_SelectTemplate = new ToolStripBetterComboBox();
            this.Control_PageOperation = new PageOperationControl();
            this.Control_BasicPrintConfig = new PrintConfig_BasicTabControl();
            this.Control_OutputPrintConfig = new PrintConfig_OutputTabControl();
            this.Control_QualityPrintConfig = new PrintConfig_QualityTabControl();
            this.Control_EffectPrintConfig = new PrintConfig_EffectTabControl();
            this.Control_PrintPreview = new PrintPreviewControl();
            this.Combobox_SelectPrinter = new ToolStripBetterComboBox();
            this.shortcutKeyHelper = new ShortcutKeyHelper(this.components);
            this.MainFormtoolStripContainer.BottomToolStripPanel.SuspendLayout();
            this.MainFormtoolStripContainer.ContentPanel.SuspendLayout();
            this.MainFormtoolStripContainer.TopToolStripPanel.SuspendLayout();
            this.MainFormtoolStripContainer.SuspendLayout();
            this.ToolBar_Template.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.TabControl_PrintConfig.SuspendLayout();
            this.Tab_Basic.SuspendLayout();
            this.Tab_Output.SuspendLayout();
            this.Tab_Quality.SuspendLayout();
            this.Tab_Effect.SuspendLayout();
            this.ToolBar_Support.SuspendLayout();
            this.ToolBar_Print.SuspendLayout();
            this.ToolBar_Printer.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainFormtoolStripContainer
            // 
            this.MainFormtoolStripContainer.BottomToolStripPanel.Controls.Add(this.ToolBar_Template);
            this.MainFormtoolStripContainer.ContentPanel.Controls.Add(this.splitContainer1);
            this.MainFormtoolStripContainer.ContentPanel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MainFormtoolStripContainer.ContentPanel.Size = new System.Drawing.Size(742, 417);
            this.MainFormtoolStripContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainFormtoolStripContainer.Location = new System.Drawing.Point(0, 0);
            this.MainFormtoolStripContainer.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MainFormtoolStripContainer.Name = "MainFormtoolStripContainer";
            this.MainFormtoolStripContainer.Size = new System.Drawing.Size(742, 573);
            this.MainFormtoolStripContainer.TabIndex = 2;
            this.MainFormtoolStripContainer.Text = "toolStripContainer1";
            this.MainFormtoolStripContainer.TopToolStripPanel.Controls.Add(this.ToolBar_Support);
            this.MainFormtoolStripContainer.TopToolStripPanel.Controls.Add(this.ToolBar_Print);
            this.MainFormtoolStripContainer.TopToolStripPanel.Controls.Add(this.ToolBar_Printer);
            // 
            // ToolBar_Template
            // 
            this.ToolBar_Template.Dock = System.Windows.Forms.DockStyle.None;
            this.ToolBar_Template.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Label_Template,
            this.Separator_TemplateLabel,
            this.Combobox_SelectTemplate,
            this.toolStripSeparator3,
            this.Button_CreateTemplate,
            this.toolStripSeparator4,
            this.Button_DeleteTemplate,
            this.toolStripSeparator1});
            this.ToolBar_Template.Location = new System.Drawing.Point(3, 0);
            this.ToolBar_Template.Name = "ToolBar_Template";
            this.ToolBar_Template.Size = new System.Drawing.Size(307, 39);
            this.ToolBar_Template.TabIndex = 9;
            this.ToolBar_Template.TabStop = true;
            // 
            // Label_Template
            // 
            this.Label_Template.Name = "Label_Template";
            this.Label_Template.Size = new System.Drawing.Size(77, 36);
            this.Label_Template.Text = MultiLanguage.Default.F102_TemplateLabelText;
            // 
            // Separator_TemplateLabel
            // 
            this.Separator_TemplateLabel.AutoSize = false;
            this.Separator_TemplateLabel.Name = "Separator_TemplateLabel";
            this.Separator_TemplateLabel.Size = MultiLanguage.Default.F102_SeparatorSize;
            this.Separator_TemplateLabel.Text = MultiLanguage.Default.F102_SeparatorText;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // Button_CreateTemplate
            // 
            this.Button_CreateTemplate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Button_CreateTemplate.Image = Resources.save;
            this.Button_CreateTemplate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Button_CreateTemplate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Button_CreateTemplate.Name = "Button_CreateTemplate";
            this.Button_CreateTemplate.Size = new System.Drawing.Size(36, 36);
            this.Button_CreateTemplate.ToolTipText = MultiLanguage.Default.F102_SaveTemplateButtonToolTipText;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // Button_DeleteTemplate
            // 
            this.Button_DeleteTemplate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Button_DeleteTemplate.Image = Resources.delete;
            this.Button_DeleteTemplate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Button_DeleteTemplate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Button_DeleteTemplate.Name = "Button_DeleteTemplate";
            this.Button_DeleteTemplate.Size = new System.Drawing.Size(36, 36);
            this.Button_DeleteTemplate.ToolTipText = MultiLanguage.Default.F102_DeleteTemplateButtonToolTipText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer3);
            this.splitContainer1.Panel2.Controls.Add(this.Control_PrintPreview);
            this.splitContainer1.Size = new System.Drawing.Size(742, 417);
            this.splitContainer1.SplitterDistance = 267;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 7;
            // 
            // splitContainer3
            // 
            this.splitContainer3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer3.Panel1.Controls.Add(this.Control_PageOperation);
            this.splitContainer3.Panel2.Controls.Add(this.TabControl_PrintConfig);
            this.splitContainer3.Size = new System.Drawing.Size(267, 417);
            this.splitContainer3.SplitterDistance = 142;
            this.splitContainer3.TabIndex = 5;
            // 
            // TabControl_PrintConfig
            // 
            this.TabControl_PrintConfig.Controls.Add(this.Tab_Basic);
            this.TabControl_PrintConfig.Controls.Add(this.Tab_Output);
            this.TabControl_PrintConfig.Controls.Add(this.Tab_Quality);
            this.TabControl_PrintConfig.Controls.Add(this.Tab_Effect);
            this.TabControl_PrintConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl_PrintConfig.Location = new System.Drawing.Point(0, 0);
            this.TabControl_PrintConfig.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.TabControl_PrintConfig.Name = "TabControl_PrintConfig";
            this.TabControl_PrintConfig.SelectedIndex = 0;
            this.TabControl_PrintConfig.Size = new System.Drawing.Size(263, 267);
            this.TabControl_PrintConfig.TabIndex = 6;
            // 
            // Tab_Basic
            // 
            this.Tab_Basic.AutoScroll = true;
            this.Tab_Basic.Controls.Add(this.Control_BasicPrintConfig);
            this.Tab_Basic.Location = new System.Drawing.Point(4, 21);
            this.Tab_Basic.Margin = new System.Windows.Forms.Padding(0);
            this.Tab_Basic.Name = "Tab_Basic";
            this.Tab_Basic.Size = new System.Drawing.Size(255, 242);
            this.Tab_Basic.TabIndex = 0;
            this.Tab_Basic.Text = MultiLanguage.Default.F102_BasicTabText;
            this.Tab_Basic.UseVisualStyleBackColor = true;
            // 
            // Tab_Output
            // 
            this.Tab_Output.Controls.Add(this.Control_OutputPrintConfig);
            this.Tab_Output.Location = new System.Drawing.Point(4, 21);
            this.Tab_Output.Margin = new System.Windows.Forms.Padding(0);
            this.Tab_Output.Name = "Tab_Output";
            this.Tab_Output.Size = new System.Drawing.Size(255, 242);
            this.Tab_Output.TabIndex = 2;
            this.Tab_Output.Text = MultiLanguage.Default.F102_OutputTabText;
            this.Tab_Output.UseVisualStyleBackColor = true;
            // 
            // Tab_Quality
            // 
            this.Tab_Quality.Controls.Add(this.Control_QualityPrintConfig);
            this.Tab_Quality.Location = new System.Drawing.Point(4, 21);
            this.Tab_Quality.Margin = new System.Windows.Forms.Padding(0);
            this.Tab_Quality.Name = "Tab_Quality";
            this.Tab_Quality.Size = new System.Drawing.Size(255, 242);
            this.Tab_Quality.TabIndex = 3;
            this.Tab_Quality.Text = MultiLanguage.Default.F102_QualityTabText;
            this.Tab_Quality.UseVisualStyleBackColor = true;
            // 
            // Tab_Effect
            // 
            this.Tab_Effect.Controls.Add(this.Control_EffectPrintConfig);
            this.Tab_Effect.Location = new System.Drawing.Point(4, 21);
            this.Tab_Effect.Margin = new System.Windows.Forms.Padding(0);
            this.Tab_Effect.Name = "Tab_Effect";
            this.Tab_Effect.Size = new System.Drawing.Size(255, 242);
            this.Tab_Effect.TabIndex = 4;
            this.Tab_Effect.Text = MultiLanguage.Default.F102_EffectTabText;
            this.Tab_Effect.UseVisualStyleBackColor = true;
            // 
            // ToolBar_Support
            // 
            this.ToolBar_Support.Dock = System.Windows.Forms.DockStyle.None;
            this.ToolBar_Support.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Button_Help,
            this.Button_VersionInfo});
            this.ToolBar_Support.Location = new System.Drawing.Point(66, 0);
            this.ToolBar_Support.Name = "ToolBar_Support";
            this.ToolBar_Support.Size = new System.Drawing.Size(84, 39);
            this.ToolBar_Support.TabIndex = 3;
            this.ToolBar_Support.TabStop = true;
            // 
            // Button_Help
            // 
            this.Button_Help.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Button_Help.Image = Resources.help;
            this.Button_Help.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Button_Help.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Button_Help.Name = "Button_Help";
            this.shortcutKeyHelper.SetShortcutKeys(this.Button_Help, System.Windows.Forms.Keys.F1);
            this.Button_Help.Size = new System.Drawing.Size(36, 36);
            this.Button_Help.ToolTipText = MultiLanguage.Default.F102_HelpButtonToolTipText;
            // 
            // Button_VersionInfo
            // 
            this.Button_VersionInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Button_VersionInfo.Image = Resources.info;
            this.Button_VersionInfo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Button_VersionInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Button_VersionInfo.Name = "Button_VersionInfo";
            this.Button_VersionInfo.Size = new System.Drawing.Size(36, 36);
            this.Button_VersionInfo.ToolTipText = MultiLanguage.Default.F102_VersionInfoButtonToolTipText;
            // 
            // ToolBar_Print
            // 
            this.ToolBar_Print.Dock = System.Windows.Forms.DockStyle.None;
            this.ToolBar_Print.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Button_Print,
            this.toolStripSeparator2,
            this.Button_PDFOut});
            this.ToolBar_Print.Location = new System.Drawing.Point(38, 39);
            this.ToolBar_Print.Name = "ToolBar_Print";
            this.ToolBar_Print.Size = new System.Drawing.Size(112, 39);
            this.ToolBar_Print.TabIndex = 2;
            this.ToolBar_Print.TabStop = true;
            // 
            // Button_Print
            // 
            this.Button_Print.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Button_Print.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_PrintWithAppExsits,
            this.MenuItem_PrintWithAppEnd});
            this.Button_Print.Image = Resources.printer;
            this.Button_Print.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Button_Print.ImageTransparentColor = System.Drawing.Color.White;
            this.Button_Print.Name = "Button_Print";
            this.shortcutKeyHelper.SetShortcutKeys(this.Button_Print, System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control);
            this.Button_Print.Size = new System.Drawing.Size(48, 36);
            this.Button_Print.ToolTipText = MultiLanguage.Default.F102_PrintButtonToolTipText;
            // 
            // MenuItem_PrintWithAppExsits
            // 
            this.MenuItem_PrintWithAppExsits.Checked = true;
            this.MenuItem_PrintWithAppExsits.CheckOnClick = true;
            this.MenuItem_PrintWithAppExsits.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MenuItem_PrintWithAppExsits.Name = "MenuItem_PrintWithAppExsits";
            this.MenuItem_PrintWithAppExsits.Size = new System.Drawing.Size(236, 22);
            this.MenuItem_PrintWithAppExsits.Text = MultiLanguage.Default.F102_PrintButtonAppExistsText;
            // 
            // MenuItem_PrintWithAppEnd
            // 
            this.MenuItem_PrintWithAppEnd.CheckOnClick = true;
            this.MenuItem_PrintWithAppEnd.Name = "MenuItem_PrintWithAppEnd";
            this.MenuItem_PrintWithAppEnd.Size = new System.Drawing.Size(236, 22);
            this.MenuItem_PrintWithAppEnd.Text = MultiLanguage.Default.F102_PrintButtonAppEndText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // Button_PDFOut
            // 
            this.Button_PDFOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Button_PDFOut.Image = Resources.pdf;
            this.Button_PDFOut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Button_PDFOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Button_PDFOut.Name = "Button_PDFOut";
            this.shortcutKeyHelper.SetShortcutKeys(this.Button_PDFOut, System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control);
            this.Button_PDFOut.Size = new System.Drawing.Size(36, 36);
            this.Button_PDFOut.ToolTipText = MultiLanguage.Default.F102_PDFButtonToolTipText;
            // 
            // ToolBar_Printer
            // 
            this.ToolBar_Printer.Dock = System.Windows.Forms.DockStyle.None;
            this.ToolBar_Printer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Label_Printer,
            this.Separator_PrinterLabel,
            this.Combobox_SelectPrinter});
            this.ToolBar_Printer.Location = new System.Drawing.Point(3, 78);
            this.ToolBar_Printer.Name = "ToolBar_Printer";
            this.ToolBar_Printer.Size = new System.Drawing.Size(210, 39);
            this.ToolBar_Printer.TabIndex = 1;
            this.ToolBar_Printer.TabStop = true;
            // 
            // Label_Printer
            // 
            this.Label_Printer.Name = "Label_Printer";
            this.Label_Printer.Size = new System.Drawing.Size(39, 36);
            this.Label_Printer.Text = MultiLanguage.Default.F102_PrinterLabelText;
            // 
            // Separator_PrinterLabel
            // 
            this.Separator_PrinterLabel.AutoSize = false;
            this.Separator_PrinterLabel.Name = "Separator_PrinterLabel";
            this.Separator_PrinterLabel.Size = MultiLanguage.Default.F102_SeparatorSize;
            this.Separator_PrinterLabel.Text = MultiLanguage.Default.F102_SeparatorText;
            // 
            // StatusBar
            // 
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatusBar.Location = new System.Drawing.Point(0, 0);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Padding = new System.Windows.Forms.Padding(1, 0, 13, 0);
            this.StatusBar.Size = new System.Drawing.Size(742, 25);
            this.StatusBar.TabIndex = 3;
            this.StatusBar.Text = "statusStrip1";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.MainFormtoolStripContainer);
            this.splitContainer2.Panel2.Controls.Add(this.StatusBar);
            this.splitContainer2.Size = new System.Drawing.Size(742, 602);
            this.splitContainer2.SplitterDistance = 573;
            this.splitContainer2.TabIndex = 3;
            this.splitContainer2.TabStop = false;
            // 
            // Timer_AppEnd
            // 
            this.Timer_AppEnd.Interval = Settings.Default.AppEndInterval;
            // 
            // Combobox_SelectTemplate
            // 
            this.Combobox_SelectTemplate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.Combobox_SelectTemplate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.Combobox_SelectTemplate.AutoToolTip = true;
            this.Combobox_SelectTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Combobox_SelectTemplate.DropDownWidth = 121;
            this.Combobox_SelectTemplate.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Combobox_SelectTemplate.Name = "Combobox_SelectTemplate";
            this.Combobox_SelectTemplate.Size = new System.Drawing.Size(121, 36);
            // 
            // Control_PageOperation
            // 
            this.Control_PageOperation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Control_PageOperation.Location = new System.Drawing.Point(0, 0);
            this.Control_PageOperation.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Control_PageOperation.Name = "Control_PageOperation";
            this.Control_PageOperation.Size = new System.Drawing.Size(263, 138);
            this.Control_PageOperation.TabIndex = 4;
            // 
            // Control_BasicPrintConfig
            // 
            this.Control_BasicPrintConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Control_BasicPrintConfig.Location = new System.Drawing.Point(0, 0);
            this.Control_BasicPrintConfig.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Control_BasicPrintConfig.Name = "Control_BasicPrintConfig";
            this.Control_BasicPrintConfig.Size = new System.Drawing.Size(255, 242);
            this.Control_BasicPrintConfig.TabIndex = 0;
            // 
            // Control_OutputPrintConfig
            // 
            this.Control_OutputPrintConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Control_OutputPrintConfig.Location = new System.Drawing.Point(0, 0);
            this.Control_OutputPrintConfig.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Control_OutputPrintConfig.Name = "Control_OutputPrintConfig";
            this.Control_OutputPrintConfig.Size = new System.Drawing.Size(255, 242);
            this.Control_OutputPrintConfig.TabIndex = 0;
            // 
            // Control_QualityPrintConfig
            // 
            this.Control_QualityPrintConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Control_QualityPrintConfig.Location = new System.Drawing.Point(0, 0);
            this.Control_QualityPrintConfig.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Control_QualityPrintConfig.Name = "Control_QualityPrintConfig";
            this.Control_QualityPrintConfig.Size = new System.Drawing.Size(255, 242);
            this.Control_QualityPrintConfig.TabIndex = 0;
            // 
            // Control_EffectPrintConfig
            // 
            this.Control_EffectPrintConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Control_EffectPrintConfig.Location = new System.Drawing.Point(0, 0);
            this.Control_EffectPrintConfig.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Control_EffectPrintConfig.Name = "Control_EffectPrintConfig";
            this.Control_EffectPrintConfig.Size = new System.Drawing.Size(255, 242);
            this.Control_EffectPrintConfig.TabIndex = 1;
            // 
            // Control_PrintPreview
            // 
            this.Control_PrintPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Control_PrintPreview.Location = new System.Drawing.Point(0, 0);
            this.Control_PrintPreview.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Control_PrintPreview.Name = "Control_PrintPreview";
            this.Control_PrintPreview.PreviewModeType = PrintPreviewControl.PreviewMode.Normal;
            this.Control_PrintPreview.SelectedRatio = 100F;
            this.Control_PrintPreview.Size = new System.Drawing.Size(466, 413);
            this.Control_PrintPreview.TabIndex = 8;
            // 
            // Combobox_SelectPrinter
            // 
            this.Combobox_SelectPrinter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.Combobox_SelectPrinter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.Combobox_SelectPrinter.AutoToolTip = true;
            this.Combobox_SelectPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Combobox_SelectPrinter.DropDownWidth = 121;
            this.Combobox_SelectPrinter.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Combobox_SelectPrinter.Name = "Combobox_SelectPrinter";
            this.Combobox_SelectPrinter.Size = new System.Drawing.Size(121, 36);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 602);
            this.Controls.Add(this.splitContainer2);
            this.DataBindings.Add(new System.Windows.Forms.Binding("StartPosition", MultiLanguage.Default, "F102_FormStartPosition", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = MultiLanguage.Default.F102_FormLocation;
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "MainForm";
            this.StartPosition = MultiLanguage.Default.F102_FormStartPosition;
            this.Text = MultiLanguage.Default.Text_AppTitle;
            this.MainFormtoolStripContainer.BottomToolStripPanel.ResumeLayout(false);
            this.MainFormtoolStripContainer.BottomToolStripPanel.PerformLayout();
            this.MainFormtoolStripContainer.ContentPanel.ResumeLayout(false);
            this.MainFormtoolStripContainer.TopToolStripPanel.ResumeLayout(false);
            this.MainFormtoolStripContainer.TopToolStripPanel.PerformLayout();
            this.MainFormtoolStripContainer.ResumeLayout(false);
            this.MainFormtoolStripContainer.PerformLayout();
            this.ToolBar_Template.ResumeLayout(false);
            this.ToolBar_Template.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.TabControl_PrintConfig.ResumeLayout(false);
            this.Tab_Basic.ResumeLayout(false);
            this.Tab_Output.ResumeLayout(false);
            this.Tab_Quality.ResumeLayout(false);
            this.Tab_Effect.ResumeLayout(false);
            this.ToolBar_Support.ResumeLayout(false);
            this.ToolBar_Support.PerformLayout();
            this.ToolBar_Print.ResumeLayout(false);
            this.ToolBar_Print.PerformLayout();
            this.ToolBar_Printer.ResumeLayout(false);
            this.ToolBar_Printer.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
