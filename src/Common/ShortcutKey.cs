/*
 * Holds the main window's shortcuts as public, writable Keys values, each a key code combined with
 * modifier flags, and compares a pressed key against one of them.
 */
using System.Windows.Forms;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common
{
    /// <summary>
    /// The keys of the main window's shortcuts. F1, Ctrl+P and Ctrl+S are the ones that the
    /// toolbar's ShortcutKeyHelper registers as well.
    /// </summary>
    public class ShortcutKey
    {
        public Keys Help = Keys.F1;
        public Keys Info = Keys.I | Keys.Control;
        public Keys SelectPrinter = Keys.R | Keys.Control;
        public Keys Print = Keys.P | Keys.Control;
        public Keys SelectPrintOption = Keys.O | Keys.Control;
        public Keys SavePdf = Keys.S | Keys.Control;
        public Keys SelectTemplate = Keys.T | Keys.Control;
        public Keys SaveTemplate = Keys.S | Keys.Control | Keys.Shift;
        public Keys DelTemplate = Keys.D | Keys.Control;
        public Keys PrevPage = Keys.PageUp | Keys.Control;
        public Keys NextPage = Keys.PageDown | Keys.Control;
        public Keys InputPageNum = Keys.G | Keys.Control;
        public Keys InputScaleOfEnlargement = Keys.E | Keys.Control;
        public Keys ScaleUp = Keys.Oemplus | Keys.Control;
        public Keys ScaleDown = Keys.OemMinus | Keys.Control;
        public Keys Zoom_FitWidth = Keys.W | Keys.Control;
        public Keys Zoom_ActualSize = Keys.D0 | Keys.Control;
        public Keys Zoom_FitPage = Keys.F | Keys.Control;

        /// <summary>
        /// The whole value is compared, modifiers included, so Ctrl+Shift+S matches SaveTemplate
        /// but not SavePdf. The argument order does not matter.
        /// </summary>
        public bool Equals(Keys keyData, Keys key)
        {
            return keyData == key;
        }
    }
}
