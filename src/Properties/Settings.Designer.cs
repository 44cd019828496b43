//------------------------------------------------------------------------------
// Application and user settings of the program; their defaults are the values given below, and the
// user settings are kept in user.config.
//------------------------------------------------------------------------------

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefaultTemplateName {
            get {
                return ((string)(this["DefaultTemplateName"]));
            }
            set {
                this["DefaultTemplateName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefaultPrinterName {
            get {
                return ((string)(this["DefaultPrinterName"]));
            }
            set {
                this["DefaultPrinterName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DefaultPrintEnd {
            get {
                return ((bool)(this["DefaultPrintEnd"]));
            }
            set {
                this["DefaultPrintEnd"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Unchecked")]
        public global::System.Windows.Forms.CheckState IsFitWidth {
            get {
                return ((global::System.Windows.Forms.CheckState)(this["IsFitWidth"]));
            }
            set {
                this["IsFitWidth"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Checked")]
        public global::System.Windows.Forms.CheckState IsFitWindow {
            get {
                return ((global::System.Windows.Forms.CheckState)(this["IsFitWindow"]));
            }
            set {
                this["IsFitWindow"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PrintFrontSplash")]
        public string SplashWindowTitle {
            get {
                return ((string)(this["SplashWindowTitle"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Help.html")]
        public string HelpFileName {
            get {
                return ((string)(this["HelpFileName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<ArrayOfString xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"">
  <string>CUPS-PDF</string>
</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection SupportPrinters {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["SupportPrinters"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("EMFWriter")]
        public string EPD_EMFWriterName {
            get {
                return ((string)(this["EPD_EMFWriterName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SOFTWARE\\EMFWriter")]
        public string EPD_EMFWriterRegKey {
            get {
                return ((string)(this["EPD_EMFWriterRegKey"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("520")]
        public int EPD_EMFWriterEMFNAMESIZE {
            get {
                return ((int)(this["EPD_EMFWriterEMFNAMESIZE"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("520")]
        public int EPD_EMFWriterTHUMBNAILNAMESIZE {
            get {
                return ((int)(this["EPD_EMFWriterTHUMBNAILNAMESIZE"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("520")]
        public int EPD_EMFWriterFONTSIZE {
            get {
                return ((int)(this["EPD_EMFWriterFONTSIZE"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("64")]
        public int MaxHeaderString {
            get {
                return ((int)(this["MaxHeaderString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("64")]
        public int MaxFooterString {
            get {
                return ((int)(this["MaxFooterString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("64")]
        public int MaxWatermarkString {
            get {
                return ((int)(this["MaxWatermarkString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8")]
        public decimal WatermarkFontSize_Minimum {
            get {
                return ((decimal)(this["WatermarkFontSize_Minimum"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200")]
        public decimal WatermarkFontSize_Maximum {
            get {
                return ((decimal)(this["WatermarkFontSize_Maximum"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.01")]
        public float SelectBorderLineWidthRatio {
            get {
                return ((float)(this["SelectBorderLineWidthRatio"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Round")]
        public global::System.Drawing.Drawing2D.LineJoin SelectBorderLineLineJoin {
            get {
                return ((global::System.Drawing.Drawing2D.LineJoin)(this["SelectBorderLineLineJoin"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Solid")]
        public global::System.Drawing.Drawing2D.DashStyle SelectBorderLineDashStyle {
            get {
                return ((global::System.Drawing.Drawing2D.DashStyle)(this["SelectBorderLineDashStyle"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Flat")]
        public global::System.Drawing.Drawing2D.DashCap SelectBorderLineDashCap {
            get {
                return ((global::System.Drawing.Drawing2D.DashCap)(this["SelectBorderLineDashCap"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Blue")]
        public global::System.Drawing.Color SelectBorderLineColor {
            get {
                return ((global::System.Drawing.Color)(this["SelectBorderLineColor"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public int ScrollAreaSize {
            get {
                return ((int)(this["ScrollAreaSize"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8")]
        public uint SOLMEVIAPrivateDEVMODESIZEMinimum {
            get {
                return ((uint)(this["SOLMEVIAPrivateDEVMODESIZEMinimum"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("150")]
        public float PDFOUT_DPIX {
            get {
                return ((float)(this["PDFOUT_DPIX"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("150")]
        public float PDFOUT_DPIY {
            get {
                return ((float)(this["PDFOUT_DPIY"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public float MiniRatio {
            get {
                return ((float)(this["MiniRatio"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("600")]
        public float MAXRatio {
            get {
                return ((float)(this["MAXRatio"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9999")]
        public int MAXPageNum {
            get {
                return ((int)(this["MAXPageNum"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int MOVEEOJRepeat {
            get {
                return ((int)(this["MOVEEOJRepeat"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int ADDDocumentThreadTimeOutCount {
            get {
                return ((int)(this["ADDDocumentThreadTimeOutCount"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("watermark")]
        public string HelpTopic_Watermark {
            get {
                return ((string)(this["HelpTopic_Watermark"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("nup")]
        public string HelpTopic_Nup {
            get {
                return ((string)(this["HelpTopic_Nup"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("header")]
        public string HelpTopic_Header {
            get {
                return ((string)(this["HelpTopic_Header"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("footer")]
        public string HelpTopic_Footer {
            get {
                return ((string)(this["HelpTopic_Footer"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("booklet")]
        public string HelpTopic_Booklet {
            get {
                return ((string)(this["HelpTopic_Booklet"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public float DrawImagePadding {
            get {
                return ((float)(this["DrawImagePadding"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int Combobox_MinWidth {
            get {
                return ((int)(this["Combobox_MinWidth"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("400")]
        public int Combobox_MaxWidth {
            get {
                return ((int)(this["Combobox_MaxWidth"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3000")]
        public int AppEndInterval {
            get {
                return ((int)(this["AppEndInterval"]));
            }
        }
    }
}
