/*
 * Supplies the captions, control positions and control sizes for a set of Windows Forms dialogs as
 * strongly typed settings, grouped by the F300 to F314 name prefixes. Every property reads one
 * entry from the ApplicationSettingsBase store through its string indexer and casts the boxed
 * result back to string, Point, Size or FormStartPosition. Application-scoped entries have only a
 * getter and fall back to the text in their DefaultSettingValue attribute unless the application
 * configuration supplies another value. The FormLocation and FormStartPosition entries are the
 * only user-scoped ones and the only ones with setters; a value assigned to them stays in memory
 * until the base class's Save is called.
 */
namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint {
    
    
    internal sealed partial class MultiLanguage : global::System.Configuration.ApplicationSettingsBase {
        /// <summary>
        /// Read-only caption for the F300 window. The indexer key must match the property name
        /// character for character, because ApplicationSettingsBase registers each setting under
        /// the name of the property that declares it; a misspelt key makes the indexer throw
        /// SettingsPropertyNotFoundException rather than return the default "Booklet". The same
        /// word is the default of F306_BookletRadioButtonText, but the two are separate entries, so
        /// giving one of them new text in configuration leaves the other unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Booklet")]
        public string F300_FormText {
            get {
                // The indexer returns object, so the explicit cast is what gives callers a string;
                // it throws InvalidCastException if the stored value is some other type. The base
                // class loads stored values when the settings are first accessed and serves later
                // reads from memory, so repeated reads of this caption cost only a lookup.
                return ((string)(this["F300_FormText"]));
            }
        }
        
        /// <summary>
        /// Caption for the box whose corner and extent come from F300_BindingGroupLocation and
        /// F300_BindingGroupSize. With no setter, other text can only come from the application
        /// configuration file. Code cannot assign it at run time, so text for another language has
        /// to be supplied there as well.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Binding")]
        public string F300_BindingGroupText {
            get {
                return ((string)(this["F300_BindingGroupText"]));
            }
        }
        
        /// <summary>
        /// Caption for the box laid out by F300_UnitGroupLocation and F300_UnitGroupSize, which
        /// sits directly below the binding box. Reads follow the same indexer-and-cast path as
        /// every other string entry in the class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Printing Unit")]
        public string F300_UnitGroupText {
            get {
                return ((string)(this["F300_UnitGroupText"]));
            }
        }
        
        /// <summary>
        /// Caption for the box laid out by F300_GutterGroupLocation and F300_GutterGroupSize, the
        /// third box in the F300 column. Its default "Gutter" is plain text and is not linked to
        /// the gutter label entry below it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Gutter")]
        public string F300_GutterGroupText {
            get {
                return ((string)(this["F300_GutterGroupText"]));
            }
        }
        
        /// <summary>
        /// The default label names millimetres and a span of 0 to 50, but this property only
        /// returns text. Nothing in this class applies that span to a number, so changing the label
        /// in configuration changes what the user reads and nothing else.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("mm ( 0 - 50 )")]
        public string F300_LabelGutterText {
            get {
                return ((string)(this["F300_LabelGutterText"]));
            }
        }
        
        /// <summary>
        /// Caption for the fourth box in the F300 column, laid out by F300_MixedStyleGroupLocation
        /// and F300_MixedStyleGroupSize. Like the other captions it is read-only at run time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Mixed Page Orientation")]
        public string F300_MixedStyleGroupText {
            get {
                return ((string)(this["F300_MixedStyleGroupText"]));
            }
        }
        
        /// <summary>
        /// Button captions get one entry per dialog: F300, F301, F302, F303 and F304 each declare
        /// their own OK text, all with the default "OK". A configured value for one dialog's key
        /// therefore does not carry over to the others.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("OK")]
        public string F300_OKButtonText {
            get {
                return ((string)(this["F300_OKButtonText"]));
            }
        }
        
        /// <summary>
        /// Default "Cancel", declared separately for each dialog prefix in the same way as the OK
        /// caption, so every Cancel button can be given different text on its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Cancel")]
        public string F300_CancelButtonText {
            get {
                return ((string)(this["F300_CancelButtonText"]));
            }
        }
        
        /// <summary>
        /// Default "Help". F300, F302 and F303 declare Help captions; each is an independent key
        /// with an identical default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Help")]
        public string F300_HelpButtonText {
            get {
                return ((string)(this["F300_HelpButtonText"]));
            }
        }
        
        /// <summary>
        /// Window position for the F300 dialog, user-scoped so each user keeps an own value. The
        /// default string "0, 0" is converted to Point(0, 0) when the setting is first read; a
        /// value stored by Save takes precedence over that default from then on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point F300_FormLocation {
            get {
                // The cast unboxes the stored object, which must be a System.Drawing.Point; Point
                // is a value type, so callers get their own copy and changing its X or Y does not
                // alter the stored setting until the whole value is assigned back.
                return ((global::System.Drawing.Point)(this["F300_FormLocation"]));
            }
            // Unlike the application-scoped entries, this one has a setter, so code can record
            // where the dialog was last shown.
            set {
                // The base indexer raises SettingChanging first; a handler that sets Cancel stops
                // the assignment. Otherwise the value is stored in memory and PropertyChanged is
                // raised, and it is written to the user's settings only when Save is called.
                this["F300_FormLocation"] = value;
            }
        }
        
        /// <summary>
        /// Default "CenterParent" is parsed into the FormStartPosition member of that name. In
        /// Windows Forms, a form with StartPosition CenterParent is centred on its owner and its
        /// Location is ignored for the first placement; Location is honoured only with Manual.
        /// F300_FormLocation therefore affects where the dialog opens only if this entry is also
        /// changed to Manual.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CenterParent")]
        public global::System.Windows.Forms.FormStartPosition F300_FormStartPosition {
            get {
                // The unboxing cast requires the stored object to be exactly FormStartPosition; an
                // integer or string stored under this key would throw InvalidCastException here.
                return ((global::System.Windows.Forms.FormStartPosition)(this["F300_FormStartPosition"]));
            }
            set {
                // Writes through the same cancellable indexer as F300_FormLocation; Save is needed
                // before the new start position survives a restart.
                this["F300_FormStartPosition"] = value;
            }
        }
        
        /// <summary>
        /// Top-left corner of the binding box, 12 px in from the left and from the top. Point
        /// defaults are written as "x, y" and converted into a Point on first read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12, 12")]
        public global::System.Drawing.Point F300_BindingGroupLocation {
            get {
                return ((global::System.Drawing.Point)(this["F300_BindingGroupLocation"]));
            }
        }
        
        /// <summary>
        /// The binding box is 269 wide and 88 high, so with its corner at (12, 12) it covers x 12
        /// to 281 and y 12 to 100. The right edge 281 reappears as the right edge of the F300 Help
        /// button, and the bottom 100 sets where the unit box begins.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("269, 88")]
        public global::System.Drawing.Size F300_BindingGroupSize {
            get {
                return ((global::System.Drawing.Size)(this["F300_BindingGroupSize"]));
            }
        }
        
        /// <summary>
        /// Corner at (60, 20); with F300_BindingLeftSize of 60 by 60 it covers x 60 to 120 and y 20
        /// to 80.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60, 20")]
        public global::System.Drawing.Point F300_BindingLeftLocation {
            get {
                return ((global::System.Drawing.Point)(this["F300_BindingLeftLocation"]));
            }
        }
        
        /// <summary>
        /// A 60 by 60 square, the same extent as F300_BindingRightSize, so the two controls match
        /// in size.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60, 60")]
        public global::System.Drawing.Size F300_BindingLeftSize {
            get {
                return ((global::System.Drawing.Size)(this["F300_BindingLeftSize"]));
            }
        }
        
        /// <summary>
        /// Corner at (150, 20): it shares the top y of 20 with the left control, and the horizontal
        /// gap between them is 150 - 120 = 30 px.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("150, 20")]
        public global::System.Drawing.Point F300_BindingRightLocation {
            get {
                return ((global::System.Drawing.Point)(this["F300_BindingRightLocation"]));
            }
        }
        
        /// <summary>
        /// With 60 px width the right control ends at x 210, which is inside the 269 px width of
        /// the binding box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60, 60")]
        public global::System.Drawing.Size F300_BindingRightSize {
            get {
                return ((global::System.Drawing.Size)(this["F300_BindingRightSize"]));
            }
        }
        
        /// <summary>
        /// Placed at y 106: the binding box ends at 12 + 88 = 100, leaving a 6 px gap. The same 6
        /// px spacing separates every box in the F300 column and the boxes in most other dialogs
        /// here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12, 106")]
        public global::System.Drawing.Point F300_UnitGroupLocation {
            get {
                return ((global::System.Drawing.Point)(this["F300_UnitGroupLocation"]));
            }
        }
        
        /// <summary>
        /// 269 by 48; starting at y 106 the unit box ends at 154.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("269, 48")]
        public global::System.Drawing.Size F300_UnitGroupSize {
            get {
                return ((global::System.Drawing.Size)(this["F300_UnitGroupSize"]));
            }
        }
        
        /// <summary>
        /// Corner at (10, 18), an offset reused by the gutter and mixed-style selectors so the
        /// three selectors start at the same position inside their boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10, 18")]
        public global::System.Drawing.Point F300_SelectUnitLocation {
            get {
                return ((global::System.Drawing.Point)(this["F300_SelectUnitLocation"]));
            }
        }
        
        /// <summary>
        /// 249 wide: 10 + 249 = 259, leaving 269 - 259 = 10 px on the right, which equals the 10 px
        /// left margin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("249, 20")]
        public global::System.Drawing.Size F300_SelectUnitSize {
            get {
                return ((global::System.Drawing.Size)(this["F300_SelectUnitSize"]));
            }
        }
        
        /// <summary>
        /// y 160 = 154 (bottom of the unit box) + 6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12, 160")]
        public global::System.Drawing.Point F300_GutterGroupLocation {
            get {
                return ((global::System.Drawing.Point)(this["F300_GutterGroupLocation"]));
            }
        }
        
        /// <summary>
        /// 269 by 48, so the gutter box spans y 160 to 208.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("269, 48")]
        public global::System.Drawing.Size F300_GutterGroupSize {
            get {
                return ((global::System.Drawing.Size)(this["F300_GutterGroupSize"]));
            }
        }
        
        /// <summary>
        /// Same (10, 18) offset as F300_SelectUnitLocation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10, 18")]
        public global::System.Drawing.Point F300_SelectGutterLocation {
            get {
                return ((global::System.Drawing.Point)(this["F300_SelectGutterLocation"]));
            }
        }
        
        /// <summary>
        /// Only 100 by 19, narrower than the 249 px unit selector, so it ends at x 110 and leaves
        /// room for the millimetre label to its right.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100, 19")]
        public global::System.Drawing.Size F300_SelectGutterSize {
            get {
                return ((global::System.Drawing.Size)(this["F300_SelectGutterSize"]));
            }
        }
        
        /// <summary>
        /// Corner at (116, 22): 6 px right of the selector's right edge at 110, and 4 px lower than
        /// the selector top at 18, because the 12 px label is shorter than the 19 px selector.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("116, 22")]
        public global::System.Drawing.Point F300_LabelGutterLocation {
            get {
                return ((global::System.Drawing.Point)(this["F300_LabelGutterLocation"]));
            }
        }
        
        /// <summary>
        /// 77 by 12, so the label ends at x 193, inside the 269 px box width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("77, 12")]
        public global::System.Drawing.Size F300_LabelGutterSize {
            get {
                return ((global::System.Drawing.Size)(this["F300_LabelGutterSize"]));
            }
        }
        
        /// <summary>
        /// y 214 = 208 (bottom of the gutter box) + 6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12, 214")]
        public global::System.Drawing.Point F300_MixedStyleGroupLocation {
            get {
                return ((global::System.Drawing.Point)(this["F300_MixedStyleGroupLocation"]));
            }
        }
        
        /// <summary>
        /// 269 by 48; from y 214 the box ends at 262, the lowest box in the F300 column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("269, 48")]
        public global::System.Drawing.Size F300_MixedStyleGroupSize {
            get {
                return ((global::System.Drawing.Size)(this["F300_MixedStyleGroupSize"]));
            }
        }
        
        /// <summary>
        /// The (10, 18) offset again, keeping this selector aligned with the unit and gutter
        /// selectors.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10, 18")]
        public global::System.Drawing.Point F300_SelectMixedStyleLocation {
            get {
                return ((global::System.Drawing.Point)(this["F300_SelectMixedStyleLocation"]));
            }
        }
        
        /// <summary>
        /// Same 249 by 20 as F300_SelectUnitSize, giving the same 10 px margins on both sides.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("249, 20")]
        public global::System.Drawing.Size F300_SelectMixedStyleSize {
            get {
                return ((global::System.Drawing.Size)(this["F300_SelectMixedStyleSize"]));
            }
        }
        
        /// <summary>
        /// Buttons start at y 270, 8 px below the mixed-style box bottom at 262. The x of 44 is
        /// chosen so the row ends flush with the boxes: 44 + 3 × 75 + 2 × 6 = 281.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("44, 270")]
        public global::System.Drawing.Point F300_OKButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F300_OKButtonLocation"]));
            }
        }
        
        /// <summary>
        /// 75 by 23, the button size used for every OK, Cancel, Help, Save, Delete and Select
        /// button in this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F300_OKButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F300_OKButtonSize"]));
            }
        }
        
        /// <summary>
        /// x 125 = 44 + 75 + 6, one 6 px gap after the OK button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("125, 270")]
        public global::System.Drawing.Point F300_CancelButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F300_CancelButtonLocation"]));
            }
        }
        
        /// <summary>
        /// Same 75 by 23 as the OK button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F300_CancelButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F300_CancelButtonSize"]));
            }
        }
        
        /// <summary>
        /// x 206 = 125 + 75 + 6; the button ends at 206 + 75 = 281, the same right edge as the
        /// boxes above (12 + 269).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("206, 270")]
        public global::System.Drawing.Point F300_HelpButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F300_HelpButtonLocation"]));
            }
        }
        
        /// <summary>
        /// Same 75 by 23 as the other two buttons in the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F300_HelpButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F300_HelpButtonSize"]));
            }
        }
        
        /// <summary>
        /// Caption for the F301 window, default "Date and Time".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Date and Time")]
        public string F301_FormText {
            get {
                return ((string)(this["F301_FormText"]));
            }
        }
        
        /// <summary>
        /// Default "Format", the same text as F304_PageFormatGroupText; the two are separate keys
        /// and can be given different text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Format")]
        public string F301_DateFormatGroupText {
            get {
                return ((string)(this["F301_DateFormatGroupText"]));
            }
        }
        
        /// <summary>
        /// F301 declares two button captions, OK and Cancel, each independent of the same-named
        /// entries of the other dialogs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("OK")]
        public string F301_OKButtonText {
            get {
                return ((string)(this["F301_OKButtonText"]));
            }
        }
        
        /// <summary>
        /// Default "Cancel", read through the same string cast as every other caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Cancel")]
        public string F301_CancelButtonText {
            get {
                return ((string)(this["F301_CancelButtonText"]));
            }
        }
        
        /// <summary>
        /// Writable window position for F301, default Point(0, 0); like the other FormLocation
        /// entries it is persisted only when Save runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point F301_FormLocation {
            get {
                // Unboxes to a Point copy; reassign the whole property to change the stored value.
                return ((global::System.Drawing.Point)(this["F301_FormLocation"]));
            }
            set {
                // Raises SettingChanging and PropertyChanged through the base indexer, like the
                // F300 setter.
                this["F301_FormLocation"] = value;
            }
        }
        
        /// <summary>
        /// Default CenterParent, so a stored F301_FormLocation has no effect on the first placement
        /// unless this value is changed to Manual.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CenterParent")]
        public global::System.Windows.Forms.FormStartPosition F301_FormStartPosition {
            get {
                return ((global::System.Windows.Forms.FormStartPosition)(this["F301_FormStartPosition"]));
            }
            set {
                // Stored in memory only until Save; Reload or Reset on the base class would
                // discard an unsaved change.
                this["F301_FormStartPosition"] = value;
            }
        }
        
        /// <summary>
        /// Corner at (12, 12), the same margin used by the F300 binding box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12, 12")]
        public global::System.Drawing.Point F301_DateFormatGroupLocation {
            get {
                return ((global::System.Drawing.Point)(this["F301_DateFormatGroupLocation"]));
            }
        }
        
        /// <summary>
        /// 253 by 250, so the box covers x 12 to 265 and y 12 to 262. F304_PageFormatGroupSize has
        /// the same default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("253, 250")]
        public global::System.Drawing.Size F301_DateFormatGroupSize {
            get {
                return ((global::System.Drawing.Size)(this["F301_DateFormatGroupSize"]));
            }
        }
        
        /// <summary>
        /// y 268 = 262 + 6, directly under the format box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("109, 268")]
        public global::System.Drawing.Point F301_OKButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F301_OKButtonLocation"]));
            }
        }
        
        /// <summary>
        /// The standard 75 by 23 button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F301_OKButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F301_OKButtonSize"]));
            }
        }
        
        /// <summary>
        /// x 190 = 109 + 75 + 6; the button ends at 265, lining up with the right edge of the
        /// format box (12 + 253).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("190, 268")]
        public global::System.Drawing.Point F301_CancelButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F301_CancelButtonLocation"]));
            }
        }
        
        /// <summary>
        /// Same 75 by 23 as the F301 OK button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F301_CancelButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F301_CancelButtonSize"]));
            }
        }
        
        /// <summary>
        /// Caption for the F302 window, default "Footer". F303 declares the same kinds of entries
        /// with "Header" in the corresponding names and texts.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Footer")]
        public string F302_FormText {
            get {
                return ((string)(this["F302_FormText"]));
            }
        }
        
        /// <summary>
        /// Caption for the top box, laid out by F302_FooterListGroupLocation and
        /// F302_FooterListGroupSize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Footer List")]
        public string F302_FooterListGroupText {
            get {
                return ((string)(this["F302_FooterListGroupText"]));
            }
        }
        
        /// <summary>
        /// The key carries the name NewButton but the default caption is "Save...", so searching
        /// for the visible text leads to this property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Save...")]
        public string F302_NewButtonText {
            get {
                return ((string)(this["F302_NewButtonText"]));
            }
        }
        
        /// <summary>
        /// Default "Delete", caption of the second button under the list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Delete")]
        public string F302_DeleteButtonText {
            get {
                return ((string)(this["F302_DeleteButtonText"]));
            }
        }
        
        /// <summary>
        /// Caption for the middle box, laid out by F302_FooterInformationGroupLocation and
        /// F302_FooterInformationGroupSize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Footer Information")]
        public string F302_FooterInformationGroupText {
            get {
                return ((string)(this["F302_FooterInformationGroupText"]));
            }
        }
        
        /// <summary>
        /// Default "String :" with a space before the colon, unlike "Position:", "Font:", "Size:"
        /// and "Color:"; the text is returned exactly as stored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("String :")]
        public string F302_LabelStringText {
            get {
                return ((string)(this["F302_LabelStringText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string F302_StringTextBoxText {
            get {
                return ((string)(this["F302_StringTextBoxText"]));
            }
        }
        
        /// <summary>
        /// Default "Page...", caption of the left button of the pair placed under the string text
        /// box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Page...")]
        public string F302_PageMacroButtonText {
            get {
                return ((string)(this["F302_PageMacroButtonText"]));
            }
        }
        
        /// <summary>
        /// Default "Date...", caption of the right button of the same pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Date...")]
        public string F302_DateMacroButtonText {
            get {
                return ((string)(this["F302_DateMacroButtonText"]));
            }
        }
        
        /// <summary>
        /// Default "Position:", label for the selector laid out by F302_SelectPositionLocation and
        /// F302_SelectPositionSize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Position:")]
        public string F302_LabelPositionText {
            get {
                return ((string)(this["F302_LabelPositionText"]));
            }
        }
        
        /// <summary>
        /// Default "Font:", label above the font text box and its Select button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Font:")]
        public string F302_LabelFontText {
            get {
                return ((string)(this["F302_LabelFontText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string F302_FontTextBoxText {
            get {
                return ((string)(this["F302_FontTextBoxText"]));
            }
        }
        
        /// <summary>
        /// Default "Select..."; F302_ColorSelectButtonText has the same default but is a separate
        /// key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Select...")]
        public string F302_FontSelectButtonText {
            get {
                return ((string)(this["F302_FontSelectButtonText"]));
            }
        }
        
        /// <summary>
        /// Default "Size:", label above the size selector.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Size:")]
        public string F302_LabelSizeText {
            get {
                return ((string)(this["F302_LabelSizeText"]));
            }
        }
        
        /// <summary>
        /// Default "Color:", label above the colour picture box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Color:")]
        public string F302_LabelColorText {
            get {
                return ((string)(this["F302_LabelColorText"]));
            }
        }
        
        /// <summary>
        /// Same "Select..." default as the font button; each can be changed independently.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Select...")]
        public string F302_ColorSelectButtonText {
            get {
                return ((string)(this["F302_ColorSelectButtonText"]));
            }
        }
        
        /// <summary>
        /// Caption for the bottom box, laid out by F302_PrintOptionGroupLocation and
        /// F302_PrintOptionGroupSize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Print Options")]
        public string F302_PrintOptionGroupText {
            get {
                return ((string)(this["F302_PrintOptionGroupText"]));
            }
        }
        
        /// <summary>
        /// Default "Print Sheet:", label for the first selector in the print-options box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Print Sheet:")]
        public string F302_LabelPrintText {
            get {
                return ((string)(this["F302_LabelPrintText"]));
            }
        }
        
        /// <summary>
        /// Default "Layer:", label for the second selector in the print-options box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Layer:")]
        public string F302_LabelLayerText {
            get {
                return ((string)(this["F302_LabelLayerText"]));
            }
        }
        
        /// <summary>
        /// F302 declares OK, Cancel and Help captions, each with its own key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("OK")]
        public string F302_OKButtonText {
            get {
                return ((string)(this["F302_OKButtonText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Cancel")]
        public string F302_CancelButtonText {
            get {
                return ((string)(this["F302_CancelButtonText"]));
            }
        }
        
        /// <summary>
        /// Default "Help", rightmost button of the F302 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Help")]
        public string F302_HelpButtonText {
            get {
                return ((string)(this["F302_HelpButtonText"]));
            }
        }
        
        /// <summary>
        /// Writable window position for F302, default Point(0, 0), persisted only by Save.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point F302_FormLocation {
            get {
                return ((global::System.Drawing.Point)(this["F302_FormLocation"]));
            }
            set {
                // The assignment runs the base indexer's SettingChanging and PropertyChanged
                // notifications, like the other FormLocation setters.
                this["F302_FormLocation"] = value;
            }
        }
        
        /// <summary>
        /// Default CenterParent; with that value the stored F302_FormLocation does not decide where
        /// the window first appears.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CenterParent")]
        public global::System.Windows.Forms.FormStartPosition F302_FormStartPosition {
            get {
                return ((global::System.Windows.Forms.FormStartPosition)(this["F302_FormStartPosition"]));
            }
            set {
                // A new start position is held in memory until Save writes the user-scoped values.
                this["F302_FormStartPosition"] = value;
            }
        }
        
        /// <summary>
        /// Top box corner at (12, 12).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12, 12")]
        public global::System.Drawing.Point F302_FooterListGroupLocation {
            get {
                return ((global::System.Drawing.Point)(this["F302_FooterListGroupLocation"]));
            }
        }
        
        /// <summary>
        /// 264 by 92, so the box covers x 12 to 276 and y 12 to 104. Every F302 box uses this 264
        /// px width, and 276 is also where the Help button ends.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("264, 92")]
        public global::System.Drawing.Size F302_FooterListGroupSize {
            get {
                return ((global::System.Drawing.Size)(this["F302_FooterListGroupSize"]));
            }
        }
        
        /// <summary>
        /// List box at (7, 19) inside the top box; the label and selector offsets in the lower
        /// boxes start from the same x of 7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7, 19")]
        public global::System.Drawing.Point F302_FooterListListBoxLocation {
            get {
                return ((global::System.Drawing.Point)(this["F302_FooterListListBoxLocation"]));
            }
        }
        
        /// <summary>
        /// 251 by 40: 7 + 251 = 258 leaves a 6 px right margin within 264, and the list ends at y
        /// 59.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("251, 40")]
        public global::System.Drawing.Size F302_FooterListListBoxSize {
            get {
                return ((global::System.Drawing.Size)(this["F302_FooterListListBoxSize"]));
            }
        }
        
        /// <summary>
        /// y 65 = 59 + 6, so the buttons sit 6 px below the list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("102, 65")]
        public global::System.Drawing.Point F302_NewButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F302_NewButtonLocation"]));
            }
        }
        
        /// <summary>
        /// Standard 75 by 23; from y 65 the button ends at 88, inside the 92 px box height.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F302_NewButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F302_NewButtonSize"]));
            }
        }
        
        /// <summary>
        /// x 183 = 102 + 75 + 6; the button ends at 258, flush with the list box's right edge.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("183, 65")]
        public global::System.Drawing.Point F302_DeleteButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F302_DeleteButtonLocation"]));
            }
        }
        
        /// <summary>
        /// Same 75 by 23 as the Save button beside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F302_DeleteButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F302_DeleteButtonSize"]));
            }
        }
        
        /// <summary>
        /// y 110 = 104 + 6, directly under the list box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12, 110")]
        public global::System.Drawing.Point F302_FooterInformationGroupLocation {
            get {
                return ((global::System.Drawing.Point)(this["F302_FooterInformationGroupLocation"]));
            }
        }
        
        /// <summary>
        /// 264 by 210, the tallest F302 box; from y 110 it ends at 320.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("264, 210")]
        public global::System.Drawing.Size F302_FooterInformationGroupSize {
            get {
                return ((global::System.Drawing.Size)(this["F302_FooterInformationGroupSize"]));
            }
        }
        
        /// <summary>
        /// Label corner at (7, 19); the label ends at y 31 with its 12 px height.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7, 19")]
        public global::System.Drawing.Point F302_LabelStringLocation {
            get {
                return ((global::System.Drawing.Point)(this["F302_LabelStringLocation"]));
            }
        }
        
        /// <summary>
        /// 43 by 12, wide enough for the default "String :" text at the default font, though
        /// nothing here checks that.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("43, 12")]
        public global::System.Drawing.Size F302_LabelStringSize {
            get {
                return ((global::System.Drawing.Size)(this["F302_LabelStringSize"]));
            }
        }
        
        /// <summary>
        /// Indented to x 20, 13 px further in than the label, and at y 35, 4 px below the label's
        /// bottom at 31.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20, 35")]
        public global::System.Drawing.Point F302_StringTextBoxLocation {
            get {
                return ((global::System.Drawing.Point)(this["F302_StringTextBoxLocation"]));
            }
        }
        
        /// <summary>
        /// 238 by 19: 20 + 238 = 258, matching the right edge used by the buttons and selectors; it
        /// ends at y 54.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("238, 19")]
        public global::System.Drawing.Size F302_StringTextBoxSize {
            get {
                return ((global::System.Drawing.Size)(this["F302_StringTextBoxSize"]));
            }
        }
        
        /// <summary>
        /// y 58 = 54 + 4, and x 102 matches the Save button in the box above, so the two button
        /// pairs line up vertically.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("102, 58")]
        public global::System.Drawing.Point F302_PageMacroButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F302_PageMacroButtonLocation"]));
            }
        }
        
        /// <summary>
        /// Standard 75 by 23; the pair ends at y 81.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F302_PageMacroButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F302_PageMacroButtonSize"]));
            }
        }
        
        /// <summary>
        /// x 183 = 102 + 75 + 6, the same column as the Delete button above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("183, 58")]
        public global::System.Drawing.Point F302_DateMacroButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F302_DateMacroButtonLocation"]));
            }
        }
        
        /// <summary>
        /// Same 75 by 23 size as the Page button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F302_DateMacroButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F302_DateMacroButtonSize"]));
            }
        }
        
        /// <summary>
        /// y 86, 5 px below the macro buttons' bottom at 81.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7, 86")]
        public global::System.Drawing.Point F302_LabelPositionLocation {
            get {
                return ((global::System.Drawing.Point)(this["F302_LabelPositionLocation"]));
            }
        }
        
        /// <summary>
        /// 50 by 12; the label ends at y 98.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50, 12")]
        public global::System.Drawing.Size F302_LabelPositionSize {
            get {
                return ((global::System.Drawing.Size)(this["F302_LabelPositionSize"]));
            }
        }
        
        /// <summary>
        /// (20, 101): the same 20 px indent as the string text box, 3 px below the label's bottom
        /// at 98.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20, 101")]
        public global::System.Drawing.Point F302_SelectPositionLocation {
            get {
                return ((global::System.Drawing.Point)(this["F302_SelectPositionLocation"]));
            }
        }
        
        /// <summary>
        /// 238 by 20, ending at x 258 and y 121.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("238, 20")]
        public global::System.Drawing.Size F302_SelectPositionSize {
            get {
                return ((global::System.Drawing.Size)(this["F302_SelectPositionSize"]));
            }
        }
        
        /// <summary>
        /// y 127 = 121 + 6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7, 127")]
        public global::System.Drawing.Point F302_LabelFontLocation {
            get {
                return ((global::System.Drawing.Point)(this["F302_LabelFontLocation"]));
            }
        }
        
        /// <summary>
        /// 30 by 12; the label ends at y 139.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30, 12")]
        public global::System.Drawing.Size F302_LabelFontSize {
            get {
                return ((global::System.Drawing.Size)(this["F302_LabelFontSize"]));
            }
        }
        
        /// <summary>
        /// (20, 142): same indent, 3 px below the label's bottom at 139.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20, 142")]
        public global::System.Drawing.Point F302_FontTextBoxLocation {
            get {
                return ((global::System.Drawing.Point)(this["F302_FontTextBoxLocation"]));
            }
        }
        
        /// <summary>
        /// 157 by 19 instead of the full 238, ending at x 177 so the Select button fits to its
        /// right.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("157, 19")]
        public global::System.Drawing.Size F302_FontTextBoxSize {
            get {
                return ((global::System.Drawing.Size)(this["F302_FontTextBoxSize"]));
            }
        }
        
        /// <summary>
        /// x 183 = 177 + 6. y 138 is 4 px above the text box, and because the button is 23 high
        /// against the box's 19, both end at y 161.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("183, 138")]
        public global::System.Drawing.Point F302_FontSelectButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F302_FontSelectButtonLocation"]));
            }
        }
        
        /// <summary>
        /// Standard 75 by 23; the button ends at x 258, the shared right edge of this box's
        /// controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F302_FontSelectButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F302_FontSelectButtonSize"]));
            }
        }
        
        /// <summary>
        /// y 164, 3 px below the font row's bottom at 161.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7, 164")]
        public global::System.Drawing.Point F302_LabelSizeLocation {
            get {
                return ((global::System.Drawing.Point)(this["F302_LabelSizeLocation"]));
            }
        }
        
        /// <summary>
        /// 28 by 12; shares its y of 164 with the colour label, so both labels sit on one line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("28, 12")]
        public global::System.Drawing.Size F302_LabelSizeSize {
            get {
                return ((global::System.Drawing.Size)(this["F302_LabelSizeSize"]));
            }
        }
        
        /// <summary>
        /// (20, 179): same indent as the other controls, 3 px below the labels' bottom at 176.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20, 179")]
        public global::System.Drawing.Point F302_SelectSizeLocation {
            get {
                return ((global::System.Drawing.Point)(this["F302_SelectSizeLocation"]));
            }
        }
        
        /// <summary>
        /// 75 by 19, ending at x 95, which leaves room for the colour controls starting at x 106.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 19")]
        public global::System.Drawing.Size F302_SelectSizeSize {
            get {
                return ((global::System.Drawing.Size)(this["F302_SelectSizeSize"]));
            }
        }
        
        /// <summary>
        /// x 106 is 11 px right of the size selector's end at 95; same y as the size label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("106, 164")]
        public global::System.Drawing.Point F302_LabelColorLocation {
            get {
                return ((global::System.Drawing.Point)(this["F302_LabelColorLocation"]));
            }
        }
        
        /// <summary>
        /// 34 by 12; the label ends at x 140.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("34, 12")]
        public global::System.Drawing.Size F302_LabelColorSize {
            get {
                return ((global::System.Drawing.Size)(this["F302_LabelColorSize"]));
            }
        }
        
        /// <summary>
        /// (131, 179): same y as the size selector so the two sit side by side.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("131, 179")]
        public global::System.Drawing.Point F302_PictureColorLocation {
            get {
                return ((global::System.Drawing.Point)(this["F302_PictureColorLocation"]));
            }
        }
        
        /// <summary>
        /// 46 by 19: 131 + 46 = 177, the same right edge as the font text box, and it ends at y
        /// 198.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("46, 19")]
        public global::System.Drawing.Size F302_PictureColorSize {
            get {
                return ((global::System.Drawing.Size)(this["F302_PictureColorSize"]));
            }
        }
        
        /// <summary>
        /// x 183 = 177 + 6, the same column as the font Select button; y 175 is 4 px above the
        /// picture box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("183, 175")]
        public global::System.Drawing.Point F302_ColorSelectButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F302_ColorSelectButtonLocation"]));
            }
        }
        
        /// <summary>
        /// 75 by 23: 175 + 23 = 198, so the button ends at the same y as the picture box, and its
        /// right edge is 258.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F302_ColorSelectButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F302_ColorSelectButtonSize"]));
            }
        }
        
        /// <summary>
        /// y 326 = 320 + 6, below the information box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12, 326")]
        public global::System.Drawing.Point F302_PrintOptionGroupLocation {
            get {
                return ((global::System.Drawing.Point)(this["F302_PrintOptionGroupLocation"]));
            }
        }
        
        /// <summary>
        /// 264 by 109; from y 326 the box ends at 435.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("264, 109")]
        public global::System.Drawing.Size F302_PrintOptionGroupSize {
            get {
                return ((global::System.Drawing.Size)(this["F302_PrintOptionGroupSize"]));
            }
        }
        
        /// <summary>
        /// Label at (7, 19), the same start as the string label in the box above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7, 19")]
        public global::System.Drawing.Point F302_LabelPrintLocation {
            get {
                return ((global::System.Drawing.Point)(this["F302_LabelPrintLocation"]));
            }
        }
        
        /// <summary>
        /// 65 by 12, the widest label in F302, matching its longer "Print Sheet:" default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("65, 12")]
        public global::System.Drawing.Size F302_LabelPrintSize {
            get {
                return ((global::System.Drawing.Size)(this["F302_LabelPrintSize"]));
            }
        }
        
        /// <summary>
        /// x 21 indents this selector one pixel more than the 20 used in the information box; the
        /// value is returned as stored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("21, 34")]
        public global::System.Drawing.Point F302_SelectPrintLocation {
            get {
                return ((global::System.Drawing.Point)(this["F302_SelectPrintLocation"]));
            }
        }
        
        /// <summary>
        /// 237 by 20: 21 + 237 = 258, the shared right edge; the selector ends at y 54.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("237, 20")]
        public global::System.Drawing.Size F302_SelectPrintSize {
            get {
                return ((global::System.Drawing.Size)(this["F302_SelectPrintSize"]));
            }
        }
        
        /// <summary>
        /// y 61 = 54 + 7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7, 61")]
        public global::System.Drawing.Point F302_LabelLayerLocation {
            get {
                return ((global::System.Drawing.Point)(this["F302_LabelLayerLocation"]));
            }
        }
        
        /// <summary>
        /// 35 by 12, ending at y 73.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("35, 12")]
        public global::System.Drawing.Size F302_LabelLayerSize {
            get {
                return ((global::System.Drawing.Size)(this["F302_LabelLayerSize"]));
            }
        }
        
        /// <summary>
        /// (21, 76): same x as the print-sheet selector, 3 px below the label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("21, 76")]
        public global::System.Drawing.Point F302_SelectLayerLocation {
            get {
                return ((global::System.Drawing.Point)(this["F302_SelectLayerLocation"]));
            }
        }
        
        /// <summary>
        /// 237 by 20; ends at y 96, leaving 13 px inside the 109 px box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("237, 20")]
        public global::System.Drawing.Size F302_SelectLayerSize {
            get {
                return ((global::System.Drawing.Size)(this["F302_SelectLayerSize"]));
            }
        }
        
        /// <summary>
        /// y 441 = 435 + 6. The row width 3 × 75 + 2 × 6 = 237 starting at 39 ends at 276, the
        /// boxes' right edge.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("39, 441")]
        public global::System.Drawing.Point F302_OKButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F302_OKButtonLocation"]));
            }
        }
        
        /// <summary>
        /// Standard 75 by 23.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F302_OKButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F302_OKButtonSize"]));
            }
        }
        
        /// <summary>
        /// x 120 = 39 + 75 + 6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("120, 441")]
        public global::System.Drawing.Point F302_CancelButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F302_CancelButtonLocation"]));
            }
        }
        
        /// <summary>
        /// Same 75 by 23.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F302_CancelButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F302_CancelButtonSize"]));
            }
        }
        
        /// <summary>
        /// x 201 = 120 + 75 + 6; the button ends at 276, flush with the boxes above (12 + 264).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("201, 441")]
        public global::System.Drawing.Point F302_HelpButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F302_HelpButtonLocation"]));
            }
        }
        
        /// <summary>
        /// Same 75 by 23 as its neighbours.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F302_HelpButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F302_HelpButtonSize"]));
            }
        }
        
        /// <summary>
        /// Caption for the F303 window, default "Header". Every F303 geometry default equals the
        /// one in the matching F302 entry, and the text defaults differ only in this caption and
        /// the two group captions, so both windows show the same layout unless configuration
        /// changes one of them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Header")]
        public string F303_FormText {
            get {
                return ((string)(this["F303_FormText"]));
            }
        }
        
        /// <summary>
        /// Default "Header List", the counterpart of F302_FooterListGroupText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Header List")]
        public string F303_HeaderListGroupText {
            get {
                return ((string)(this["F303_HeaderListGroupText"]));
            }
        }
        
        /// <summary>
        /// As in F302, the NewButton key holds the default caption "Save...".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Save...")]
        public string F303_NewButtonText {
            get {
                return ((string)(this["F303_NewButtonText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Delete")]
        public string F303_DeleteButtonText {
            get {
                return ((string)(this["F303_DeleteButtonText"]));
            }
        }
        
        /// <summary>
        /// Default "Header Information", the counterpart of F302_FooterInformationGroupText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Header Information")]
        public string F303_HeaderInformationGroupText {
            get {
                return ((string)(this["F303_HeaderInformationGroupText"]));
            }
        }
        
        /// <summary>
        /// Same "String :" default as the F302 label, stored under its own key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("String :")]
        public string F303_LabelStringText {
            get {
                return ((string)(this["F303_LabelStringText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string F303_StringTextBoxText {
            get {
                return ((string)(this["F303_StringTextBoxText"]));
            }
        }
        
        /// <summary>
        /// "Page..." and "Date..." match the F302 macro button defaults; each dialog reads only its
        /// own keys.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Page...")]
        public string F303_PageMacroButtonText {
            get {
                return ((string)(this["F303_PageMacroButtonText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Date...")]
        public string F303_DateMacroButtonText {
            get {
                return ((string)(this["F303_DateMacroButtonText"]));
            }
        }
        
        /// <summary>
        /// The position, font, size and colour labels repeat the F302 defaults.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Position:")]
        public string F303_LabelPositionText {
            get {
                return ((string)(this["F303_LabelPositionText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Font:")]
        public string F303_LabelFontText {
            get {
                return ((string)(this["F303_LabelFontText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string F303_FontTextBoxText {
            get {
                return ((string)(this["F303_FontTextBoxText"]));
            }
        }
        
        /// <summary>
        /// "Select..." is shared as a default by the F303 font and colour buttons, each with its
        /// own key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Select...")]
        public string F303_FontSelectButtonText {
            get {
                return ((string)(this["F303_FontSelectButtonText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Size:")]
        public string F303_LabelSizeText {
            get {
                return ((string)(this["F303_LabelSizeText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Color:")]
        public string F303_LabelColorText {
            get {
                return ((string)(this["F303_LabelColorText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Select...")]
        public string F303_ColorSelectButtonText {
            get {
                return ((string)(this["F303_ColorSelectButtonText"]));
            }
        }
        
        /// <summary>
        /// The print-options caption and its two labels repeat the F302 defaults.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Print Options")]
        public string F303_PrintOptionGroupText {
            get {
                return ((string)(this["F303_PrintOptionGroupText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Print Sheet:")]
        public string F303_LabelPrintText {
            get {
                return ((string)(this["F303_LabelPrintText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Layer:")]
        public string F303_LabelLayerText {
            get {
                return ((string)(this["F303_LabelLayerText"]));
            }
        }
        
        /// <summary>
        /// OK, Cancel and Help captions for F303, independent of the F302 ones despite the equal
        /// defaults.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("OK")]
        public string F303_OKButtonText {
            get {
                return ((string)(this["F303_OKButtonText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Cancel")]
        public string F303_CancelButtonText {
            get {
                return ((string)(this["F303_CancelButtonText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Help")]
        public string F303_HelpButtonText {
            get {
                return ((string)(this["F303_HelpButtonText"]));
            }
        }
        
        /// <summary>
        /// Writable window position for F303, default Point(0, 0), separate from F302_FormLocation
        /// so the two dialogs remember positions independently.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point F303_FormLocation {
            get {
                return ((global::System.Drawing.Point)(this["F303_FormLocation"]));
            }
            set {
                // Goes through the base indexer's cancellable SettingChanging and then
                // PropertyChanged; Save persists it.
                this["F303_FormLocation"] = value;
            }
        }
        
        /// <summary>
        /// Default CenterParent, so the stored location is not used for the first placement unless
        /// this becomes Manual.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CenterParent")]
        public global::System.Windows.Forms.FormStartPosition F303_FormStartPosition {
            get {
                return ((global::System.Windows.Forms.FormStartPosition)(this["F303_FormStartPosition"]));
            }
            set {
                // Held in memory until Save writes the user-scoped values.
                this["F303_FormStartPosition"] = value;
            }
        }
        
        /// <summary>
        /// Top box at (12, 12), the same as F302_FooterListGroupLocation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12, 12")]
        public global::System.Drawing.Point F303_HeaderListGroupLocation {
            get {
                return ((global::System.Drawing.Point)(this["F303_HeaderListGroupLocation"]));
            }
        }
        
        /// <summary>
        /// 264 by 92, covering y 12 to 104 as in F302.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("264, 92")]
        public global::System.Drawing.Size F303_HeaderListGroupSize {
            get {
                return ((global::System.Drawing.Size)(this["F303_HeaderListGroupSize"]));
            }
        }
        
        /// <summary>
        /// List box at (7, 19), 251 by 40 per the next entry, ending at x 258 and y 59.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7, 19")]
        public global::System.Drawing.Point F303_HeaderListListBoxLocation {
            get {
                return ((global::System.Drawing.Point)(this["F303_HeaderListListBoxLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("251, 40")]
        public global::System.Drawing.Size F303_HeaderListListBoxSize {
            get {
                return ((global::System.Drawing.Size)(this["F303_HeaderListListBoxSize"]));
            }
        }
        
        /// <summary>
        /// Save button at y 65, 6 px under the list; Delete follows at x 183 = 102 + 75 + 6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("102, 65")]
        public global::System.Drawing.Point F303_NewButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F303_NewButtonLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F303_NewButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F303_NewButtonSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("183, 65")]
        public global::System.Drawing.Point F303_DeleteButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F303_DeleteButtonLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F303_DeleteButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F303_DeleteButtonSize"]));
            }
        }
        
        /// <summary>
        /// y 110 = 104 + 6, as in F302.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12, 110")]
        public global::System.Drawing.Point F303_HeaderInformationGroupLocation {
            get {
                return ((global::System.Drawing.Point)(this["F303_HeaderInformationGroupLocation"]));
            }
        }
        
        /// <summary>
        /// 264 by 210, ending at y 320.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("264, 210")]
        public global::System.Drawing.Size F303_HeaderInformationGroupSize {
            get {
                return ((global::System.Drawing.Size)(this["F303_HeaderInformationGroupSize"]));
            }
        }
        
        /// <summary>
        /// Label at (7, 19) with the string text box below it at (20, 35), both as in F302.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7, 19")]
        public global::System.Drawing.Point F303_LabelStringLocation {
            get {
                return ((global::System.Drawing.Point)(this["F303_LabelStringLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("43, 12")]
        public global::System.Drawing.Size F303_LabelStringSize {
            get {
                return ((global::System.Drawing.Size)(this["F303_LabelStringSize"]));
            }
        }
        
        /// <summary>
        /// 20 px indent, 238 px width: the text box ends at x 258 and y 54.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20, 35")]
        public global::System.Drawing.Point F303_StringTextBoxLocation {
            get {
                return ((global::System.Drawing.Point)(this["F303_StringTextBoxLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("238, 19")]
        public global::System.Drawing.Size F303_StringTextBoxSize {
            get {
                return ((global::System.Drawing.Size)(this["F303_StringTextBoxSize"]));
            }
        }
        
        /// <summary>
        /// Macro buttons at y 58 = 54 + 4, in the x columns 102 and 183.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("102, 58")]
        public global::System.Drawing.Point F303_PageMacroButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F303_PageMacroButtonLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F303_PageMacroButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F303_PageMacroButtonSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("183, 58")]
        public global::System.Drawing.Point F303_DateMacroButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F303_DateMacroButtonLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F303_DateMacroButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F303_DateMacroButtonSize"]));
            }
        }
        
        /// <summary>
        /// Position label at y 86, and the selector at (20, 101) ends at y 121.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7, 86")]
        public global::System.Drawing.Point F303_LabelPositionLocation {
            get {
                return ((global::System.Drawing.Point)(this["F303_LabelPositionLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50, 12")]
        public global::System.Drawing.Size F303_LabelPositionSize {
            get {
                return ((global::System.Drawing.Size)(this["F303_LabelPositionSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20, 101")]
        public global::System.Drawing.Point F303_SelectPositionLocation {
            get {
                return ((global::System.Drawing.Point)(this["F303_SelectPositionLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("238, 20")]
        public global::System.Drawing.Size F303_SelectPositionSize {
            get {
                return ((global::System.Drawing.Size)(this["F303_SelectPositionSize"]));
            }
        }
        
        /// <summary>
        /// Font label at y 127 = 121 + 6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7, 127")]
        public global::System.Drawing.Point F303_LabelFontLocation {
            get {
                return ((global::System.Drawing.Point)(this["F303_LabelFontLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30, 12")]
        public global::System.Drawing.Size F303_LabelFontSize {
            get {
                return ((global::System.Drawing.Size)(this["F303_LabelFontSize"]));
            }
        }
        
        /// <summary>
        /// The 157 px font text box ends at x 177; the Select button at x 183 starts 6 px after it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20, 142")]
        public global::System.Drawing.Point F303_FontTextBoxLocation {
            get {
                return ((global::System.Drawing.Point)(this["F303_FontTextBoxLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("157, 19")]
        public global::System.Drawing.Size F303_FontTextBoxSize {
            get {
                return ((global::System.Drawing.Size)(this["F303_FontTextBoxSize"]));
            }
        }
        
        /// <summary>
        /// Button top 138 plus height 23 and text box top 142 plus height 19 both give 161, so the
        /// two controls end on the same line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("183, 138")]
        public global::System.Drawing.Point F303_FontSelectButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F303_FontSelectButtonLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F303_FontSelectButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F303_FontSelectButtonSize"]));
            }
        }
        
        /// <summary>
        /// Size and colour labels share y 164; the size selector and colour picture box share y
        /// 179.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7, 164")]
        public global::System.Drawing.Point F303_LabelSizeLocation {
            get {
                return ((global::System.Drawing.Point)(this["F303_LabelSizeLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("28, 12")]
        public global::System.Drawing.Size F303_LabelSizeSize {
            get {
                return ((global::System.Drawing.Size)(this["F303_LabelSizeSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20, 179")]
        public global::System.Drawing.Point F303_SelectSizeLocation {
            get {
                return ((global::System.Drawing.Point)(this["F303_SelectSizeLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 19")]
        public global::System.Drawing.Size F303_SelectSizeSize {
            get {
                return ((global::System.Drawing.Size)(this["F303_SelectSizeSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("106, 164")]
        public global::System.Drawing.Point F303_LabelColorLocation {
            get {
                return ((global::System.Drawing.Point)(this["F303_LabelColorLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("34, 12")]
        public global::System.Drawing.Size F303_LabelColorSize {
            get {
                return ((global::System.Drawing.Size)(this["F303_LabelColorSize"]));
            }
        }
        
        /// <summary>
        /// 131 + 46 = 177 keeps the colour picture box aligned with the font text box's right edge.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("131, 179")]
        public global::System.Drawing.Point F303_PictureColorLocation {
            get {
                return ((global::System.Drawing.Point)(this["F303_PictureColorLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("46, 19")]
        public global::System.Drawing.Size F303_PictureColorSize {
            get {
                return ((global::System.Drawing.Size)(this["F303_PictureColorSize"]));
            }
        }
        
        /// <summary>
        /// Colour button top 175 plus 23 equals picture box top 179 plus 19, so both end at y 198.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("183, 175")]
        public global::System.Drawing.Point F303_ColorSelectButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F303_ColorSelectButtonLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F303_ColorSelectButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F303_ColorSelectButtonSize"]));
            }
        }
        
        /// <summary>
        /// y 326 = 320 + 6; with 109 px height the box ends at 435.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12, 326")]
        public global::System.Drawing.Point F303_PrintOptionGroupLocation {
            get {
                return ((global::System.Drawing.Point)(this["F303_PrintOptionGroupLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("264, 109")]
        public global::System.Drawing.Size F303_PrintOptionGroupSize {
            get {
                return ((global::System.Drawing.Size)(this["F303_PrintOptionGroupSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7, 19")]
        public global::System.Drawing.Point F303_LabelPrintLocation {
            get {
                return ((global::System.Drawing.Point)(this["F303_LabelPrintLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("65, 12")]
        public global::System.Drawing.Size F303_LabelPrintSize {
            get {
                return ((global::System.Drawing.Size)(this["F303_LabelPrintSize"]));
            }
        }
        
        /// <summary>
        /// Selectors in this box use x 21 and width 237, ending at x 258 like the controls above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("21, 34")]
        public global::System.Drawing.Point F303_SelectPrintLocation {
            get {
                return ((global::System.Drawing.Point)(this["F303_SelectPrintLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("237, 20")]
        public global::System.Drawing.Size F303_SelectPrintSize {
            get {
                return ((global::System.Drawing.Size)(this["F303_SelectPrintSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7, 61")]
        public global::System.Drawing.Point F303_LabelLayerLocation {
            get {
                return ((global::System.Drawing.Point)(this["F303_LabelLayerLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("35, 12")]
        public global::System.Drawing.Size F303_LabelLayerSize {
            get {
                return ((global::System.Drawing.Size)(this["F303_LabelLayerSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("21, 76")]
        public global::System.Drawing.Point F303_SelectLayerLocation {
            get {
                return ((global::System.Drawing.Point)(this["F303_SelectLayerLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("237, 20")]
        public global::System.Drawing.Size F303_SelectLayerSize {
            get {
                return ((global::System.Drawing.Size)(this["F303_SelectLayerSize"]));
            }
        }
        
        /// <summary>
        /// y 441 = 435 + 6, the same button row as F302.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("39, 441")]
        public global::System.Drawing.Point F303_OKButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F303_OKButtonLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F303_OKButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F303_OKButtonSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("120, 441")]
        public global::System.Drawing.Point F303_CancelButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F303_CancelButtonLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F303_CancelButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F303_CancelButtonSize"]));
            }
        }
        
        /// <summary>
        /// x 201 = 120 + 75 + 6; ends at 276 = 12 + 264.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("201, 441")]
        public global::System.Drawing.Point F303_HelpButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F303_HelpButtonLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F303_HelpButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F303_HelpButtonSize"]));
            }
        }
        
        /// <summary>
        /// Caption for the F304 window, default "Page Number".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Page Number")]
        public string F304_FormText {
            get {
                return ((string)(this["F304_FormText"]));
            }
        }
        
        /// <summary>
        /// Default "Format", the same text as F301_DateFormatGroupText, under a separate key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Format")]
        public string F304_PageFormatGroupText {
            get {
                return ((string)(this["F304_PageFormatGroupText"]));
            }
        }
        
        /// <summary>
        /// Default "Sample", caption for the lower box laid out by F304_SelectedMacroGroupLocation
        /// and F304_SelectedMacroGroupSize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Sample")]
        public string F304_SelectedMacroGroupText {
            get {
                return ((string)(this["F304_SelectedMacroGroupText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string F304_LabelSelectedMacroText {
            get {
                return ((string)(this["F304_LabelSelectedMacroText"]));
            }
        }
        
        /// <summary>
        /// F304 declares OK and Cancel captions only, each with its own key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("OK")]
        public string F304_OKButtonText {
            get {
                return ((string)(this["F304_OKButtonText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Cancel")]
        public string F304_CancelButtonText {
            get {
                return ((string)(this["F304_CancelButtonText"]));
            }
        }
        
        /// <summary>
        /// Writable window position for F304, default Point(0, 0); persisted by Save.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point F304_FormLocation {
            get {
                return ((global::System.Drawing.Point)(this["F304_FormLocation"]));
            }
            set {
                // Runs the base indexer's SettingChanging and PropertyChanged notifications before
                // the value is kept.
                this["F304_FormLocation"] = value;
            }
        }
        
        /// <summary>
        /// Default CenterParent; the stored F304_FormLocation is not used for the first placement
        /// unless this is Manual.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CenterParent")]
        public global::System.Windows.Forms.FormStartPosition F304_FormStartPosition {
            get {
                return ((global::System.Windows.Forms.FormStartPosition)(this["F304_FormStartPosition"]));
            }
            set {
                // Kept in memory until Save writes user-scoped settings.
                this["F304_FormStartPosition"] = value;
            }
        }
        
        /// <summary>
        /// Corner at (12, 12), the same as F301_DateFormatGroupLocation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12, 12")]
        public global::System.Drawing.Point F304_PageFormatGroupLocation {
            get {
                return ((global::System.Drawing.Point)(this["F304_PageFormatGroupLocation"]));
            }
        }
        
        /// <summary>
        /// 253 by 250, equal to F301_DateFormatGroupSize; the box covers y 12 to 262.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("253, 250")]
        public global::System.Drawing.Size F304_PageFormatGroupSize {
            get {
                return ((global::System.Drawing.Size)(this["F304_PageFormatGroupSize"]));
            }
        }
        
        /// <summary>
        /// y 268 = 262 + 6, where F301 places its buttons; F304 puts the sample box there and moves
        /// the buttons lower.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12, 268")]
        public global::System.Drawing.Point F304_SelectedMacroGroupLocation {
            get {
                return ((global::System.Drawing.Point)(this["F304_SelectedMacroGroupLocation"]));
            }
        }
        
        /// <summary>
        /// 253 by 42; from y 268 the box ends at 310.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("253, 42")]
        public global::System.Drawing.Size F304_SelectedMacroGroupSize {
            get {
                return ((global::System.Drawing.Size)(this["F304_SelectedMacroGroupSize"]));
            }
        }
        
        /// <summary>
        /// Label at (9, 19) inside the sample box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9, 19")]
        public global::System.Drawing.Point F304_LabelSelectedMacroLocation {
            get {
                return ((global::System.Drawing.Point)(this["F304_LabelSelectedMacroLocation"]));
            }
        }
        
        /// <summary>
        /// 11 by 12, the smallest label size in the class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("11, 12")]
        public global::System.Drawing.Size F304_LabelSelectedMacroSize {
            get {
                return ((global::System.Drawing.Size)(this["F304_LabelSelectedMacroSize"]));
            }
        }
        
        /// <summary>
        /// y 316 = 310 + 6. x 109 matches F301_OKButtonLocation, so both dialogs use the same
        /// button columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("109, 316")]
        public global::System.Drawing.Point F304_OKButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F304_OKButtonLocation"]));
            }
        }
        
        /// <summary>
        /// Standard 75 by 23.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F304_OKButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F304_OKButtonSize"]));
            }
        }
        
        /// <summary>
        /// x 190 = 109 + 75 + 6; ends at 265 = 12 + 253, flush with the boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("190, 316")]
        public global::System.Drawing.Point F304_CancelButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F304_CancelButtonLocation"]));
            }
        }
        
        /// <summary>
        /// Same 75 by 23 as the F304 OK button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F304_CancelButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F304_CancelButtonSize"]));
            }
        }
        
        /// <summary>
        /// F306 declares no window caption, position or start position; its entries cover three
        /// boxes stacked in a 243 px column starting at (3, 3).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Output Paper Size")]
        public string F306_OutputPaperSizeGroupText {
            get {
                return ((string)(this["F306_OutputPaperSizeGroupText"]));
            }
        }
        
        /// <summary>
        /// Default "Duplex", caption for the middle F306 box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Duplex")]
        public string F306_DuplexGroupText {
            get {
                return ((string)(this["F306_DuplexGroupText"]));
            }
        }
        
        /// <summary>
        /// Default "Layout", caption for the box holding the three radio buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Layout")]
        public string F306_LayoutGroupText {
            get {
                return ((string)(this["F306_LayoutGroupText"]));
            }
        }
        
        /// <summary>
        /// Default "None", text of the first radio button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("None")]
        public string F306_NoneRadioButtonText {
            get {
                return ((string)(this["F306_NoneRadioButtonText"]));
            }
        }
        
        /// <summary>
        /// Default "N-up", text of the second radio button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("N-up")]
        public string F306_NupRadioButtonText {
            get {
                return ((string)(this["F306_NupRadioButtonText"]));
            }
        }
        
        /// <summary>
        /// Default "Booklet", which is also the default of F300_FormText; each key is configured on
        /// its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Booklet")]
        public string F306_BookletRadioButtonText {
            get {
                return ((string)(this["F306_BookletRadioButtonText"]));
            }
        }
        
        /// <summary>
        /// Corner at (3, 3), a 3 px margin instead of the 12 px margin of F300 to F304.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3, 3")]
        public global::System.Drawing.Point F306_OutputPaperSizeGroupLocation {
            get {
                return ((global::System.Drawing.Point)(this["F306_OutputPaperSizeGroupLocation"]));
            }
        }
        
        /// <summary>
        /// 243 by 50, covering x 3 to 246 and y 3 to 53.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("243, 50")]
        public global::System.Drawing.Size F306_OutputPaperSizeGroupSize {
            get {
                return ((global::System.Drawing.Size)(this["F306_OutputPaperSizeGroupSize"]));
            }
        }
        
        /// <summary>
        /// Selector at (7, 19) inside the paper-size box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7, 19")]
        public global::System.Drawing.Point F306_SelectOutputPaperLocation {
            get {
                return ((global::System.Drawing.Point)(this["F306_SelectOutputPaperLocation"]));
            }
        }
        
        /// <summary>
        /// 200 by 20, ending at x 207 and y 39.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200, 20")]
        public global::System.Drawing.Size F306_SelectOutputPaperSize {
            get {
                return ((global::System.Drawing.Size)(this["F306_SelectOutputPaperSize"]));
            }
        }
        
        /// <summary>
        /// x 211 = 207 + 4. y 15 is 4 px above the selector so the taller square button straddles
        /// it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("211, 15")]
        public global::System.Drawing.Point F306_SheetOrientationButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F306_SheetOrientationButtonLocation"]));
            }
        }
        
        /// <summary>
        /// 27 by 27: the button covers x 211 to 238 and y 15 to 42, leaving 5 px to the box's 243
        /// px width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("27, 27")]
        public global::System.Drawing.Size F306_SheetOrientationButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F306_SheetOrientationButtonSize"]));
            }
        }
        
        /// <summary>
        /// y 59 = 53 + 6. F308_PaperSourceGroupLocation has the same default, as a separate key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3, 59")]
        public global::System.Drawing.Point F306_DuplexGroupLocation {
            get {
                return ((global::System.Drawing.Point)(this["F306_DuplexGroupLocation"]));
            }
        }
        
        /// <summary>
        /// 243 by 68, covering y 59 to 127.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("243, 68")]
        public global::System.Drawing.Size F306_DuplexGroupSize {
            get {
                return ((global::System.Drawing.Size)(this["F306_DuplexGroupSize"]));
            }
        }
        
        /// <summary>
        /// (6, 18) inside the duplex box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("6, 18")]
        public global::System.Drawing.Point F306_SelectDuplexLocation {
            get {
                return ((global::System.Drawing.Point)(this["F306_SelectDuplexLocation"]));
            }
        }
        
        /// <summary>
        /// 230 by 42: 6 + 230 = 236, leaving 7 px on the right.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("230, 42")]
        public global::System.Drawing.Size F306_SelectDuplexSize {
            get {
                return ((global::System.Drawing.Size)(this["F306_SelectDuplexSize"]));
            }
        }
        
        /// <summary>
        /// y 133 = 127 + 6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3, 133")]
        public global::System.Drawing.Point F306_LayoutGroupLocation {
            get {
                return ((global::System.Drawing.Point)(this["F306_LayoutGroupLocation"]));
            }
        }
        
        /// <summary>
        /// 243 by 104, covering y 133 to 237.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("243, 104")]
        public global::System.Drawing.Size F306_LayoutGroupSize {
            get {
                return ((global::System.Drawing.Size)(this["F306_LayoutGroupSize"]));
            }
        }
        
        /// <summary>
        /// First radio button at (9, 18).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9, 18")]
        public global::System.Drawing.Point F306_NoneRadioButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F306_NoneRadioButtonLocation"]));
            }
        }
        
        /// <summary>
        /// Each radio button is 72 by 80; from y 18 it ends at 98, 6 px short of the 104 px box
        /// height.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("72, 80")]
        public global::System.Drawing.Size F306_NoneRadioButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F306_NoneRadioButtonSize"]));
            }
        }
        
        /// <summary>
        /// x 86 = 9 + 72 + 5, one 5 px gap after the first button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("86, 18")]
        public global::System.Drawing.Point F306_NupRadioButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F306_NupRadioButtonLocation"]));
            }
        }
        
        /// <summary>
        /// Same 72 by 80 as the other two radio buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("72, 80")]
        public global::System.Drawing.Size F306_NupRadioButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F306_NupRadioButtonSize"]));
            }
        }
        
        /// <summary>
        /// x 163 = 86 + 72 + 5; the third button ends at 235, 8 px inside the 243 px box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("163, 18")]
        public global::System.Drawing.Point F306_BookletRadioButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F306_BookletRadioButtonLocation"]));
            }
        }
        
        /// <summary>
        /// Same 72 by 80, completing the row of three equal buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("72, 80")]
        public global::System.Drawing.Size F306_BookletRadioButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F306_BookletRadioButtonSize"]));
            }
        }
        
        /// <summary>
        /// Default "Header", text of the first of three check boxes in F307.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Header")]
        public string F307_HeaderCheckBoxText {
            get {
                return ((string)(this["F307_HeaderCheckBoxText"]));
            }
        }
        
        /// <summary>
        /// Default "Watermark", text of the second check box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Watermark")]
        public string F307_WatermarkCheckBoxText {
            get {
                return ((string)(this["F307_WatermarkCheckBoxText"]));
            }
        }
        
        /// <summary>
        /// Default "Footer", text of the third check box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Footer")]
        public string F307_FooterCheckBoxText {
            get {
                return ((string)(this["F307_FooterCheckBoxText"]));
            }
        }
        
        /// <summary>
        /// All three F307 edit buttons default to "Edit..."; each button has its own key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Edit...")]
        public string F307_HeaderButtonText {
            get {
                return ((string)(this["F307_HeaderButtonText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Edit...")]
        public string F307_WatermarkButtonText {
            get {
                return ((string)(this["F307_WatermarkButtonText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Edit...")]
        public string F307_FooterButtonText {
            get {
                return ((string)(this["F307_FooterButtonText"]));
            }
        }
        
        /// <summary>
        /// Header check box at (6, 40).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("6, 40")]
        public global::System.Drawing.Point F307_HeaderCheckBoxLocation {
            get {
                return ((global::System.Drawing.Point)(this["F307_HeaderCheckBoxLocation"]));
            }
        }
        
        /// <summary>
        /// 57 by 16 for the header check box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("57, 16")]
        public global::System.Drawing.Size F307_HeaderCheckBoxSize {
            get {
                return ((global::System.Drawing.Size)(this["F307_HeaderCheckBoxSize"]));
            }
        }
        
        /// <summary>
        /// 75 by 16, 18 px wider than the header check box to fit the longer default "Watermark".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 16")]
        public global::System.Drawing.Size F307_WatermarkCheckBoxSize {
            get {
                return ((global::System.Drawing.Size)(this["F307_WatermarkCheckBoxSize"]));
            }
        }
        
        /// <summary>
        /// Header edit button at (115, 18).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("115, 18")]
        public global::System.Drawing.Point F307_HeaderButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F307_HeaderButtonLocation"]));
            }
        }
        
        /// <summary>
        /// 60 by 60, the same square size as the two F300 binding controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60, 60")]
        public global::System.Drawing.Size F307_HeaderButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F307_HeaderButtonSize"]));
            }
        }
        
        /// <summary>
        /// Default "Paper Source", caption for the upper F308 box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Paper Source")]
        public string F308_PaperSourceGroupText {
            get {
                return ((string)(this["F308_PaperSourceGroupText"]));
            }
        }
        
        /// <summary>
        /// Default "Media Type", caption for the lower F308 box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Media Type")]
        public string F308_MediaTypeGroupText {
            get {
                return ((string)(this["F308_MediaTypeGroupText"]));
            }
        }
        
        /// <summary>
        /// (3, 59), equal to F306_DuplexGroupLocation; the two are read from different keys.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3, 59")]
        public global::System.Drawing.Point F308_PaperSourceGroupLocation {
            get {
                return ((global::System.Drawing.Point)(this["F308_PaperSourceGroupLocation"]));
            }
        }
        
        /// <summary>
        /// 243 by 50, covering y 59 to 109.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("243, 50")]
        public global::System.Drawing.Size F308_PaperSourceGroupSize {
            get {
                return ((global::System.Drawing.Size)(this["F308_PaperSourceGroupSize"]));
            }
        }
        
        /// <summary>
        /// Selector at (7, 19) in the paper-source box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7, 19")]
        public global::System.Drawing.Point F308_SelectPaperSourceLocation {
            get {
                return ((global::System.Drawing.Point)(this["F308_SelectPaperSourceLocation"]));
            }
        }
        
        /// <summary>
        /// 229 by 20: 7 + 229 = 236, leaving 7 px on the right, the same as on the left.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("229, 20")]
        public global::System.Drawing.Size F308_SelectPaperSourceSize {
            get {
                return ((global::System.Drawing.Size)(this["F308_SelectPaperSourceSize"]));
            }
        }
        
        /// <summary>
        /// y 115 = 109 + 6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3, 115")]
        public global::System.Drawing.Point F308_MediaTypeGroupLocation {
            get {
                return ((global::System.Drawing.Point)(this["F308_MediaTypeGroupLocation"]));
            }
        }
        
        /// <summary>
        /// 243 by 50, covering y 115 to 165.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("243, 50")]
        public global::System.Drawing.Size F308_MediaTypeGroupSize {
            get {
                return ((global::System.Drawing.Size)(this["F308_MediaTypeGroupSize"]));
            }
        }
        
        /// <summary>
        /// Same (7, 19) offset as the paper-source selector.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7, 19")]
        public global::System.Drawing.Point F308_SelectMediaTypeLocation {
            get {
                return ((global::System.Drawing.Point)(this["F308_SelectMediaTypeLocation"]));
            }
        }
        
        /// <summary>
        /// 229 by 20, the same margins as the paper-source selector.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("229, 20")]
        public global::System.Drawing.Size F308_SelectMediaTypeSize {
            get {
                return ((global::System.Drawing.Size)(this["F308_SelectMediaTypeSize"]));
            }
        }
        
        /// <summary>
        /// Default "Toner Save", the only text entry under F309.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Toner Save")]
        public string F309_TonerSaveCheckBoxText {
            get {
                return ((string)(this["F309_TonerSaveCheckBoxText"]));
            }
        }
        
        /// <summary>
        /// Check box at (10, 82).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10, 82")]
        public global::System.Drawing.Point F309_TonerSaveCheckBoxLocation {
            get {
                return ((global::System.Drawing.Point)(this["F309_TonerSaveCheckBoxLocation"]));
            }
        }
        
        /// <summary>
        /// 80 by 16.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80, 16")]
        public global::System.Drawing.Size F309_TonerSaveCheckBoxSize {
            get {
                return ((global::System.Drawing.Size)(this["F309_TonerSaveCheckBoxSize"]));
            }
        }
        
        /// <summary>
        /// F310 declares only this user-scoped start position. Default CenterParent, writable, and
        /// persisted by Save like the other FormStartPosition entries.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CenterParent")]
        public global::System.Windows.Forms.FormStartPosition F310_FormStartPosition {
            get {
                return ((global::System.Windows.Forms.FormStartPosition)(this["F310_FormStartPosition"]));
            }
            set {
                // The base indexer raises SettingChanging and, unless cancelled, PropertyChanged.
                this["F310_FormStartPosition"] = value;
            }
        }
        
        /// <summary>
        /// Start position for F311, its own key with the same CenterParent default as F310.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CenterParent")]
        public global::System.Windows.Forms.FormStartPosition F311_FormStartPosition {
            get {
                return ((global::System.Windows.Forms.FormStartPosition)(this["F311_FormStartPosition"]));
            }
            set {
                // Kept in memory until Save.
                this["F311_FormStartPosition"] = value;
            }
        }
        
        /// <summary>
        /// Start position for F312, default CenterParent, independent of the F310 and F311 entries.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CenterParent")]
        public global::System.Windows.Forms.FormStartPosition F312_FormStartPosition {
            get {
                return ((global::System.Windows.Forms.FormStartPosition)(this["F312_FormStartPosition"]));
            }
            set {
                // Same cancellable indexer path as the other setters.
                this["F312_FormStartPosition"] = value;
            }
        }
        
        /// <summary>
        /// Start position for F313, default CenterParent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CenterParent")]
        public global::System.Windows.Forms.FormStartPosition F313_FormStartPosition {
            get {
                return ((global::System.Windows.Forms.FormStartPosition)(this["F313_FormStartPosition"]));
            }
            set {
                // Persisted only when Save writes the user-scoped values.
                this["F313_FormStartPosition"] = value;
            }
        }
        
        /// <summary>
        /// Start position for F314, the last entry, default CenterParent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CenterParent")]
        public global::System.Windows.Forms.FormStartPosition F314_FormStartPosition {
            get {
                return ((global::System.Windows.Forms.FormStartPosition)(this["F314_FormStartPosition"]));
            }
            set {
                // Same indexer path; the value survives a restart only after Save.
                this["F314_FormStartPosition"] = value;
            }
        }
    }
}
