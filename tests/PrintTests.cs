/*
 * Drives a main window opened on a five-page spooled job and checks what its print engine puts on
 * paper, what a cancel does and what the close-after-print option does. Each test opens the window
 * through OpenJob and then reaches private controls and engine fields through Field. Sheet sizes
 * are seen through SheetRecorder, which is passed to PrintImage. The end result is seen through
 * PrintEndedEvent. Message boxes are answered through MessageBoxes.Answer, and its Texts list is
 * checked afterwards.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.MainForms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Print;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Properties;
using Xunit;
using static Tests.MainFormTests;

namespace Tests
{
    /// <summary>Print to the printer: the sheets printed, the printing dialog's cancel and
    /// the after-print option.</summary>
    public class PrintTests
    {
        /// <summary>Records each sheet's paper as it comes out (turned for landscape) and lets the
        /// engine draw it on a bitmap; Cancel clicks the printing dialog's Cancel at that sheet.</summary>
        class SheetRecorder : PrintController
        {
            /// <summary>
            /// Paper size of each sheet in the order the sheets start; its count is the sheet
            /// number that CancelAt is compared with.
            /// </summary>
            public readonly List<Size> Sheets = new List<Size>();
            /// <summary>
            /// One-based sheet at which Cancel is clicked. The default 0 never matches, because Add
            /// has already run and the count is at least 1, so no cancel happens.
            /// </summary>
            public int CancelAt;
            /// <summary>
            /// Bitmap of the sheet in progress. It is created in OnStartPage and disposed in
            /// OnEndPage, so only one exists at a time.
            /// </summary>
            Bitmap _sheet;

            public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
            {
                PaperSize paper = e.PageSettings.PaperSize;
                // PaperSize gives portrait dimensions, so they are swapped for landscape. For
                // example, A4 827 by 1169 hundredths of an inch is recorded as 1169 by 827.
                Sheets.Add(e.PageSettings.Landscape ? new Size(paper.Height, paper.Width) : new Size(paper.Width, paper.Height));
                // The click happens while a sheet is starting, so the test sees how far printing
                // runs after a cancel made during a sheet.
                if (Sheets.Count == CancelAt)
                {
                    // Single throws unless exactly one printing dialog is open, so a cancelling
                    // test also requires that dialog to be showing during printing.
                    PrintingDialog dialog = Application.OpenForms.OfType<PrintingDialog>().Single();
                    Field<Button>(dialog, "Button_CancelPrint").PerformClick();
                }
                // The drawing surface is a quarter of the paper in each direction to keep the
                // bitmap small. With integer division, 827 by 1169 gives 206 by 292 pixels.
                _sheet = new Bitmap(Sheets.Last().Width / 4, Sheets.Last().Height / 4);
                return Graphics.FromImage(_sheet);
            }

            public override void OnEndPage(PrintDocument document, PrintPageEventArgs e)
            {
                // The Graphics handed out by OnStartPage draws on _sheet, so it is disposed before
                // the bitmap.
                e.Graphics.Dispose();
                _sheet.Dispose();
            }
        }

        /// <summary>
        /// Spools pages 1 to 5, split by form feeds, in the given orientation. It waits only until
        /// at least one page is loaded, not all five.
        /// </summary>
        static MainForm OpenJob(string orientation)
        {
            MainForm form = Open("PrintFront.exe", "-j:" + Spool.Job("1\f2\f3\f4\f5", orientation), "-endConv");
            WaitFor(() => Field<EP_PrintEngine>(form, "_epengine").ImageManager.TotalPage > 0);
            return form;
        }

        /// <summary>
        /// Portrait 1-up gives five portrait A4 sheets. Landscape 4-up fits the five pages on two
        /// sheets (4 + 1), each turned to 1169 by 827.
        /// </summary>
        [Theory]
        [InlineData("portrait", EP_NupSheetType.Sheet1up, 5, 827, 1169)]
        [InlineData("landscape", EP_NupSheetType.Sheet4up, 2, 1169, 827)]
        public void PrintsEachSheetOnTheOutputPaper(string orientation, EP_NupSheetType sheet, int sheets, int width, int height)
        {
            using (MainForm form = OpenJob(orientation))
            {
                EP_PrintEngine engine = Field<EP_PrintEngine>(form, "_epengine");
                // The engine's N-up change handler is called directly, with a null sender, to set
                // the sheet layout before printing.
                engine.EP_PrintEngine_NupChangedEvent(null, new NupChangedEventArgs(false, false,
                    new EP_NupType(sheet, EP_NupOrderType.LefttoRight, EP_NupBorderType.Solid, EP_NupMixedOrientationType.RotateLeft90), false));
                List<bool> ended = new List<bool>();
                // Every end report is collected, so the assertion below also proves the event
                // fires exactly once and reports success.
                engine.PrintEndedEvent += (s, e) => ended.Add(e.IsPrintOK);
                SheetRecorder recorder = new SheetRecorder();

                engine.PrintImage(recorder);

                Assert.Equal(Enumerable.Repeat(new Size(width, height), sheets), recorder.Sheets);
                Assert.Equal(new[] { true }, ended);
            }
        }

        [Fact]
        public void PrinterPagesHoldTheSheets()
        {
            using (MainForm form = OpenJob("portrait"))
            {
                EP_PrintEngine engine = Field<EP_PrintEngine>(form, "_epengine");
                // The engine's private PrintDocument is set to write to a file in the temp folder,
                // so the printed output can be read back.
                PrinterSettings printer = Field<PrintDocument>(engine, "_doc").PrinterSettings;
                printer.PrintToFile = true;
                printer.PrintFileName = Path.Combine(Path.GetTempPath(), "print.ps");

                engine.PrintImage(null);

                // Each page's ink (Mono writes PostScript) holds the page number drawn over about
                // 0.4 of the A4 height of 842 points.
                MatchCollection boxes = Regex.Matches(File.ReadAllText(printer.PrintFileName), @"%%PageBoundingBox: \d+ (\d+) \d+ (\d+)");
                // Group 1 is the bottom y and group 2 the top y of each box. For example, 250 and
                // 590 give a height of 340, inside the 300 to 400 range.
                Assert.Equal(5, boxes.Count);
                Assert.All(boxes.Cast<Match>(), m => Assert.InRange(int.Parse(m.Groups[2].Value) - int.Parse(m.Groups[1].Value), 300, 400));
            }
        }

        [Fact]
        public void CancelStopsAfterTheCurrentSheet()
        {
            using (MainForm form = OpenJob("portrait"))
            {
                EP_PrintEngine engine = Field<EP_PrintEngine>(form, "_epengine");
                List<bool> ended = new List<bool>();
                engine.PrintEndedEvent += (s, e) => ended.Add(e.IsPrintOK);
                // CancelAt = 2 clicks Cancel as the second sheet starts. That sheet is still
                // recorded, and no third sheet follows.
                SheetRecorder recorder = new SheetRecorder { CancelAt = 2 };

                engine.PrintImage(recorder);

                Assert.Equal(2, recorder.Sheets.Count);
                // The single end report is false because the print was cancelled, and the printing
                // dialog has closed.
                Assert.Equal(new[] { false }, ended);
                Assert.Empty(Application.OpenForms.OfType<PrintingDialog>());
                // A cancelled print is not printed: closing still asks.
                using (MessageBoxes.Answer(DialogResult.Cancel))
                {
                    // The close is answered with Cancel, so the window stays for the using block
                    // to dispose, and the question shown must be the quit question.
                    form.Close();
                }
                Assert.Equal(new[] { EasyPrint_Common.MBOX_QUITCATION }, MessageBoxes.Texts);
            }
        }

        [Fact]
        public void NoCheckedPageIsNotPrinted()
        {
            using (MainForm form = OpenJob("portrait"))
            {
                EP_PrintEngine engine = Field<EP_PrintEngine>(form, "_epengine");
                // Every page in the page operation list is unchecked, so the print button has no
                // page to print.
                foreach (ListViewItem item in Field<ListView>(Field<object>(form, "Control_PageOperation"), "ListView_PageOperation").Items)
                {
                    item.Checked = false;
                }
                bool printed = false;
                engine.PrintEndedEvent += (s, e) => printed = true;

                // The no-page message box is answered. PrintEndedEvent never fires, so nothing was
                // sent to the printer.
                using (MessageBoxes.Answer())
                {
                    Field<ToolStripSplitButton>(form, "Button_Print").PerformButtonClick();
                }
                Assert.Equal(new[] { EasyPrint_Common.MBOX_NoPrintPage }, MessageBoxes.Texts);
                Assert.False(printed);
            }
        }

        [Fact]
        public void CloseAfterPrintingPrintsAndClosesTheWindow()
        {
            using (MainForm form = OpenJob("portrait"))
            {
                // Turns on printing followed by closing the window.
                Field<ToolStripMenuItem>(form, "MenuItem_PrintWithAppEnd").Checked = true;
                try
                {
                    using (MessageBoxes.Answer())
                    {
                        Field<ToolStripSplitButton>(form, "Button_Print").PerformButtonClick();
                        // The window's Visible going false is taken as the close that follows a
                        // finished print.
                        WaitFor(() => !form.Visible);
                    }
                    // Printed, so closing asked nothing.
                    Assert.Empty(MessageBoxes.Texts);
                }
                finally
                {
                    // Puts the saved DefaultPrintEnd option back to false. It sits in finally so
                    // it also happens when an assertion fails, and later runs do not start with it
                    // on.
                    Settings.Default.DefaultPrintEnd = false;
                    Settings.Default.Save();
                }
            }
        }
    }
}
