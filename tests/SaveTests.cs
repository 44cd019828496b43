/*
 * Checks saving a spooled job to a file and the check for the plug-in that saving needs. The first
 * test opens the main window on a five-page job and sets an N-up layout through the engine's
 * change handler. It then has the engine write the file through an EP_SaveImageMgr initialized
 * with the window, and counts the page objects in the result. The second test hides the needed
 * plug-in by renaming it. It expects the manager to be ready but unable to write that format.
 */
using System.IO;
using System.Text.RegularExpressions;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.MainForms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Print;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;
using Lorvolin.SOLMEVIA.QNavi.HostFunction.QNaviCommon;
using Xunit;

namespace Tests
{
    public class SaveTests
    {
        [Theory]
        [InlineData(EP_NupSheetType.Sheet1up, 5)]
        [InlineData(EP_NupSheetType.Sheet2up, 3)]
        public void SavesOnePdfPagePerSheet(EP_NupSheetType sheet, int pages)
        {
            string id = Spool.Job("1\f2\f3\f4\f5");
            using (MainForm form = MainFormTests.Open("PrintFront.exe", "-j:" + id, "-endConv"))
            {
                EP_PrintEngine engine = MainFormTests.Field<EP_PrintEngine>(form, "_epengine");
                // The test waits for all five pages before changing the layout, so the sheet count
                // is taken from the whole job.
                MainFormTests.WaitFor(() => engine.ImageManager.TotalPage == 5);
                engine.EP_PrintEngine_NupChangedEvent(null, new NupChangedEventArgs(false, false,
                    new EP_NupType(sheet, EP_NupOrderType.LefttoRight, EP_NupBorderType.Solid, EP_NupMixedOrientationType.RotateLeft90), false));

                EP_SaveImageMgr saver = new EP_SaveImageMgr();
                saver.Initialize(form);
                string file = Path.Combine(Path.GetTempPath(), "save" + pages + ".pdf");
                Assert.True(engine.PrintFile(file, saver, FileAccessType.PrintEJ_Format));
                // Counts page objects by /Type /Page. The \b keeps /Pages, the page tree node, out
                // of the count.
                Assert.Equal(pages, Regex.Matches(File.ReadAllText(file), @"/Type\s*/Page\b").Count);
            }
        }

        [Fact]
        public void NoPluginInAnEmptyFolder()
        {
            string plugin = Path.Combine(EasyPrint_Common.BASEPLUGINDIR, EasyPrint_Common.NeedPlugin);
            // The plug-in is renamed rather than deleted, so finally can restore it even when an
            // assertion fails.
            File.Move(plugin, plugin + ".off");
            try
            {
                EP_SaveImageMgr saver = new EP_SaveImageMgr();
                saver.Initialize();
                Assert.True(saver.IsReady);
                Assert.False(saver.CanWriteFile(FileAccessType.PrintEJ_Format));
            }
            finally
            {
                File.Move(plugin + ".off", plugin);
            }
        }
    }
}
