/*
 * Tests how the print engine lays pages onto sheets and scales the preview. Engine builds an
 * engine on the PDF printer and reads a spooled job of pages 1..n through its end-of-job and
 * page-info files. It passes the job to the image manager's image-added handler, then applies a
 * layout through the layout-changed handler, so no window is needed. The theories check which
 * pages land on each sheet or side for single, n-up and booklet layouts, how typed and stepped
 * zoom ratios are held within their limits, and the ratio that fits a sheet to a window size. One
 * test uses the full MainForm to step through sheets with the preview's buttons and sheet box.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.MainForms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.EMFWriter;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Print;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Properties;
using Xunit;
using static Tests.MainFormTests;
using PrintPreviewControl = Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintPreview.PrintPreviewControl;

namespace Tests
{
    /// <summary>Preview and sheet drawing: the sheets, the pages on each, zoom and fit.</summary>
    public class PreviewTests
    {
        /// <summary>An engine on the supported printer with a spooled job of A4 pages 1..n, handed
        /// to the image manager as MainForm hands a loaded job, in the layout the basic tab reports.</summary>
        static EP_PrintEngine Engine(int pages, EP_LayoutPrintType layout, EP_NupSheetType sheet = EP_NupSheetType.Sheet2up, EP_BookletType booklet = null)
        {
            // Page texts 1..n joined by form feeds, one spooled page each.
            string id = Spool.Job(string.Join("\f", Enumerable.Range(1, pages)));
            EP_PrintEngine engine = new EP_PrintEngine();
            // The expected sheets and ratios assume the PDF printer, so a failed change stops the
            // test here.
            Assert.True(engine.ChangePrinter("PDF"));
            EPD_EMFWriter_EOJ eoj = new EPD_EMFWriter_EOJ();
            Assert.True(eoj.readFile(EasyPrint_Common.SPOOLDIR + id + EasyPrint_Common.EPD_EOJExt));
            EPD_EMFWriter_EWI ewi = new EPD_EMFWriter_EWI();
            Assert.True(ewi.readFile(Path.Combine(eoj.JobFolder, id + EasyPrint_Common.EPD_EWIExt)));
            engine.ImageManager.EP_ImageMgr_ImageAddedEvent(null, new ImageAddedEventArgs("job", id, eoj, ewi));
            // Sheet count, left-to-right order, solid border and a left turn for mixed
            // orientation. Without a booklet argument, a default booklet is passed.
            EP_NupType nup = new EP_NupType(sheet, EP_NupOrderType.LefttoRight, EP_NupBorderType.Solid, EP_NupMixedOrientationType.RotateLeft90);
            engine.EP_PrintEngine_LayoutPrintChangedEvent(null, new LayoutPrintChangedEventArgs(layout, nup, booklet ?? new EP_BookletType(), false));
            return engine;
        }

        /// <summary>
        /// Types text into a tool-strip box and calls its private KeyUp handler with Return.
        /// </summary>
        static void PressEnter(PrintPreviewControl preview, string handler, ToolStripItem box, string text)
        {
            box.Text = text;
            typeof(PrintPreviewControl).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(preview, new object[] { box, new KeyEventArgs(Keys.Return) });
        }

        [Fact]
        public void PreviewStepsThroughTheSheetsOfAJob()
        {
            // With five pages, sheet 5 is print page 5, so each sheet holds one page here.
            using (MainForm form = Open("/x/PrintFront.exe", "-j:" + Spool.Job("1\f2\f3\f4\f5"), "-endConv"))
            {
                EP_PrintEngine engine = Field<EP_PrintEngine>(form, "_epengine");
                PrintPreviewControl preview = Field<PrintPreviewControl>(form, "Control_PrintPreview");
                MainFormTests.WaitFor(() => engine.ImageManager.TotalPage == 5);
                ToolStripTextBox sheetNo = Field<ToolStripTextBox>(preview, "Textbox_SheetNo");
                ToolStripButton next = Field<ToolStripButton>(preview, "Button_NextSheet");
                // The sheet box starts at 1. Next moves the manager's print page and the box
                // together.
                Assert.Equal("1", sheetNo.Text);

                next.PerformClick();
                Assert.Equal(2, engine.ImageManager.PrintPage);
                Assert.Equal("2", sheetNo.Text);
                // Typing 5 and pressing Return jumps to the last sheet, where Next becomes
                // disabled.
                PressEnter(preview, "Textbox_SheetNo_KeyUp", sheetNo, "5");
                Assert.Equal(5, engine.ImageManager.PrintPage);
                Assert.False(next.Enabled);
            }
        }

        [Theory]
        [InlineData(EP_LayoutPrintType.None, EP_NupSheetType.Sheet1up, 0, "1|2|3|4|5")]
        [InlineData(EP_LayoutPrintType.Nup, EP_NupSheetType.Sheet2up, 0, "1,2|3,4|5")]
        [InlineData(EP_LayoutPrintType.Nup, EP_NupSheetType.Sheet4up, 0, "1,2,3,4|5")]
        [InlineData(EP_LayoutPrintType.Nup, EP_NupSheetType.Sheet2up, 2, "1,3|4,5")]     // an unchecked page takes no place
        public void SheetsHoldTheCheckedPagesInOrder(EP_LayoutPrintType layout, EP_NupSheetType sheet, int uncheck, string sheets)
        {
            EP_ImageMgr pages = Engine(5, layout, sheet).ImageManager;
            if (uncheck > 0)
            {
                // The page number to uncheck goes through the check-box handler with the job's id.
                // With 5 pages 2-up and page 2 unchecked, pages 1,3,4,5 pair into sheets 1,3 and
                // 4,5.
                pages.EP_ImageMgr_PageNodeCheckBoxChangedEvent(null, new PageNodeCheckBoxChangedEventArgs(uncheck, pages.DocInfos[0].JobID, "", false));
            }

            // In the expected text, | separates sheets and commas separate the pages on one sheet,
            // so the number of | groups is the sheet count.
            int total = sheets.Split('|').Length;
            Assert.Equal(total, pages.TotalPage);
            Assert.Equal(sheets, string.Join("|", Enumerable.Range(1, total).Select(n =>
                string.Join(",", pages.GetPageInfos(n, EP_PrintEngine.DrawType.Print).Select(p => p.Page)))));
            // HasMorePages takes a 1-based sheet number: the last sheet still counts, one past it
            // does not.
            Assert.True(pages.HasMorePages(total));
            Assert.False(pages.HasMorePages(total + 1));
        }

        [Theory]
        [InlineData(EP_BookletBindingType.Right, EP_BookletUnitType.Page_ALL, 8, "8|1,2|7,6|3,4|5")]
        [InlineData(EP_BookletBindingType.Left, EP_BookletUnitType.Page_ALL, 8, "1|8,7|2,3|6,5|4")]
        [InlineData(EP_BookletBindingType.Right, EP_BookletUnitType.Page_1, 8, "4|1,2|3,8|5,6|7")]
        [InlineData(EP_BookletBindingType.Left, EP_BookletUnitType.Page_1, 8, "1|4,3|2,5|8,7|6")]
        [InlineData(EP_BookletBindingType.Right, EP_BookletUnitType.Page_ALL, 9, "1,2,3,4|9,8|5,6|7")]   // padded to 12 with blank halves
        public void BookletSidesPairThePages(EP_BookletBindingType binding, EP_BookletUnitType unit, int count, string sides)
        {
            EP_BookletType booklet = new EP_BookletType(binding, unit, 10, EP_BookletMixedOrientationType.RotateLeft90);
            EP_ImageMgr pages = Engine(count, EP_LayoutPrintType.Booklet, booklet: booklet).ImageManager;

            // Pages are padded to a multiple of four, and each side holds two halves, so 8 pages
            // give 4 sides and 9 give 12/2 = 6. Here commas separate sides and | separates the
            // halves, the reverse of the n-up test. A blank half lists nothing, so with 9 pages
            // the first three sides show one page each.
            int total = (count + 3) / 4 * 2;
            Assert.Equal(count, pages.TotalPage);     // the booklet preview goes page by page
            Assert.Equal(sides, string.Join(",", Enumerable.Range(1, total).Select(n =>
                string.Join("|", pages.GetPageInfos_Booklet(n, booklet).Select(p => p.Page)))));
            Assert.True(pages.HasMorePages(total));
            Assert.False(pages.HasMorePages(total + 1));
        }

        [Theory]
        [InlineData("100", 1, 110f)]
        [InlineData("100", -1, 90f)]
        [InlineData("595", 1, 600f)]     // a step stops at MAXRATIO
        [InlineData("15", -1, 10f)]      // and at MINIRATIO
        [InlineData("700", 0, 600f)]     // so does a typed ratio
        [InlineData("5", 0, 10f)]
        public void ZoomStepsStayWithinTheLimits(string typed, int step, float ratio)
        {
            EP_PrintEngine engine = Engine(1, EP_LayoutPrintType.None);
            // The two fit states are read here and written back once the form is gone.
            CheckState fitWindow = Settings.Default.IsFitWindow, fitWidth = Settings.Default.IsFitWidth;
            using (Form form = new Form())
            {
                PrintPreviewControl preview = new PrintPreviewControl { Dock = DockStyle.Fill };
                form.Controls.Add(preview);
                preview.PrintEngine = engine;
                preview.ShortCut = new ShortcutKey();      // as MainForm sets it up
                form.Show();
                ToolStripComboBox box = Field<ToolStripComboBox>(preview, "Combobox_ViewRatio");
                // The typed ratio is applied first, then at most one step of 10 either way, held
                // within the limits: 595 plus 10 stops at 600, and 15 minus 10 stops at 10.
                PressEnter(preview, "Combobox_ViewRatio_KeyUp", box, typed);
                if (step != 0)
                {
                    Field<ToolStripButton>(preview, step > 0 ? "Button_LargeRatio" : "Button_SmallRatio").PerformClick();
                }

                // The control, the engine and the box text must agree on the final ratio, with the
                // text in EP_RatioObject's format.
                Assert.Equal(ratio, preview.Ratio);
                Assert.Equal(ratio, engine.Ratio);
                Assert.Equal(new EP_RatioObject(ratio).ToString(), box.Text);
            }
            Settings.Default.IsFitWindow = fitWindow;       // the buttons keep their state in the settings
            Settings.Default.IsFitWidth = fitWidth;
        }

        [Theory]
        [InlineData(EP_LayoutPrintType.None, 433, 2000, 50f)]    // an A4 portrait sheet: the width decides
        [InlineData(EP_LayoutPrintType.None, 2000, 604, 50f)]    // the height decides
        [InlineData(EP_LayoutPrintType.Nup, 1189, 2000, 100f)]   // a 2-up sheet lies landscape
        [InlineData(EP_LayoutPrintType.None, 60, 60, 10f)]       // held within MINIRATIO
        [InlineData(EP_LayoutPrintType.None, 9000, 9000, 600f)]  // and MAXRATIO
        [InlineData(EP_LayoutPrintType.None, 847, 0, 100f)]      // fit width
        [InlineData(EP_LayoutPrintType.Nup, 604, 0, 50f)]
        public void FitRatioForTheWindow(EP_LayoutPrintType layout, int width, int height, float ratio)
        {
            EP_PrintEngine engine = Engine(1, layout);
            using (Bitmap bitmap = new Bitmap(10, 10))
            {
                bitmap.SetResolution(100, 100);     // one pixel per 1/100 inch
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    // UpdateSheetInfo measures sheet 1 with this graphics so the engine has the
                    // sheet size before fitting.
                    engine.UpdateSheetInfo(g, 1);
                }
            }
            Padding padding = new Padding(20);
            // A height of 0 selects the fit-width calculation, and any other height fits the whole
            // sheet. Both get the same 20-pixel padding.
            float fit = (height > 0) ? engine.DoFitWindow(new Size(width, height), padding) : engine.DoFitWidth(width, padding);
            // The ratio is compared to whole numbers only, and the engine must keep the ratio it
            // returned.
            Assert.Equal(ratio, fit, 0);
            Assert.Equal(fit, engine.Ratio);
        }
    }
}
