namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint {
    
    
    internal sealed partial class MultiLanguage : global::System.Configuration.ApplicationSettingsBase {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Print Options")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string F314_PrintOptionGroupText {
            get {
                return ((string)(this["F314_PrintOptionGroupText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Print Sheet:")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string F314_LabelPrintText {
            get {
                return ((string)(this["F314_LabelPrintText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Layer:")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string F314_LabelLayerText {
            get {
                return ((string)(this["F314_LabelLayerText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("OK")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string F314_OKButtonText {
            get {
                return ((string)(this["F314_OKButtonText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Cancel")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string F314_CancelButtonText {
            get {
                return ((string)(this["F314_CancelButtonText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Help")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string F314_HelpButtonText {
            get {
                return ((string)(this["F314_HelpButtonText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point F314_FormLocation {
            get {
                return ((global::System.Drawing.Point)(this["F314_FormLocation"]));
            }
            set {
                this["F314_FormLocation"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("264, 92")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Size F314_WatermarkListGroupSize {
            get {
                return ((global::System.Drawing.Size)(this["F314_WatermarkListGroupSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12, 12")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Point F314_WatermarkListGroupLocation {
            get {
                return ((global::System.Drawing.Point)(this["F314_WatermarkListGroupLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("251, 40")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Size F314_WatermarkListListBoxSize {
            get {
                return ((global::System.Drawing.Size)(this["F314_WatermarkListListBoxSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7, 19")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Point F314_WatermarkListListBoxLocation {
            get {
                return ((global::System.Drawing.Point)(this["F314_WatermarkListListBoxLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Size F314_NewButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F314_NewButtonSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("102, 65")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Point F314_NewButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F314_NewButtonLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Size F314_DeleteButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F314_DeleteButtonSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("183, 65")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Point F314_DeleteButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F314_DeleteButtonLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("264, 180")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Size F314_WatermarkInformationGroupSize {
            get {
                return ((global::System.Drawing.Size)(this["F314_WatermarkInformationGroupSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12, 110")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Point F314_WatermarkInformationGroupLocation {
            get {
                return ((global::System.Drawing.Point)(this["F314_WatermarkInformationGroupLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("37, 12")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Size F314_LabelStringSize {
            get {
                return ((global::System.Drawing.Size)(this["F314_LabelStringSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7, 19")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Point F314_LabelStringLocation {
            get {
                return ((global::System.Drawing.Point)(this["F314_LabelStringLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("238, 19")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Size F314_StringTextBoxSize {
            get {
                return ((global::System.Drawing.Size)(this["F314_StringTextBoxSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20, 35")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Point F314_StringTextBoxLocation {
            get {
                return ((global::System.Drawing.Point)(this["F314_StringTextBoxLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30, 12")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Size F314_LabelFontSize {
            get {
                return ((global::System.Drawing.Size)(this["F314_LabelFontSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7, 57")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Point F314_LabelFontLocation {
            get {
                return ((global::System.Drawing.Point)(this["F314_LabelFontLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("157, 19")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Size F314_FontTextBoxSize {
            get {
                return ((global::System.Drawing.Size)(this["F314_FontTextBoxSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20, 72")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Point F314_FontTextBoxLocation {
            get {
                return ((global::System.Drawing.Point)(this["F314_FontTextBoxLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Size F314_FontSelectButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F314_FontSelectButtonSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("183, 68")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Point F314_FontSelectButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F314_FontSelectButtonLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("28, 12")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Size F314_LabelSizeSize {
            get {
                return ((global::System.Drawing.Size)(this["F314_LabelSizeSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7, 94")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Point F314_LabelSizeLocation {
            get {
                return ((global::System.Drawing.Point)(this["F314_LabelSizeLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 19")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Size F314_SelectSizeSize {
            get {
                return ((global::System.Drawing.Size)(this["F314_SelectSizeSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20, 109")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Point F314_SelectSizeLocation {
            get {
                return ((global::System.Drawing.Point)(this["F314_SelectSizeLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("34, 12")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Size F314_LabelColorSize {
            get {
                return ((global::System.Drawing.Size)(this["F314_LabelColorSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("106, 94")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Point F314_LabelColorLocation {
            get {
                return ((global::System.Drawing.Point)(this["F314_LabelColorLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("46, 19")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Size F314_PictureColorSize {
            get {
                return ((global::System.Drawing.Size)(this["F314_PictureColorSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("131, 109")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Point F314_PictureColorLocation {
            get {
                return ((global::System.Drawing.Point)(this["F314_PictureColorLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Size F314_ColorSelectButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F314_ColorSelectButtonSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("183, 105")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Point F314_ColorSelectButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F314_ColorSelectButtonLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("36, 12")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Size F314_LabelAngleSize {
            get {
                return ((global::System.Drawing.Size)(this["F314_LabelAngleSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8, 131")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Point F314_LabelAngleLocation {
            get {
                return ((global::System.Drawing.Point)(this["F314_LabelAngleLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("120, 19")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Size F314_SelectAngleSize {
            get {
                return ((global::System.Drawing.Size)(this["F314_SelectAngleSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20, 146")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Point F314_SelectAngleLocation {
            get {
                return ((global::System.Drawing.Point)(this["F314_SelectAngleLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("264, 109")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Size F314_PrintOptionGroupSize {
            get {
                return ((global::System.Drawing.Size)(this["F314_PrintOptionGroupSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12, 296")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Point F314_PrintOptionGroupLocation {
            get {
                return ((global::System.Drawing.Point)(this["F314_PrintOptionGroupLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60, 12")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Size F314_LabelPrintSize {
            get {
                return ((global::System.Drawing.Size)(this["F314_LabelPrintSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7, 19")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Point F314_LabelPrintLocation {
            get {
                return ((global::System.Drawing.Point)(this["F314_LabelPrintLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("237, 20")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Size F314_SelectPrintSize {
            get {
                return ((global::System.Drawing.Size)(this["F314_SelectPrintSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("21, 34")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Point F314_SelectPrintLocation {
            get {
                return ((global::System.Drawing.Point)(this["F314_SelectPrintLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("35, 12")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Size F314_LabelLayerSize {
            get {
                return ((global::System.Drawing.Size)(this["F314_LabelLayerSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7, 61")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Point F314_LabelLayerLocation {
            get {
                return ((global::System.Drawing.Point)(this["F314_LabelLayerLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("237, 20")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Size F314_SelectLayerSize {
            get {
                return ((global::System.Drawing.Size)(this["F314_SelectLayerSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("21, 76")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Point F314_SelectLayerLocation {
            get {
                return ((global::System.Drawing.Point)(this["F314_SelectLayerLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Size F314_OKButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F314_OKButtonSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("39, 411")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Point F314_OKButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F314_OKButtonLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Size F314_CancelButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F314_CancelButtonSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("120, 411")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Point F314_CancelButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F314_CancelButtonLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Size F314_HelpButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F314_HelpButtonSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("201, 411")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Point F314_HelpButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F314_HelpButtonLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Print Preview")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string F400_PrintPreviewGroupText {
            get {
                return ((string)(this["F400_PrintPreviewGroupText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Previous sheet")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string F400_PrevSheetButtonToolTipText {
            get {
                return ((string)(this["F400_PrevSheetButtonToolTipText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Next sheet")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string F400_NextSheetButtonToolTipText {
            get {
                return ((string)(this["F400_NextSheetButtonToolTipText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Sheet number")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string F400_SheetNoTextBoxToolTipText {
            get {
                return ((string)(this["F400_SheetNoTextBoxToolTipText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Select Zoom")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string F400_SelectRatioToolTipText {
            get {
                return ((string)(this["F400_SelectRatioToolTipText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Zoom In")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string F400_LargeRatioButtonToolTipText {
            get {
                return ((string)(this["F400_LargeRatioButtonToolTipText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Zoom Out")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string F400_SmallRatioButtonToolTipText {
            get {
                return ((string)(this["F400_SmallRatioButtonToolTipText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Fit Width")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string F400_FitWidthButtonToolTipText {
            get {
                return ((string)(this["F400_FitWidthButtonToolTipText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Fit Page")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string F400_FitWindowButtonToolTipText {
            get {
                return ((string)(this["F400_FitWindowButtonToolTipText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("569, 382")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Size F400_PrintPreviewGroupSize {
            get {
                return ((global::System.Drawing.Size)(this["F400_PrintPreviewGroupSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100, 19")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Size F400_SheetNoTextBoxSize {
            get {
                return ((global::System.Drawing.Size)(this["F400_SheetNoTextBoxSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 20")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Drawing.Size F400_SelectRatioSize {
            get {
                return ((global::System.Drawing.Size)(this["F400_SelectRatioSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Duplex")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Text_DUPLEX {
            get {
                return ((string)(this["Text_DUPLEX"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Nup")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Text_NUP {
            get {
                return ((string)(this["Text_NUP"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Booklet")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Text_BOOKLET {
            get {
                return ((string)(this["Text_BOOKLET"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("How To Use")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Text_EXPLAINUSEEPU {
            get {
                return ((string)(this["Text_EXPLAINUSEEPU"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Page")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Text_PAGE {
            get {
                return ((string)(this["Text_PAGE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Total Page")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Text_TOTALPAGE {
            get {
                return ((string)(this["Text_TOTALPAGE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(" Page - ( ")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Text_PAGENODEBEFORE {
            get {
                return ((string)(this["Text_PAGENODEBEFORE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(" )")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Text_PAGENODEAFTER {
            get {
                return ((string)(this["Text_PAGENODEAFTER"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Flip on Short Edge")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Text_DUPLEX_SHORTEDGE {
            get {
                return ((string)(this["Text_DUPLEX_SHORTEDGE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("None")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Text_DUPLEX_NONE {
            get {
                return ((string)(this["Text_DUPLEX_NONE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Flip on Long Edge")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Text_DUPLEX_LONGEDGE {
            get {
                return ((string)(this["Text_DUPLEX_LONGEDGE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Grayscale")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Text_COLOR_GRAYSCALE {
            get {
                return ((string)(this["Text_COLOR_GRAYSCALE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Color")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Text_COLOR_COLOR {
            get {
                return ((string)(this["Text_COLOR_COLOR"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("(Front)")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Text_RECTO {
            get {
                return ((string)(this["Text_RECTO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("(Back)")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Text_VERSO {
            get {
                return ((string)(this["Text_VERSO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[Total Page]")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string MACRO_TOTALPAGE {
            get {
                return ((string)(this["MACRO_TOTALPAGE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[Page]")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string MACRO_PAGE {
            get {
                return ((string)(this["MACRO_PAGE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[NewLine]")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string MACRO_NEWLINE {
            get {
                return ((string)(this["MACRO_NEWLINE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[Date:d]")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string MACRO_DATE_d {
            get {
                return ((string)(this["MACRO_DATE_d"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[Date:D]")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string MACRO_DATE_DL {
            get {
                return ((string)(this["MACRO_DATE_DL"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[Date:F]")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string MACRO_DATE_F {
            get {
                return ((string)(this["MACRO_DATE_F"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[Date:m]")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string MACRO_DATE_m {
            get {
                return ((string)(this["MACRO_DATE_m"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[Date:M]")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string MACRO_DATE_ML {
            get {
                return ((string)(this["MACRO_DATE_ML"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[Date:r]")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string MACRO_DATE_r {
            get {
                return ((string)(this["MACRO_DATE_r"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[Date:R]")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string MACRO_DATE_RL {
            get {
                return ((string)(this["MACRO_DATE_RL"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[Date:s]")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string MACRO_DATE_s {
            get {
                return ((string)(this["MACRO_DATE_s"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[Date:t]")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string MACRO_DATE_t {
            get {
                return ((string)(this["MACRO_DATE_t"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[Date:T]")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string MACRO_DATE_TL {
            get {
                return ((string)(this["MACRO_DATE_TL"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[Date:u]")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string MACRO_DATE_u {
            get {
                return ((string)(this["MACRO_DATE_u"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[Date:y]")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string MACRO_DATE_y {
            get {
                return ((string)(this["MACRO_DATE_y"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[Date:Y]")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string MACRO_DATE_YL {
            get {
                return ((string)(this["MACRO_DATE_YL"]));
            }
        }
    }
}
