/*
 * Exposes named, typed values (strings, Points, Sizes and Windows Forms enums) on top of
 * ApplicationSettingsBase, each read through the base indexer by its own property name and falling
 * back to the text in its DefaultSettingValueAttribute when no configured value exists. The values
 * fall into interface captions, control positions and sizes, message texts and list-item labels.
 * Most are application-scoped and read-only here, while the form location, start position, size
 * and window state entries for the F100, F101 and F102 prefixes are user-scoped and have setters.
 * All access goes through the single synchronized instance returned by Default, so values written
 * there are seen by every later reader of that instance.
 */
namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint {
    
    
    internal sealed partial class MultiLanguage : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Created once by the static initializer and wrapped by Synchronized, which returns a
        /// thread-safe wrapper around the new instance, so concurrent reads and writes through the
        /// indexer are serialized. Nothing else assigns this field, so user-scoped changes made
        /// through any caller accumulate on this one object until Save, Reload or Reset is called
        /// on it.
        /// </summary>
        private static MultiLanguage defaultInstance = ((MultiLanguage)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new MultiLanguage())));
        
        /// <summary>
        /// Returns the same shared instance on every call. Code that creates its own MultiLanguage
        /// gets a separate, unsynchronized copy whose user-scoped changes are not visible here.
        /// </summary>
        public static MultiLanguage Default {
            get {
                return defaultInstance;
            }
        }
            
        /// <summary>
        /// Application-scoped, so there is only a getter and the value changes only through the
        /// application configuration file. With no configured value, the Point type converter turns
        /// "335, 112" into X=335, Y=112. The save button at X=240 with width 85 ends at 325, which
        /// leaves a 10-pixel gap before this position.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"335, 112")]
        public global::System.Drawing.Point F100_CancelButtonLocation {
            get {
                // The indexer returns object and the cast unboxes it to Point. The key string must
                // match the property name exactly. If the two diverge, the base class cannot find
                // the setting and throws SettingsPropertyNotFoundException, so a rename must
                // change both.
                return ((global::System.Drawing.Point)(this["F100_CancelButtonLocation"]));
            }
        }
        
        /// <summary>
        /// With width 85, a control placed at X=335 ends at 420, the same right edge as the caption
        /// (70+350) and the text box (115+305) among the F100_ values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"85, 27")]
        public global::System.Drawing.Size F100_CancelButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F100_CancelButtonSize"]));
            }
        }
        
        /// <summary>
        /// Has the same default as F104_ButtonCancelText, but it is a separate key, so configuring
        /// one leaves the other unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Cancel")]
        public string F100_CancelButtonText {
            get {
                return ((string)(this["F100_CancelButtonText"]));
            }
        }
        
        /// <summary>
        /// X=70 starts the caption 10 pixels right of the picture, which spans 12 to 60 (12+48).
        /// Both share Y=12.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"70, 12")]
        public global::System.Drawing.Point F100_CaptionLocation {
            get {
                return ((global::System.Drawing.Point)(this["F100_CaptionLocation"]));
            }
        }
        
        /// <summary>
        /// 350 wide and 36 high, so the area covers X 70 to 420 and Y 12 to 48, ending 12 pixels
        /// above the label row at Y=72.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"350, 36")]
        public global::System.Drawing.Size F100_CaptionSize {
            get {
                return ((global::System.Drawing.Size)(this["F100_CaptionSize"]));
            }
        }
        
        /// <summary>
        /// Read-only caption string whose default describes saving the current print settings as a
        /// template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Saves the current print settings as a template.")]
        public string F100_CaptionText {
            get {
                return ((string)(this["F100_CaptionText"]));
            }
        }
        
        /// <summary>
        /// User-scoped with a setter. The default "0, 0" becomes the origin point. A value assigned
        /// here stays in memory on the shared instance and reaches the user configuration only when
        /// Save is called, and Reload or Reset discard it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"0, 0")]
        public global::System.Drawing.Point F100_FormLocation {
            get {
                return ((global::System.Drawing.Point)(this["F100_FormLocation"]));
            }
            // Assignment goes through the base indexer, which raises SettingChanging (a handler
            // may cancel it) and then PropertyChanged.
            set {
                this["F100_FormLocation"] = value;
            }
        }
        
        /// <summary>
        /// The EnumConverter parses "CenterParent" by name, so a configured text that is not a
        /// FormStartPosition member fails conversion. In Windows Forms, a form's Location is used
        /// when shown only if StartPosition is Manual, so a saved F100_FormLocation has effect only
        /// if this value is Manual.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"CenterParent")]
        public global::System.Windows.Forms.FormStartPosition F100_FormStartPosition {
            get {
                return ((global::System.Windows.Forms.FormStartPosition)(this["F100_FormStartPosition"]));
            }
            // Like the location setter, the new value persists only after Save on the shared
            // instance.
            set {
                this["F100_FormStartPosition"] = value;
            }
        }
        
        /// <summary>
        /// Read-only title text for the F100_ group, defaulting to "Save Template".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Save Template")]
        public string F100_FormText {
            get {
                return ((string)(this["F100_FormText"]));
            }
        }
        
        /// <summary>
        /// X=12 lines up with the picture's left edge. Y=72 is 12 pixels below the picture's bottom
        /// at 60 (12+48).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"12, 72")]
        public global::System.Drawing.Point F100_LabelLocation {
            get {
                return ((global::System.Drawing.Point)(this["F100_LabelLocation"]));
            }
        }
        
        /// <summary>
        /// With width 100, the label ends at X=112, three pixels before the text box at X=115.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"100, 16")]
        public global::System.Drawing.Size F100_LabelSize {
            get {
                return ((global::System.Drawing.Size)(this["F100_LabelSize"]));
            }
        }
        
        /// <summary>
        /// The default "Template name:" includes its own colon, so no separator needs adding when
        /// it is shown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Template name:")]
        public string F100_LabelText {
            get {
                return ((string)(this["F100_LabelText"]));
            }
        }
        
        /// <summary>
        /// Same default as F101_PictureLocation, but kept under a separate key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"12, 12")]
        public global::System.Drawing.Point F100_PictureLocation {
            get {
                return ((global::System.Drawing.Point)(this["F100_PictureLocation"]));
            }
        }
        
        /// <summary>
        /// 48 by 48 pixels, giving the bounds 12..60 in both directions that the caption and label
        /// offsets above are measured from.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"48, 48")]
        public global::System.Drawing.Size F100_PictureSize {
            get {
                return ((global::System.Drawing.Size)(this["F100_PictureSize"]));
            }
        }
        
        /// <summary>
        /// Shares Y=112 with the cancel button. Its right edge at 240+85=325 sits 10 pixels left of
        /// the cancel button at 335.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"240, 112")]
        public global::System.Drawing.Point F100_SaveButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F100_SaveButtonLocation"]));
            }
        }
        
        /// <summary>
        /// Same 85 by 27 default as the other button sizes. The bottom of the row is 112+27=139.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"85, 27")]
        public global::System.Drawing.Size F100_SaveButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F100_SaveButtonSize"]));
            }
        }
        
        /// <summary>
        /// Read-only button text defaulting to "Save".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Save")]
        public string F100_SaveButtonText {
            get {
                return ((string)(this["F100_SaveButtonText"]));
            }
        }
        
        /// <summary>
        /// Y=70 is two pixels above the label's Y=72. With height 19 the box ends at 89, 23 pixels
        /// above the button row at 112.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"115, 70")]
        public global::System.Drawing.Point F100_TextBoxLocation {
            get {
                return ((global::System.Drawing.Point)(this["F100_TextBoxLocation"]));
            }
        }
        
        /// <summary>
        /// Width 305 from X=115 ends at 420, aligned with the caption and cancel button right
        /// edges.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"305, 19")]
        public global::System.Drawing.Size F100_TextBoxSize {
            get {
                return ((global::System.Drawing.Size)(this["F100_TextBoxSize"]));
            }
        }
        
        /// <summary>
        /// Y=220 is 8 pixels below the picture's bottom at 212 (12+200). X=12 matches the picture's
        /// left edge.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"12, 220")]
        public global::System.Drawing.Point F101_CaptionLocation {
            get {
                return ((global::System.Drawing.Point)(this["F101_CaptionLocation"]));
            }
        }
        
        /// <summary>
        /// Width 400 from X=12 ends at 412, the same as the picture. Height 50 ends at Y=270.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"400, 50")]
        public global::System.Drawing.Size F101_CaptionSize {
            get {
                return ((global::System.Drawing.Size)(this["F101_CaptionSize"]));
            }
        }
        
        /// <summary>
        /// A verbatim string that spans two source lines, so the value holds the source file's line
        /// break between the two sentences, and the exact characters depend on that file's line
        /// endings. Each doubled quote becomes one quote character around EMFWriter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Print from any program to the printer ""EMFWriter"".
Its pages then open here, to arrange, print or save as PDF.")]
        public string F101_CaptionText {
            get {
                return ((string)(this["F101_CaptionText"]));
            }
        }
        
        /// <summary>
        /// User-scoped like F100_FormLocation. Written values persist only after Save on the shared
        /// instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"0, 0")]
        public global::System.Drawing.Point F101_FormLocation {
            get {
                return ((global::System.Drawing.Point)(this["F101_FormLocation"]));
            }
            // Setting this raises the base class change events before the value is stored.
            set {
                this["F101_FormLocation"] = value;
            }
        }
        
        /// <summary>
        /// Parsed by name from "CenterParent". A stored location for this group applies only if
        /// this value is Manual.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"CenterParent")]
        public global::System.Windows.Forms.FormStartPosition F101_FormStartPosition {
            get {
                return ((global::System.Windows.Forms.FormStartPosition)(this["F101_FormStartPosition"]));
            }
            // Persists only after Save, like the other user-scoped setters.
            set {
                this["F101_FormStartPosition"] = value;
            }
        }
        
        /// <summary>
        /// Read-only title text, defaulting to "How to use".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"How to use")]
        public string F101_FormText {
            get {
                return ((string)(this["F101_FormText"]));
            }
        }
        
        /// <summary>
        /// Y=280 is 10 pixels below the caption bottom at 270. X=330 plus width 85 gives a right
        /// edge of 415, three pixels past the 412 edge of the picture and caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"330, 280")]
        public global::System.Drawing.Point F101_OKButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F101_OKButtonLocation"]));
            }
        }
        
        /// <summary>
        /// 85 by 27, so the button's bottom lies at 280+27=307.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"85, 27")]
        public global::System.Drawing.Size F101_OKButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F101_OKButtonSize"]));
            }
        }
        
        /// <summary>
        /// Read-only button text defaulting to "OK".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"OK")]
        public string F101_OKButtonText {
            get {
                return ((string)(this["F101_OKButtonText"]));
            }
        }
        
        /// <summary>
        /// Top-left of a 400 by 200 area. The caption and OK button offsets above are measured from
        /// the bounds this yields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"12, 12")]
        public global::System.Drawing.Point F101_PictureLocation {
            get {
                return ((global::System.Drawing.Point)(this["F101_PictureLocation"]));
            }
        }
        
        /// <summary>
        /// Gives a right edge of 412 and a bottom edge of 212 from the 12, 12 origin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"400, 200")]
        public global::System.Drawing.Size F101_PictureSize {
            get {
                return ((global::System.Drawing.Size)(this["F101_PictureSize"]));
            }
        }
        
        /// <summary>
        /// Read-only tab caption, defaulting to "Basic".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Basic")]
        public string F102_BasicTabText {
            get {
                return ((string)(this["F102_BasicTabText"]));
            }
        }
        
        /// <summary>
        /// Tooltip string, defaulting to "Delete template".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Delete template")]
        public string F102_DeleteTemplateButtonToolTipText {
            get {
                return ((string)(this["F102_DeleteTemplateButtonToolTipText"]));
            }
        }
        
        /// <summary>
        /// Tab caption, defaulting to "Effects".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Effects")]
        public string F102_EffectTabText {
            get {
                return ((string)(this["F102_EffectTabText"]));
            }
        }
        
        /// <summary>
        /// User-scoped origin default. Like the other form locations, it matters to Windows Forms
        /// only with a Manual start position.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"0, 0")]
        public global::System.Drawing.Point F102_FormLocation {
            get {
                return ((global::System.Drawing.Point)(this["F102_FormLocation"]));
            }
            // Kept in memory until Save is called on the shared instance.
            set {
                this["F102_FormLocation"] = value;
            }
        }
        
        /// <summary>
        /// The only user-scoped size here. "1000, 720" converts to Width=1000, Height=720. The
        /// F100_ and F101_ groups have no size setting at all.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"1000, 720")]
        public global::System.Drawing.Size F102_FormSize {
            get {
                return ((global::System.Drawing.Size)(this["F102_FormSize"]));
            }
            // A new size written here persists only after Save.
            set {
                this["F102_FormSize"] = value;
            }
        }
        
        /// <summary>
        /// Defaults to CenterScreen, unlike the CenterParent defaults of the F100_, F101_ and F104_
        /// groups.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"CenterScreen")]
        public global::System.Windows.Forms.FormStartPosition F102_FormStartPosition {
            get {
                return ((global::System.Windows.Forms.FormStartPosition)(this["F102_FormStartPosition"]));
            }
            // Setter for the start position. Persisted only by Save.
            set {
                this["F102_FormStartPosition"] = value;
            }
        }
        
        /// <summary>
        /// Parsed by name from "Normal". FormWindowState also has Minimized and Maximized, and
        /// configured text outside those names fails conversion.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Normal")]
        public global::System.Windows.Forms.FormWindowState F102_FormWindowState {
            get {
                return ((global::System.Windows.Forms.FormWindowState)(this["F102_FormWindowState"]));
            }
            // Storing Maximized here leaves F102_FormSize unchanged, since the two are separate
            // keys.
            set {
                this["F102_FormWindowState"] = value;
            }
        }
        
        /// <summary>
        /// Tooltip text, defaulting to "Help".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Help")]
        public string F102_HelpButtonToolTipText {
            get {
                return ((string)(this["F102_HelpButtonToolTipText"]));
            }
        }
        
        /// <summary>
        /// Tab caption, defaulting to "Output".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Output")]
        public string F102_OutputTabText {
            get {
                return ((string)(this["F102_OutputTabText"]));
            }
        }
        
        /// <summary>
        /// Tooltip text, defaulting to "Save as PDF".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Save as PDF")]
        public string F102_PDFButtonToolTipText {
            get {
                return ((string)(this["F102_PDFButtonToolTipText"]));
            }
        }
        
        /// <summary>
        /// One of two alternative button texts. This one reads "Close after printing", the other
        /// "Stay open after printing".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Close after printing")]
        public string F102_PrintButtonAppEndText {
            get {
                return ((string)(this["F102_PrintButtonAppEndText"]));
            }
        }
        
        /// <summary>
        /// Counterpart of F102_PrintButtonAppEndText, with the opposite wording.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Stay open after printing")]
        public string F102_PrintButtonAppExistsText {
            get {
                return ((string)(this["F102_PrintButtonAppExistsText"]));
            }
        }
        
        /// <summary>
        /// Tooltip text, defaulting to "Print".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Print")]
        public string F102_PrintButtonToolTipText {
            get {
                return ((string)(this["F102_PrintButtonToolTipText"]));
            }
        }
        
        /// <summary>
        /// Label text with its own trailing colon, defaulting to "Printer:".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Printer:")]
        public string F102_PrinterLabelText {
            get {
                return ((string)(this["F102_PrinterLabelText"]));
            }
        }
        
        /// <summary>
        /// Tab caption, defaulting to "Quality".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Quality")]
        public string F102_QualityTabText {
            get {
                return ((string)(this["F102_QualityTabText"]));
            }
        }
        
        /// <summary>
        /// Tooltip text, defaulting to "Save template".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Save template")]
        public string F102_SaveTemplateButtonToolTipText {
            get {
                return ((string)(this["F102_SaveTemplateButtonToolTipText"]));
            }
        }
        
        /// <summary>
        /// Tooltip text, defaulting to "Select printer".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Select printer")]
        public string F102_SelectPrinterToolTipText {
            get {
                return ((string)(this["F102_SelectPrinterToolTipText"]));
            }
        }
        
        /// <summary>
        /// Tooltip text, defaulting to "Select template".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Select template")]
        public string F102_SelectTemplateToolTipText {
            get {
                return ((string)(this["F102_SelectTemplateToolTipText"]));
            }
        }
        
        /// <summary>
        /// Converts to Width=6, Height=25. The size is kept apart from F102_SeparatorText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"6, 25")]
        public global::System.Drawing.Size F102_SeparatorSize {
            get {
                return ((global::System.Drawing.Size)(this["F102_SeparatorSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string F102_SeparatorText {
            get {
                return ((string)(this["F102_SeparatorText"]));
            }
        }
        
        /// <summary>
        /// Label text with its own colon, defaulting to "Template:".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Template:")]
        public string F102_TemplateLabelText {
            get {
                return ((string)(this["F102_TemplateLabelText"]));
            }
        }
        
        /// <summary>
        /// Tooltip text, defaulting to "Version information".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Version information")]
        public string F102_VersionInfoButtonToolTipText {
            get {
                return ((string)(this["F102_VersionInfoButtonToolTipText"]));
            }
        }
        
        /// <summary>
        /// X=80, Y=80. The label for this group sits at 20, 30, so the button lies 60 pixels right
        /// of it and 50 below it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"80, 80")]
        public global::System.Drawing.Point F104_ButtonCancelLocation {
            get {
                return ((global::System.Drawing.Point)(this["F104_ButtonCancelLocation"]));
            }
        }
        
        /// <summary>
        /// Same 85 by 27 size as the other buttons, so the button spans X 80 to 165 and Y 80 to
        /// 107.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"85, 27")]
        public global::System.Drawing.Size F104_ButtonCancelSize {
            get {
                return ((global::System.Drawing.Size)(this["F104_ButtonCancelSize"]));
            }
        }
        
        /// <summary>
        /// Same default as F100_CancelButtonText, but read from its own key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Cancel")]
        public string F104_ButtonCancelText {
            get {
                return ((string)(this["F104_ButtonCancelText"]));
            }
        }
        
        /// <summary>
        /// Unlike the F100_ to F102_ locations, this one is application-scoped and has no setter,
        /// so the program cannot store a new position through it. Only the configuration file can
        /// change the origin default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"0, 0")]
        public global::System.Drawing.Point F104_FormLocation {
            get {
                return ((global::System.Drawing.Point)(this["F104_FormLocation"]));
            }
        }
        
        /// <summary>
        /// Also application-scoped and read-only, with "CenterParent" parsed by name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"CenterParent")]
        public global::System.Windows.Forms.FormStartPosition F104_FormStartPosition {
            get {
                return ((global::System.Windows.Forms.FormStartPosition)(this["F104_FormStartPosition"]));
            }
        }
        
        /// <summary>
        /// Read-only title text, defaulting to "Printing".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Printing")]
        public string F104_FormText {
            get {
                return ((string)(this["F104_FormText"]));
            }
        }
        
        /// <summary>
        /// The key uses a lowercase "label", matching the property name exactly as the indexer
        /// requires.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"20, 30")]
        public global::System.Drawing.Point F104_labelLocation {
            get {
                return ((global::System.Drawing.Point)(this["F104_labelLocation"]));
            }
        }
        
        /// <summary>
        /// Read-only label text, defaulting to "Canceling...".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Canceling...")]
        public string F104_label_CancelingPrint {
            get {
                return ((string)(this["F104_label_CancelingPrint"]));
            }
        }
        
        /// <summary>
        /// The trailing space is part of the value, so a number appended directly is separated from
        /// the word. "Printing sheet " + "3" gives "Printing sheet 3".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Printing sheet ")]
        public string F104_label_InFrontOfNum {
            get {
                return ((string)(this["F104_label_InFrontOfNum"]));
            }
        }
        
        /// <summary>
        /// The leading space is part of the value. Following the previous example, "Printing sheet
        /// 3" + " ..." yields "Printing sheet 3 ...".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@" ...")]
        public string F104_label_behindNum {
            get {
                return ((string)(this["F104_label_behindNum"]));
            }
        }
        
        /// <summary>
        /// Read-only item text, defaulting to "Cut".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Cut")]
        public string F200_CutMIText {
            get {
                return ((string)(this["F200_CutMIText"]));
            }
        }
        
        /// <summary>
        /// Item text, defaulting to "Delete".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Delete")]
        public string F200_DeleteMIText {
            get {
                return ((string)(this["F200_DeleteMIText"]));
            }
        }
        
        /// <summary>
        /// Item text, defaulting to "Insert blank page".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Insert blank page")]
        public string F200_InsertBlankMIText {
            get {
                return ((string)(this["F200_InsertBlankMIText"]));
            }
        }
        
        /// <summary>
        /// The default "Rotate 180°" holds a non-ASCII degree sign, so the configuration file must
        /// be read with a matching encoding for it to survive.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Rotate 180°")]
        public string F200_InvertMIText {
            get {
                return ((string)(this["F200_InvertMIText"]));
            }
        }
        
        /// <summary>
        /// Group caption, defaulting to "Pages".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Pages")]
        public string F200_PageOperationGroupText {
            get {
                return ((string)(this["F200_PageOperationGroupText"]));
            }
        }
        
        /// <summary>
        /// Item text, defaulting to "Paste".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Paste")]
        public string F200_PasteMIText {
            get {
                return ((string)(this["F200_PasteMIText"]));
            }
        }
        
        /// <summary>
        /// Item text, defaulting to "Restore".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Restore")]
        public string F200_RestoreMIText {
            get {
                return ((string)(this["F200_RestoreMIText"]));
            }
        }
        
        /// <summary>
        /// Item text, defaulting to "Rotate left".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Rotate left")]
        public string F200_RotateLeftMIText {
            get {
                return ((string)(this["F200_RotateLeftMIText"]));
            }
        }
        
        /// <summary>
        /// Item text, defaulting to "Rotate right".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Rotate right")]
        public string F200_RotateRightMIText {
            get {
                return ((string)(this["F200_RotateRightMIText"]));
            }
        }
        
        /// <summary>
        /// Read-only message text stating that the document could not be added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"The document could not be added.")]
        public string MBOX_ADDDOCUMENTERROR {
            get {
                return ((string)(this["MBOX_ADDDOCUMENTERROR"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Copyright")]
        public string MBOX_AppCopyLight {
            get {
                return ((string)(this["MBOX_AppCopyLight"]));
            }
        }
        
        /// <summary>
        /// The trailing space in "Version " lets a version number be appended directly, so
        /// appending "2.1" gives "Version 2.1".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Version ")]
        public string MBOX_AppVersion {
            get {
                return ((string)(this["MBOX_AppVersion"]));
            }
        }
        
        /// <summary>
        /// Message text defaulting to "Canceled.".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Canceled.")]
        public string MBOX_CANCELED {
            get {
                return ((string)(this["MBOX_CANCELED"]));
            }
        }
        
        /// <summary>
        /// Message text stating that the template being edited cannot be deleted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"The template being edited cannot be deleted.")]
        public string MBOX_CANTDELETEEDITTEMPLATE {
            get {
                return ((string)(this["MBOX_CANTDELETEEDITTEMPLATE"]));
            }
        }
        
        /// <summary>
        /// Message text stating that a booklet cannot be saved as a PDF file.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"A booklet cannot be saved as a PDF file.")]
        public string MBOX_CantBookletSavePDF {
            get {
                return ((string)(this["MBOX_CantBookletSavePDF"]));
            }
        }
        
        /// <summary>
        /// Message text stating that duplex printing cannot be saved as a PDF file.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Duplex printing cannot be saved as a PDF file.")]
        public string MBOX_CantDuplexSavePDF {
            get {
                return ((string)(this["MBOX_CantDuplexSavePDF"]));
            }
        }
        
        /// <summary>
        /// The verbatim literal turns the doubled quote into one, so the value is a closing quote
        /// followed by a period. It closes the text begun by MBOX_CantSameAs_Before.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@""".")]
        public string MBOX_CantSameAs_After {
            get {
                return ((string)(this["MBOX_CantSameAs_After"]));
            }
        }
        
        /// <summary>
        /// The value ends in an opening quote. Joined with a name and MBOX_CantSameAs_After, the
        /// name "Default" gives: The name cannot be the same as "Default".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"The name cannot be the same as """)]
        public string MBOX_CantSameAs_Before {
            get {
                return ((string)(this["MBOX_CantSameAs_Before"]));
            }
        }
        
        /// <summary>
        /// Message text asking for a name to be entered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Please enter a name.")]
        public string MBOX_CationInputText {
            get {
                return ((string)(this["MBOX_CationInputText"]));
            }
        }
        
        /// <summary>
        /// Message text asking whether to overwrite an existing file of the same name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"A file with this name exists. Overwrite it?")]
        public string MBOX_ConfirmOverwrite {
            get {
                return ((string)(this["MBOX_ConfirmOverwrite"]));
            }
        }
        
        /// <summary>
        /// Full question text with no name slot, unlike the MBOX_DELETE_BEFORE and
        /// MBOX_DELETE_AFTER pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Delete this template?")]
        public string MBOX_DELETETEMPLATE {
            get {
                return ((string)(this["MBOX_DELETETEMPLATE"]));
            }
        }
        
        /// <summary>
        /// The value is a closing quote followed by a question mark, completing the question begun
        /// by MBOX_DELETE_BEFORE.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"""?")]
        public string MBOX_DELETE_AFTER {
            get {
                return ((string)(this["MBOX_DELETE_AFTER"]));
            }
        }
        
        /// <summary>
        /// The value ends in an opening quote. With the name "A4" and MBOX_DELETE_AFTER, the joined
        /// text reads: Delete "A4"?
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Delete """)]
        public string MBOX_DELETE_BEFORE {
            get {
                return ((string)(this["MBOX_DELETE_BEFORE"]));
            }
        }
        
        /// <summary>
        /// Message text stating that the help file could not be opened.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"The help file could not be opened.")]
        public string MBOX_DisableOpenPDFHelp {
            get {
                return ((string)(this["MBOX_DisableOpenPDFHelp"]));
            }
        }
        
        /// <summary>
        /// Message text stating that the print job is not complete.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"The print job is not complete.")]
        public string MBOX_EOJISNOTINITED {
            get {
                return ((string)(this["MBOX_EOJISNOTINITED"]));
            }
        }
        
        /// <summary>
        /// Message text asking for the printer driver to be reinstalled because it is not set up
        /// correctly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"The printer driver is not set up correctly. Please reinstall it.")]
        public string MBOX_INVALIDREGISTORY {
            get {
                return ((string)(this["MBOX_INVALIDREGISTORY"]));
            }
        }
        
        /// <summary>
        /// Message text stating that the name contains characters that cannot be used.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"The name contains characters that cannot be used.")]
        public string MBOX_InvalidName {
            get {
                return ((string)(this["MBOX_InvalidName"]));
            }
        }
        
        /// <summary>
        /// Message text stating that the selected printer cannot be used.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"The selected printer cannot be used.")]
        public string MBOX_InvalidPrinterIsSelected {
            get {
                return ((string)(this["MBOX_InvalidPrinterIsSelected"]));
            }
        }
        
        /// <summary>
        /// Message text stating that a newer .NET Framework is needed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"This program needs a newer .NET Framework.")]
        public string MBOX_NEEDDOTNET2_0SP1ATERINSTALL {
            get {
                return ((string)(this["MBOX_NEEDDOTNET2_0SP1ATERINSTALL"]));
            }
        }
        
        /// <summary>
        /// Message text stating that a required module is missing and asking for reinstallation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"A module that the program needs is missing. Please reinstall it.")]
        public string MBOX_NEEDMODULE {
            get {
                return ((string)(this["MBOX_NEEDMODULE"]));
            }
        }
        
        /// <summary>
        /// Message text stating that the help file was not found, separate from
        /// MBOX_DisableOpenPDFHelp, which reports a failure to open it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"The help file was not found.")]
        public string MBOX_NOHelpFile {
            get {
                return ((string)(this["MBOX_NOHelpFile"]));
            }
        }
        
        /// <summary>
        /// Message text stating that the printer does not support duplex printing with the current
        /// settings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"The printer does not support duplex printing with these settings.")]
        public string MBOX_NOSUPPORTDUPLEXLIMITATION {
            get {
                return ((string)(this["MBOX_NOSUPPORTDUPLEXLIMITATION"]));
            }
        }
        
        /// <summary>
        /// Message text stating that no supported printer is installed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"No supported printer is installed.")]
        public string MBOX_NOSUPPORTPRINTEERS {
            get {
                return ((string)(this["MBOX_NOSUPPORTPRINTEERS"]));
            }
        }
        
        /// <summary>
        /// Message text stating that the printer does not support colour printing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"The printer does not support colour printing.")]
        public string MBOX_NOTSUPPORTCOLOR {
            get {
                return ((string)(this["MBOX_NOTSUPPORTCOLOR"]));
            }
        }
        
        /// <summary>
        /// The doubled quotes in the verbatim literal become single quotes around the driver name
        /// in the stored value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"The printer driver ""EMFWriter"" is not installed.")]
        public string MBOX_NoEPDDriver {
            get {
                return ((string)(this["MBOX_NoEPDDriver"]));
            }
        }
        
        /// <summary>
        /// Message text stating that there is no page to print.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"There is no page to print.")]
        public string MBOX_NoPrintPage {
            get {
                return ((string)(this["MBOX_NoPrintPage"]));
            }
        }
        
        /// <summary>
        /// Message text stating that there is no page to save.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"There is no page to save.")]
        public string MBOX_NoSavePDFPage {
            get {
                return ((string)(this["MBOX_NoSavePDFPage"]));
            }
        }
        
        /// <summary>
        /// Confirmation text asking whether to delete the selected pages.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Delete the selected pages?")]
        public string MBOX_PAGEDELETE {
            get {
                return ((string)(this["MBOX_PAGEDELETE"]));
            }
        }
        
        /// <summary>
        /// Message text stating that the number of pages is over the limit. The limit itself is not
        /// part of this value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"The number of pages is over the limit.")]
        public string MBOX_PAGEOVER {
            get {
                return ((string)(this["MBOX_PAGEOVER"]));
            }
        }
        
        /// <summary>
        /// Confirmation text asking whether to restore the deleted pages.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Restore the deleted pages?")]
        public string MBOX_PAGERESTORE {
            get {
                return ((string)(this["MBOX_PAGERESTORE"]));
            }
        }
        
        /// <summary>
        /// Failure text for saving a file, paired with MBOX_PDFOUT_OK for success.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"The file could not be saved.")]
        public string MBOX_PDFOUT_NG {
            get {
                return ((string)(this["MBOX_PDFOUT_NG"]));
            }
        }
        
        /// <summary>
        /// Success text for saving a file, paired with MBOX_PDFOUT_NG.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"The file was saved.")]
        public string MBOX_PDFOUT_OK {
            get {
                return ((string)(this["MBOX_PDFOUT_OK"]));
            }
        }
        
        /// <summary>
        /// Message text defaulting to "Printing failed.".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Printing failed.")]
        public string MBOX_PrintFailed {
            get {
                return ((string)(this["MBOX_PrintFailed"]));
            }
        }
        
        /// <summary>
        /// Message text stating that the document could not be handed to the running program.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"The document could not be handed to the running program.")]
        public string MBOX_ProcessCommunicationError {
            get {
                return ((string)(this["MBOX_ProcessCommunicationError"]));
            }
        }
        
        /// <summary>
        /// Confirmation text for quitting, warning that the pages will be discarded.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Quit the program? The pages will be discarded.")]
        public string MBOX_QUITCATION {
            get {
                return ((string)(this["MBOX_QUITCATION"]));
            }
        }
        
        /// <summary>
        /// Message text stating that the template settings have been restored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"The template settings are restored.")]
        public string MBOX_ReturnTemplateSetting {
            get {
                return ((string)(this["MBOX_ReturnTemplateSetting"]));
            }
        }
        
        /// <summary>
        /// Closing quote and question mark, completing the question begun by
        /// MBOX_SaveChangedSetup_Before.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"""?")]
        public string MBOX_SaveChangedSetup_After {
            get {
                return ((string)(this["MBOX_SaveChangedSetup_After"]));
            }
        }
        
        /// <summary>
        /// Ends in an opening quote. With the name "Default" and the _After part, the text reads:
        /// Save the changed settings to "Default"?
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Save the changed settings to """)]
        public string MBOX_SaveChangedSetup_Before {
            get {
                return ((string)(this["MBOX_SaveChangedSetup_Before"]));
            }
        }
        
        /// <summary>
        /// Message text stating that the template was deleted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"The template was deleted.")]
        public string MBOX_TemplateDelated {
            get {
                return ((string)(this["MBOX_TemplateDelated"]));
            }
        }
        
        /// <summary>
        /// Read-only title string, defaulting to "Print Front".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Print Front")]
        public string Text_AppTitle {
            get {
                return ((string)(this["Text_AppTitle"]));
            }
        }
        
        /// <summary>
        /// Text defaulting to "Blank page".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Blank page")]
        public string Text_BlankPage {
            get {
                return ((string)(this["Text_BlankPage"]));
            }
        }
        
        /// <summary>
        /// One of a pair of unit texts, defaulting to "1 booklet". Its counterpart
        /// Text_Booklet_UnitAll reads "All pages".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"1 booklet")]
        public string Text_Booklet_Unit1 {
            get {
                return ((string)(this["Text_Booklet_Unit1"]));
            }
        }
        
        /// <summary>
        /// Counterpart of Text_Booklet_Unit1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"All pages")]
        public string Text_Booklet_UnitAll {
            get {
                return ((string)(this["Text_Booklet_UnitAll"]));
            }
        }
        
        /// <summary>
        /// Name text defaulting to "Default", which is also the sample name used in the composed
        /// messages above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Default")]
        public string Text_DefalutTemplateName {
            get {
                return ((string)(this["Text_DefalutTemplateName"]));
            }
        }
        
        /// <summary>
        /// The leading space lets the suffix attach directly to a name. "Default" + " (modified)"
        /// gives "Default (modified)".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@" (modified)")]
        public string Text_EditTemplate {
            get {
                return ((string)(this["Text_EditTemplate"]));
            }
        }
        
        /// <summary>
        /// The leading space lets the suffix attach to a title, so "Print Front" + " -
        /// converting..." reads "Print Front - converting...".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@" - converting...")]
        public string Text_ImageConvTitle {
            get {
                return ((string)(this["Text_ImageConvTitle"]));
            }
        }
        
        /// <summary>
        /// Text defaulting to "Last page".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Last page")]
        public string Text_InsertLastPage {
            get {
                return ((string)(this["Text_InsertLastPage"]));
            }
        }
        
        /// <summary>
        /// Holds a degree sign. It is one of three rotation choices together with the NotRotate and
        /// Right90 entries.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Rotate left 90°")]
        public string Text_MixedStyle_Left90 {
            get {
                return ((string)(this["Text_MixedStyle_Left90"]));
            }
        }
        
        /// <summary>
        /// Choice text defaulting to "Do not rotate".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Do not rotate")]
        public string Text_MixedStyle_NotRotate {
            get {
                return ((string)(this["Text_MixedStyle_NotRotate"]));
            }
        }
        
        /// <summary>
        /// Holds a degree sign, like Text_MixedStyle_Left90.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Rotate right 90°")]
        public string Text_MixedStyle_Right90 {
            get {
                return ((string)(this["Text_MixedStyle_Right90"]));
            }
        }
        
        /// <summary>
        /// One of two line-style texts, defaulting to "None". Its counterpart is Text_Nup_Solid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"None")]
        public string Text_Nup_None {
            get {
                return ((string)(this["Text_Nup_None"]));
            }
        }
        
        /// <summary>
        /// Line-style text defaulting to "Solid line".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Solid line")]
        public string Text_Nup_Solid {
            get {
                return ((string)(this["Text_Nup_Solid"]));
            }
        }
        
        /// <summary>
        /// Choice text defaulting to "Same as paper size".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Same as paper size")]
        public string Text_OutputPaperIsSameasPaperSize {
            get {
                return ((string)(this["Text_OutputPaperIsSameasPaperSize"]));
            }
        }
        
        /// <summary>
        /// Text defaulting to "(No title)", parentheses included.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"(No title)")]
        public string Text_PRINTJOBNoTitle {
            get {
                return ((string)(this["Text_PRINTJOBNoTitle"]));
            }
        }
        
        /// <summary>
        /// One of three position texts, together with Left and Right.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Center")]
        public string Text_Position_Center {
            get {
                return ((string)(this["Text_Position_Center"]));
            }
        }
        
        /// <summary>
        /// Position text defaulting to "Left".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Left")]
        public string Text_Position_Left {
            get {
                return ((string)(this["Text_Position_Left"]));
            }
        }
        
        /// <summary>
        /// Position text defaulting to "Right".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Right")]
        public string Text_Position_Right {
            get {
                return ((string)(this["Text_Position_Right"]));
            }
        }
        
        /// <summary>
        /// One of six layer texts that pair footer, header and watermark each with a behind and an
        /// in-front wording.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Footer behind")]
        public string Text_PrintLayer_FooterBack {
            get {
                return ((string)(this["Text_PrintLayer_FooterBack"]));
            }
        }
        
        /// <summary>
        /// Layer text defaulting to "Footer in front".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Footer in front")]
        public string Text_PrintLayer_FooterFore {
            get {
                return ((string)(this["Text_PrintLayer_FooterFore"]));
            }
        }
        
        /// <summary>
        /// Layer text defaulting to "Header behind".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Header behind")]
        public string Text_PrintLayer_HeaderBack {
            get {
                return ((string)(this["Text_PrintLayer_HeaderBack"]));
            }
        }
        
        /// <summary>
        /// Layer text defaulting to "Header in front".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Header in front")]
        public string Text_PrintLayer_HeaderFore {
            get {
                return ((string)(this["Text_PrintLayer_HeaderFore"]));
            }
        }
        
        /// <summary>
        /// Layer text defaulting to "Watermark behind".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Watermark behind")]
        public string Text_PrintLayer_WatermarkBack {
            get {
                return ((string)(this["Text_PrintLayer_WatermarkBack"]));
            }
        }
        
        /// <summary>
        /// Layer text defaulting to "Watermark in front".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Watermark in front")]
        public string Text_PrintLayer_WatermarkFore {
            get {
                return ((string)(this["Text_PrintLayer_WatermarkFore"]));
            }
        }
        
        /// <summary>
        /// One of three sheet-range texts, together with Text_PrintSheet_All and
        /// Text_PrintSheet_Allbut1st.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"First sheet only")]
        public string Text_PrintSheet_1stonly {
            get {
                return ((string)(this["Text_PrintSheet_1stonly"]));
            }
        }
        
        /// <summary>
        /// Sheet-range text defaulting to "All sheets".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"All sheets")]
        public string Text_PrintSheet_All {
            get {
                return ((string)(this["Text_PrintSheet_All"]));
            }
        }
        
        /// <summary>
        /// Sheet-range text defaulting to "All but the first sheet".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"All but the first sheet")]
        public string Text_PrintSheet_Allbut1st {
            get {
                return ((string)(this["Text_PrintSheet_Allbut1st"]));
            }
        }
        
        /// <summary>
        /// The lowercase default "sheets" has no leading space, so a number needs a separator added
        /// before it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"sheets")]
        public string Text_Sheet {
            get {
                return ((string)(this["Text_Sheet"]));
            }
        }
    }
}
