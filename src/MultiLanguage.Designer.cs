namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint {
    
    
    internal sealed partial class MultiLanguage : global::System.Configuration.ApplicationSettingsBase {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("6, 106")]
        public global::System.Drawing.Point F307_WatermarkCheckBoxLocation {
            get {
                return ((global::System.Drawing.Point)(this["F307_WatermarkCheckBoxLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60, 60")]
        public global::System.Drawing.Size F307_WatermarkButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F307_WatermarkButtonSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("115, 84")]
        public global::System.Drawing.Point F307_WatermarkButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F307_WatermarkButtonLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("57, 16")]
        public global::System.Drawing.Size F307_FooterCheckBoxSize {
            get {
                return ((global::System.Drawing.Size)(this["F307_FooterCheckBoxSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("6, 171")]
        public global::System.Drawing.Point F307_FooterCheckBoxLocation {
            get {
                return ((global::System.Drawing.Point)(this["F307_FooterCheckBoxLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60, 60")]
        public global::System.Drawing.Size F307_FooterButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F307_FooterButtonSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("115, 150")]
        public global::System.Drawing.Point F307_FooterButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F307_FooterButtonLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Copies")]
        public string F308_CopiesGroupText {
            get {
                return ((string)(this["F308_CopiesGroupText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("( 1 - 999 )")]
        public string F308_LabelCopiesText {
            get {
                return ((string)(this["F308_LabelCopiesText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("243, 50")]
        public global::System.Drawing.Size F308_CopiesGroupSize {
            get {
                return ((global::System.Drawing.Size)(this["F308_CopiesGroupSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3, 3")]
        public global::System.Drawing.Point F308_CopiesGroupLocation {
            get {
                return ((global::System.Drawing.Point)(this["F308_CopiesGroupLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("144, 19")]
        public global::System.Drawing.Size F308_SelectCopiesSize {
            get {
                return ((global::System.Drawing.Size)(this["F308_SelectCopiesSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7, 19")]
        public global::System.Drawing.Point F308_SelectCopiesLocation {
            get {
                return ((global::System.Drawing.Point)(this["F308_SelectCopiesLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("59, 12")]
        public global::System.Drawing.Size F308_LabelCopiesSize {
            get {
                return ((global::System.Drawing.Size)(this["F308_LabelCopiesSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("157, 25")]
        public global::System.Drawing.Point F308_LabelCopiesLocation {
            get {
                return ((global::System.Drawing.Point)(this["F308_LabelCopiesLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Color Mode")]
        public string F309_ColorModeGroupText {
            get {
                return ((string)(this["F309_ColorModeGroupText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("242, 70")]
        public global::System.Drawing.Size F309_ColorModeGroupSize {
            get {
                return ((global::System.Drawing.Size)(this["F309_ColorModeGroupSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4, 4")]
        public global::System.Drawing.Point F309_ColorModeGroupLocation {
            get {
                return ((global::System.Drawing.Point)(this["F309_ColorModeGroupLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("230, 42")]
        public global::System.Drawing.Size F309_SelectColorModeSize {
            get {
                return ((global::System.Drawing.Size)(this["F309_SelectColorModeSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("6, 18")]
        public global::System.Drawing.Point F309_SelectColorModeLocation {
            get {
                return ((global::System.Drawing.Point)(this["F309_SelectColorModeLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Save footer")]
        public string F310_FormText {
            get {
                return ((string)(this["F310_FormText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("A footer information can be saved. ")]
        public string F310_CaptionText {
            get {
                return ((string)(this["F310_CaptionText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Footer Information name:")]
        public string F310_LabelText {
            get {
                return ((string)(this["F310_LabelText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string F310_TextBoxText {
            get {
                return ((string)(this["F310_TextBoxText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("OK")]
        public string F310_OKButtonText {
            get {
                return ((string)(this["F310_OKButtonText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Cancel")]
        public string F310_CancelButtonText {
            get {
                return ((string)(this["F310_CancelButtonText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point F310_FormLocation {
            get {
                return ((global::System.Drawing.Point)(this["F310_FormLocation"]));
            }
            set {
                this["F310_FormLocation"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("191, 12")]
        public global::System.Drawing.Size F310_CaptionSize {
            get {
                return ((global::System.Drawing.Size)(this["F310_CaptionSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12, 9")]
        public global::System.Drawing.Point F310_CaptionLocation {
            get {
                return ((global::System.Drawing.Point)(this["F310_CaptionLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("134, 12")]
        public global::System.Drawing.Size F310_LabelSize {
            get {
                return ((global::System.Drawing.Size)(this["F310_LabelSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12, 32")]
        public global::System.Drawing.Point F310_LabelLocation {
            get {
                return ((global::System.Drawing.Point)(this["F310_LabelLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("363, 19")]
        public global::System.Drawing.Size F310_TextBoxSize {
            get {
                return ((global::System.Drawing.Size)(this["F310_TextBoxSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("11, 47")]
        public global::System.Drawing.Point F310_TextBoxLocation {
            get {
                return ((global::System.Drawing.Point)(this["F310_TextBoxLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F310_OKButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F310_OKButtonSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("218, 72")]
        public global::System.Drawing.Point F310_OKButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F310_OKButtonLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F310_CancelButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F310_CancelButtonSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("299, 72")]
        public global::System.Drawing.Point F310_CancelButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F310_CancelButtonLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Save header")]
        public string F311_FormText {
            get {
                return ((string)(this["F311_FormText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("A header information can be saved. ")]
        public string F311_CaptionText {
            get {
                return ((string)(this["F311_CaptionText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Header Information name : ")]
        public string F311_LabelText {
            get {
                return ((string)(this["F311_LabelText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string F311_TextBoxText {
            get {
                return ((string)(this["F311_TextBoxText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("OK")]
        public string F311_OKButtonText {
            get {
                return ((string)(this["F311_OKButtonText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Cancel")]
        public string F311_CancelButtonText {
            get {
                return ((string)(this["F311_CancelButtonText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point F311_FormLocation {
            get {
                return ((global::System.Drawing.Point)(this["F311_FormLocation"]));
            }
            set {
                this["F311_FormLocation"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("194, 12")]
        public global::System.Drawing.Size F311_CaptionSize {
            get {
                return ((global::System.Drawing.Size)(this["F311_CaptionSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12, 9")]
        public global::System.Drawing.Point F311_CaptionLocation {
            get {
                return ((global::System.Drawing.Point)(this["F311_CaptionLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("137, 12")]
        public global::System.Drawing.Size F311_LabelSize {
            get {
                return ((global::System.Drawing.Size)(this["F311_LabelSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12, 32")]
        public global::System.Drawing.Point F311_LabelLocation {
            get {
                return ((global::System.Drawing.Point)(this["F311_LabelLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("363, 19")]
        public global::System.Drawing.Size F311_TextBoxSize {
            get {
                return ((global::System.Drawing.Size)(this["F311_TextBoxSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("11, 47")]
        public global::System.Drawing.Point F311_TextBoxLocation {
            get {
                return ((global::System.Drawing.Point)(this["F311_TextBoxLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F311_OKButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F311_OKButtonSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("218, 72")]
        public global::System.Drawing.Point F311_OKButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F311_OKButtonLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F311_CancelButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F311_CancelButtonSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("299, 72")]
        public global::System.Drawing.Point F311_CancelButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F311_CancelButtonLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Save watermark")]
        public string F312_FormText {
            get {
                return ((string)(this["F312_FormText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("A watermark information can be saved. ")]
        public string F312_CaptionText {
            get {
                return ((string)(this["F312_CaptionText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Watermark Information name : ")]
        public string F312_LabelText {
            get {
                return ((string)(this["F312_LabelText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string F312_TextBoxText {
            get {
                return ((string)(this["F312_TextBoxText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("OK")]
        public string F312_OKButtonText {
            get {
                return ((string)(this["F312_OKButtonText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Cancel")]
        public string F312_CancelButtonText {
            get {
                return ((string)(this["F312_CancelButtonText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point F312_FormLocation {
            get {
                return ((global::System.Drawing.Point)(this["F312_FormLocation"]));
            }
            set {
                this["F312_FormLocation"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("208, 12")]
        public global::System.Drawing.Size F312_CaptionSize {
            get {
                return ((global::System.Drawing.Size)(this["F312_CaptionSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12, 9")]
        public global::System.Drawing.Point F312_CaptionLocation {
            get {
                return ((global::System.Drawing.Point)(this["F312_CaptionLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("151, 12")]
        public global::System.Drawing.Size F312_LabelSize {
            get {
                return ((global::System.Drawing.Size)(this["F312_LabelSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12, 32")]
        public global::System.Drawing.Point F312_LabelLocation {
            get {
                return ((global::System.Drawing.Point)(this["F312_LabelLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("363, 19")]
        public global::System.Drawing.Size F312_TextBoxSize {
            get {
                return ((global::System.Drawing.Size)(this["F312_TextBoxSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("11, 47")]
        public global::System.Drawing.Point F312_TextBoxLocation {
            get {
                return ((global::System.Drawing.Point)(this["F312_TextBoxLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F312_OKButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F312_OKButtonSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("218, 72")]
        public global::System.Drawing.Point F312_OKButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F312_OKButtonLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F312_CancelButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F312_CancelButtonSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("299, 72")]
        public global::System.Drawing.Point F312_CancelButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F312_CancelButtonLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Select paper size")]
        public string F313_FormText {
            get {
                return ((string)(this["F313_FormText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("For layout printing, specify the paper size to output.")]
        public string F313_CaptionText {
            get {
                return ((string)(this["F313_CaptionText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Paper size to output :")]
        public string F313_LabelText {
            get {
                return ((string)(this["F313_LabelText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string F313_TextBoxText {
            get {
                return ((string)(this["F313_TextBoxText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("OK")]
        public string F313_OKButtonText {
            get {
                return ((string)(this["F313_OKButtonText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Cancel")]
        public string F313_CancelButtonText {
            get {
                return ((string)(this["F313_CancelButtonText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point F313_FormLocation {
            get {
                return ((global::System.Drawing.Point)(this["F313_FormLocation"]));
            }
            set {
                this["F313_FormLocation"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("331, 12")]
        public global::System.Drawing.Size F313_CaptionSize {
            get {
                return ((global::System.Drawing.Size)(this["F313_CaptionSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12, 9")]
        public global::System.Drawing.Point F313_CaptionLocation {
            get {
                return ((global::System.Drawing.Point)(this["F313_CaptionLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("72, 12")]
        public global::System.Drawing.Size F313_LabelSize {
            get {
                return ((global::System.Drawing.Size)(this["F313_LabelSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12, 32")]
        public global::System.Drawing.Point F313_LabelLocation {
            get {
                return ((global::System.Drawing.Point)(this["F313_LabelLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("460, 20")]
        public global::System.Drawing.Size F313_TextBoxSize {
            get {
                return ((global::System.Drawing.Size)(this["F313_TextBoxSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("11, 47")]
        public global::System.Drawing.Point F313_TextBoxLocation {
            get {
                return ((global::System.Drawing.Point)(this["F313_TextBoxLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F313_OKButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F313_OKButtonSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F313_CancelButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F313_CancelButtonSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("396, 71")]
        public global::System.Drawing.Point F313_CancelButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F313_CancelButtonLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("315, 71")]
        public global::System.Drawing.Point F313_OKButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F313_OKButtonLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Watermark ")]
        public string F314_FormText {
            get {
                return ((string)(this["F314_FormText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Watermark List")]
        public string F314_WatermarkListGroupText {
            get {
                return ((string)(this["F314_WatermarkListGroupText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Save...")]
        public string F314_NewButtonText {
            get {
                return ((string)(this["F314_NewButtonText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Delete")]
        public string F314_DeleteButtonText {
            get {
                return ((string)(this["F314_DeleteButtonText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Watermark Information")]
        public string F314_WatermarkInformationGroupText {
            get {
                return ((string)(this["F314_WatermarkInformationGroupText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("String :")]
        public string F314_LabelStringText {
            get {
                return ((string)(this["F314_LabelStringText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string F314_StringTextBoxText {
            get {
                return ((string)(this["F314_StringTextBoxText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Font:")]
        public string F314_LabelFontText {
            get {
                return ((string)(this["F314_LabelFontText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string F314_FontTextBoxText {
            get {
                return ((string)(this["F314_FontTextBoxText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Select...")]
        public string F314_FontSelectButtonText {
            get {
                return ((string)(this["F314_FontSelectButtonText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Size:")]
        public string F314_LabelSizeText {
            get {
                return ((string)(this["F314_LabelSizeText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Color:")]
        public string F314_LabelColorText {
            get {
                return ((string)(this["F314_LabelColorText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Select...")]
        public string F314_ColorSelectButtonText {
            get {
                return ((string)(this["F314_ColorSelectButtonText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Angle:")]
        public string F314_LabelAngleText {
            get {
                return ((string)(this["F314_LabelAngleText"]));
            }
        }
    }
}
