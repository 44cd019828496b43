/*
 * Supplies the text, positions and sizes for the F305 window and its controls as .NET
 * configuration settings. Each property reads its value through the ApplicationSettingsBase
 * indexer, keyed by the property's own name, and casts the stored object back to string, Point,
 * Size or FormStartPosition. Most entries are application-scoped and have getters only, so they
 * can be changed only in the configuration file. Only F305_FormLocation and F305_FormStartPosition
 * are user-scoped and settable, so they can be changed at run time and kept per user. A value
 * missing from configuration falls back to the string in its DefaultSettingValueAttribute, which
 * the settings provider converts to the property type.
 */
namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint {
    
    
    internal sealed partial class MultiLanguage : global::System.Configuration.ApplicationSettingsBase {
        /// <summary>
        /// Every property in this class has DebuggerNonUserCodeAttribute, so the debugger steps
        /// over these accessors. The window caption is application-scoped with no setter, so
        /// changing it at run time means changing the configuration file.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Pages per sheet")]
        public string F305_FormText {
            get {
                // The key string must stay the same as the property name, because
                // ApplicationSettingsBase looks settings up by property name. If the property is
                // renamed but the key is not, this lookup fails.
                return ((string)(this["F305_FormText"]));
            }
        }
        
        /// <summary>
        /// The default "0, 0" is parsed by the Point type converter into X = 0, Y = 0. Because this
        /// setting is user-scoped, a changed value is written to the user's settings only when the
        /// settings object is saved.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point F305_FormLocation {
            // The indexer returns object, so the stored Point is unboxed here. A stored value of
            // another type would make this cast throw.
            get {
                return ((global::System.Drawing.Point)(this["F305_FormLocation"]));
            }
            // Assigning only updates the in-memory value, and it is kept across runs only after a
            // save. A WinForms form uses its Location only when StartPosition is Manual, so under
            // the CenterParent default a stored point has no effect if both settings go to the
            // same form.
            set {
                this["F305_FormLocation"] = value;
            }
        }
        
        /// <summary>
        /// The default "CenterParent" is converted to the FormStartPosition enum member of that
        /// name. It is user-scoped and settable, like the location above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CenterParent")]
        public global::System.Windows.Forms.FormStartPosition F305_FormStartPosition {
            get {
                return ((global::System.Windows.Forms.FormStartPosition)(this["F305_FormStartPosition"]));
            }
            set {
                this["F305_FormStartPosition"] = value;
            }
        }
        
        /// <summary>
        /// Group layout comes from this location and the size below. The group starts at (12, 12)
        /// and is 269 wide and 78 high, so its bottom edge is at 12 + 78 = 90. The next group
        /// starts at y = 96, which leaves a 6-pixel gap.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12, 12")]
        public global::System.Drawing.Point F305_SheetGroupLocation {
            get {
                return ((global::System.Drawing.Point)(this["F305_SheetGroupLocation"]));
            }
        }
        
        /// <summary>
        /// At 269 wide, starting at x = 12, every group's right edge is at 12 + 269 = 281. The OK,
        /// Cancel and Help button row shares this edge.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("269, 78")]
        public global::System.Drawing.Size F305_SheetGroupSize {
            get {
                return ((global::System.Drawing.Size)(this["F305_SheetGroupSize"]));
            }
        }
        
        /// <summary>
        /// This is the caption for the group that holds the sheet selector and the picture.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Number of pages")]
        public string F305_SheetGroupText {
            get {
                return ((string)(this["F305_SheetGroupText"]));
            }
        }
        
        /// <summary>
        /// This location is inside the sheet group, so it is relative to the group and not to the
        /// form. The selector spans x from 6 to 6 + 190 = 196.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("6, 34")]
        public global::System.Drawing.Point F305_SelectSheetLocation {
            get {
                return ((global::System.Drawing.Point)(this["F305_SelectSheetLocation"]));
            }
        }
        
        /// <summary>
        /// The width of 190 leaves room on the right of the sheet group for the 48-pixel picture,
        /// which starts at x = 210.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("190, 20")]
        public global::System.Drawing.Size F305_SelectSheetSize {
            get {
                return ((global::System.Drawing.Size)(this["F305_SelectSheetSize"]));
            }
        }
        
        /// <summary>
        /// "{0}" is a composite format placeholder. If the text is used with string.Format, passing
        /// 4 gives "4 pages". A replacement text in configuration needs the same placeholder, or
        /// the number is dropped.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("{0} pages")]
        public string F305_SheetItemText {
            get {
                return ((string)(this["F305_SheetItemText"]));
            }
        }
        
        /// <summary>
        /// The picture is at (210, 18) and is 48 by 48, so it covers x 210 to 258 and y 18 to 66.
        /// That fits inside the 269 by 78 sheet group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("210, 18")]
        public global::System.Drawing.Point F305_NupPictureLocation {
            get {
                return ((global::System.Drawing.Point)(this["F305_NupPictureLocation"]));
            }
        }
        
        /// <summary>
        /// This size and the location above have to fit the sheet group's size. Growing the picture
        /// past 59 in width or 60 in height, with its current location, would push it past the
        /// group's edge.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("48, 48")]
        public global::System.Drawing.Size F305_NupPictureSize {
            get {
                return ((global::System.Drawing.Size)(this["F305_NupPictureSize"]));
            }
        }
        
        /// <summary>
        /// The order group starts at y = 96 and is 50 high, so it ends at 146. The border group
        /// starts at y = 152, which keeps the same 6-pixel gap as the groups above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12, 96")]
        public global::System.Drawing.Point F305_OrderGroupLocation {
            get {
                return ((global::System.Drawing.Point)(this["F305_OrderGroupLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("269, 50")]
        public global::System.Drawing.Size F305_OrderGroupSize {
            get {
                return ((global::System.Drawing.Size)(this["F305_OrderGroupSize"]));
            }
        }
        
        /// <summary>
        /// This is the caption for the group that holds the page-order selector. The eight order
        /// texts that follow are its possible entries.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Page order")]
        public string F305_OrderGroupText {
            get {
                return ((string)(this["F305_OrderGroupText"]));
            }
        }
        
        /// <summary>
        /// Inside the order group, the selector is at (6, 20) and is 257 wide, so it ends at x =
        /// 263. That leaves a 6-pixel margin against the group's width of 269, the same as on the
        /// left. The border and mixed-orientation selectors use the same numbers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("6, 20")]
        public global::System.Drawing.Point F305_SelectOrderLocation {
            get {
                return ((global::System.Drawing.Point)(this["F305_SelectOrderLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("257, 20")]
        public global::System.Drawing.Size F305_SelectOrderSize {
            get {
                return ((global::System.Drawing.Size)(this["F305_SelectOrderSize"]));
            }
        }
        
        /// <summary>
        /// This and the next three texts name orders along one direction only: left to right, right
        /// to left, top to bottom and bottom to top.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Left to right")]
        public string F305_OrderLefttoRightText {
            get {
                return ((string)(this["F305_OrderLefttoRightText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Right to left")]
        public string F305_OrderRighttoLeftText {
            get {
                return ((string)(this["F305_OrderRighttoLeftText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Top to bottom")]
        public string F305_OrderUptoDownText {
            get {
                return ((string)(this["F305_OrderUptoDownText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Bottom to top")]
        public string F305_OrderDowntoUpText {
            get {
                return ((string)(this["F305_OrderDowntoUpText"]));
            }
        }
        
        /// <summary>
        /// This and the next three texts name orders along two directions, such as right then down.
        /// They pair one horizontal direction with one vertical direction, in both orders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Right, then down")]
        public string F305_OrderRightthenDownText {
            get {
                return ((string)(this["F305_OrderRightthenDownText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Down, then right")]
        public string F305_OrderDownthenRightText {
            get {
                return ((string)(this["F305_OrderDownthenRightText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Left, then down")]
        public string F305_OrderLeftthenDownText {
            get {
                return ((string)(this["F305_OrderLeftthenDownText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Down, then left")]
        public string F305_OrderDownthenLeftText {
            get {
                return ((string)(this["F305_OrderDownthenLeftText"]));
            }
        }
        
        /// <summary>
        /// The border group is at y = 152 and is 50 high, so it ends at 202. The mixed-orientation
        /// group starts at y = 208.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12, 152")]
        public global::System.Drawing.Point F305_BorderGroupLocation {
            get {
                return ((global::System.Drawing.Point)(this["F305_BorderGroupLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("269, 50")]
        public global::System.Drawing.Size F305_BorderGroupSize {
            get {
                return ((global::System.Drawing.Size)(this["F305_BorderGroupSize"]));
            }
        }
        
        /// <summary>
        /// This is the caption for the group that holds the border selector.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Border")]
        public string F305_BorderGroupText {
            get {
                return ((string)(this["F305_BorderGroupText"]));
            }
        }
        
        /// <summary>
        /// This selector is placed and sized the same as the order selector: at (6, 20) and 257
        /// wide, which keeps 6-pixel margins inside a 269-wide group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("6, 20")]
        public global::System.Drawing.Point F305_SelectBorderLocation {
            get {
                return ((global::System.Drawing.Point)(this["F305_SelectBorderLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("257, 20")]
        public global::System.Drawing.Size F305_SelectBorderSize {
            get {
                return ((global::System.Drawing.Size)(this["F305_SelectBorderSize"]));
            }
        }
        
        /// <summary>
        /// This is the last group. It is at y = 208 and is 50 high, so it ends at 258. The buttons
        /// at y = 270 sit 12 pixels below it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12, 208")]
        public global::System.Drawing.Point F305_MixedStyleGroupLocation {
            get {
                return ((global::System.Drawing.Point)(this["F305_MixedStyleGroupLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("269, 50")]
        public global::System.Drawing.Size F305_MixedStyleGroupSize {
            get {
                return ((global::System.Drawing.Size)(this["F305_MixedStyleGroupSize"]));
            }
        }
        
        /// <summary>
        /// This is the caption for the group that holds the mixed-orientation selector.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Mixed orientation")]
        public string F305_MixedStyleGroupText {
            get {
                return ((string)(this["F305_MixedStyleGroupText"]));
            }
        }
        
        /// <summary>
        /// This is the same relative position as the other single-selector groups. If it changes
        /// here but not in the others, the selectors will no longer line up vertically.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("6, 20")]
        public global::System.Drawing.Point F305_SelectMixedStyleLocation {
            get {
                return ((global::System.Drawing.Point)(this["F305_SelectMixedStyleLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("257, 20")]
        public global::System.Drawing.Size F305_SelectMixedStyleSize {
            get {
                return ((global::System.Drawing.Size)(this["F305_SelectMixedStyleSize"]));
            }
        }
        
        /// <summary>
        /// The three buttons sit in one row at y = 270. Each is 75 wide, and their x positions 44,
        /// 125 and 206 are 81 apart, which leaves a 6-pixel gap between buttons. The row ends at
        /// 206 + 75 = 281, which matches the groups' right edge.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("44, 270")]
        public global::System.Drawing.Point F305_OKButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F305_OKButtonLocation"]));
            }
        }
        
        /// <summary>
        /// All three buttons have the same 75 by 23 size. Making one wider without moving the
        /// buttons after it would make them overlap, because the gaps are only 6 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F305_OKButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F305_OKButtonSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("OK")]
        public string F305_OKButtonText {
            get {
                return ((string)(this["F305_OKButtonText"]));
            }
        }
        
        /// <summary>
        /// The Cancel button is at 44 + 75 + 6 = 125, which is one button width plus one gap to the
        /// right of OK.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("125, 270")]
        public global::System.Drawing.Point F305_CancelButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F305_CancelButtonLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F305_CancelButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F305_CancelButtonSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Cancel")]
        public string F305_CancelButtonText {
            get {
                return ((string)(this["F305_CancelButtonText"]));
            }
        }
        
        /// <summary>
        /// The Help button is at 125 + 81 = 206, which makes it the rightmost button. Its right
        /// edge is the one that lines up with the groups.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("206, 270")]
        public global::System.Drawing.Point F305_HelpButtonLocation {
            get {
                return ((global::System.Drawing.Point)(this["F305_HelpButtonLocation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size F305_HelpButtonSize {
            get {
                return ((global::System.Drawing.Size)(this["F305_HelpButtonSize"]));
            }
        }
        
        /// <summary>
        /// This is the last text entry. Like the other captions, it is application-scoped, so a
        /// translated value has to come from configuration and not from code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Help")]
        public string F305_HelpButtonText {
            get {
                return ((string)(this["F305_HelpButtonText"]));
            }
        }
    }
}
