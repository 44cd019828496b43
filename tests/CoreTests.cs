/*
 * Checks the core pieces without a window: command-line parsing into a job id and an
 * end-of-conversion flag, reading a spooled job's end-of-job and page-info files, waiting for an
 * end-of-job file that is still being written, and saving, overwriting, reading and deleting a
 * named template. Each test builds its input with Spool.Job or EP_Template.SaveTemplate and reads
 * it back through the program's own readers. The spool and template folders are therefore state
 * that all of these tests share.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.EMFWriter;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;
using Xunit;

namespace Tests
{
    public class CoreTests
    {
        [Fact]
        public void JobArgumentsAreParsed()
        {
            // A full command line with the executable path first: the text after "-j:" must come
            // back as the job id, and -endConv must count as its own flag.
            EP_ExeArgs args = new EP_ExeArgs(new[] { "/opt/app/PrintFront.exe", "-j:17", "-endConv" });
            Assert.True(args.HasJobArgs);
            Assert.True(args.HasEndConvArgs);
            Assert.Equal("17", args.JobID);

            args = new EP_ExeArgs(new[] { "-j:18", Path.GetFileName(Application.ExecutablePath) });     // the exe name after the job
            // A job argument placed before the executable name still yields its id.
            Assert.Equal("18", args.JobID);
        }

        [Fact]
        public void MalformedArgumentGivesNoJob()
        {
            // Only the -j: prefix makes a job. With an unknown prefix the parser reports no job
            // and an empty id, even though -endConv is present.
            EP_ExeArgs args = new EP_ExeArgs(new[] { "-x:17", "-endConv" });
            Assert.False(args.HasJobArgs);
            Assert.Equal(string.Empty, args.JobID);
        }

        [Fact]
        public void SpooledJobIsRead()
        {
            // Three pages separated by form feeds, with the orientations listed in page order. The
            // returned id names the spool files.
            string id = Spool.Job("first\fsecond\fthird", "portrait,landscape");
            EPD_EMFWriter_EOJ eoj = new EPD_EMFWriter_EOJ();
            // The end-of-job file sits in the spool folder under the job id. Once read, it gives
            // the status, the page count and the job folder that holds the page-info file.
            Assert.True(eoj.readFile(EasyPrint_Common.SPOOLDIR + id + EasyPrint_Common.EPD_EOJExt));
            Assert.True(eoj.isSUCCESS());
            Assert.Equal(3u, eoj.Page);

            EPD_EMFWriter_EWI ewi = new EPD_EMFWriter_EWI();
            Assert.True(ewi.readFile(Path.Combine(eoj.JobFolder, id + EasyPrint_Common.EPD_EWIExt)));
            Assert.Equal(3, ewi.PageInfos.Count);
            // Page infos follow the orientation list in order: page 1 portrait, page 2 landscape.
            Assert.False(ewi.PageInfos[0].IsLandScape);
            Assert.True(ewi.PageInfos[1].IsLandScape);
        }

        [Fact]
        public void JobEndFileIsWaitedForUntilItsRecordIsWritten()
        {
            // A one-page job is spooled only to get the bytes of a complete end-of-job file.
            byte[] whole = File.ReadAllBytes(EasyPrint_Common.SPOOLDIR + Spool.Job("one") + EasyPrint_Common.EPD_EOJExt);
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, whole.Take(8).ToArray());      // the signature and version so far
            // chkFile runs on another thread. The sleep lets it meet the 8-byte partial file
            // before the full record is written over it.
            Task<bool> check = Task.Run(() => new EPD_EMFWriter_EOJ().chkFile(file));
            Thread.Sleep(300);
            File.WriteAllBytes(file, whole);
            // Result blocks until chkFile returns. True shows it waited for the complete record
            // instead of giving up on the truncated file.
            Assert.True(check.Result);
        }

        [Fact]
        public void TemplateRoundTrip()
        {
            EP_Template template = new EP_Template();
            template.PrintSetting.layoutprint = EP_LayoutPrintType.Nup;
            template.PrintSetting.nup.NupSheet = EP_NupSheetType.Sheet4up;
            template.PrintSetting.copies = 3;
            // The template is stored under its name in the template folder, and getTemplate reads
            // it back by full path with that name as TemplateName.
            EP_Template.SaveTemplate("RoundTrip", template);

            EP_Template read = EP_Template.getTemplate(EasyPrint_Common.TEMPLATEDIR + "RoundTrip" + EasyPrint_Common.EP_TemplateExt);
            Assert.Equal("RoundTrip", read.TemplateName);
            Assert.Equal(EP_NupSheetType.Sheet4up, read.PrintSetting.nup.NupSheet);
            Assert.Equal(3, read.PrintSetting.copies);

            template.PrintSetting.copies = 4;
            template.PrintSetting.layoutprint = (EP_LayoutPrintType)99;       // a value the serializer refuses
            EP_Template.SaveTemplate("RoundTrip", template);
            read = EP_Template.getTemplate(EasyPrint_Common.TEMPLATEDIR + "RoundTrip" + EasyPrint_Common.EP_TemplateExt);
            Assert.Equal(3, read.PrintSetting.copies);      // the failed save kept the file
            // DelTemplate shows a modal dialog. Answer closes it with OK so the test does not
            // block and the delete goes ahead.
            using (MessageBoxes.Answer())
            {
                EP_Template.DelTemplate(read);
            }
            Assert.False(EP_Template.IsExistTemplate(read));
        }

        [Fact]
        public void TemplateWithoutPrintSettingsIsInvalid()
        {
            string path = EasyPrint_Common.TEMPLATEDIR + "NoSettings" + EasyPrint_Common.EP_TemplateExt;
            // A default template is saved, then its PrintSettings element is removed from the XML,
            // leaving a file that still parses but has no settings section.
            EP_Template.SaveTemplate("NoSettings", new EP_Template());
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(File.ReadAllText(path));
            xml.DocumentElement.RemoveChild(xml.DocumentElement["PrintSettings"]);
            File.WriteAllText(path, xml.OuterXml);
            EP_Template read = EP_Template.getTemplate(path);
            // The file is deleted before the check, so a failing assertion leaves nothing in the
            // template folder.
            File.Delete(path);
            // chkIsValid is private, so reflection calls it. A template read without PrintSettings
            // must fail it.
            Assert.False((bool)typeof(EP_Template).GetMethod("chkIsValid", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(read, null));
        }
    }
}
