using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.MainForms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules;
using Xunit;

namespace Tests
{
    public class MainFormTests
    {
        /// <summary>Opens the main window as Main does and answers its dialogs.</summary>
        public static MainForm Open(params string[] args)
        {
            Startup.Run();
            MainForm form = new MainForm(new EP_ExeArgs(args));
            using (MessageBoxes.Answer())
            {
                form.Show();
                // Twenty rounds of 50 ms, about one second, let the load handlers and their
                // dialogs run while the answering timer is still active.
                for (int i = 0; i < 20; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
            }
            return form;
        }

        /// <summary>Pumps the window's messages until the condition holds (at most 20 s).</summary>
        internal static void WaitFor(System.Func<bool> condition)
        {
            // 400 rounds of 50 ms give the 20 s limit. The final assert fails the test if the
            // condition still does not hold.
            for (int i = 0; i < 400 && !condition(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            Assert.True(condition());
        }

        public static T Field<T>(object owner, string name)
        {
            // Reads a private instance field by name. With a wrong name GetField returns null, so
            // GetValue throws.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void OpensWithItsControlsAndTheExplanation()
        {
            using (MainForm form = Open())
            {
                // Startup shows exactly one dialog, and its text is the form text from
                // MultiLanguage. Open's answering timer recorded it.
                Assert.Equal(new[] { MultiLanguage.Default.F101_FormText }, MessageBoxes.Texts);
                ToolStripBetterComboBox printers = Field<ToolStripBetterComboBox>(form, "Combobox_SelectPrinter");
                Assert.Contains("PDF", printers.Items.Cast<object>());
                printers.SelectedIndex = -1;        // with no printer chosen the box still sizes itself
                Assert.NotEmpty(Field<ToolStripBetterComboBox>(form, "Combobox_SelectTemplate").Items);
                Assert.Equal(4, Field<TabControl>(form, "TabControl_PrintConfig").TabCount);
            }
        }

        [Fact]
        public void HelpKeyHandsTheHelpToTheViewer()
        {
            // The desktop's viewer, first on PATH, records the file it is handed.
            string viewer = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
            // A fresh temp folder gets a shell script named xdg-open that writes its first
            // argument to a record file. Putting that folder first on PATH makes the script the
            // viewer the window launches.
            System.IO.Directory.CreateDirectory(viewer);
            string opened = System.IO.Path.Combine(viewer, "opened");
            System.IO.File.WriteAllText(System.IO.Path.Combine(viewer, "xdg-open"), "#!/bin/sh\necho \"$1\" >\"" + opened + "\"\n");
            System.Diagnostics.Process.Start("chmod", "+x \"" + viewer + "/xdg-open\"").WaitForExit();
            string path = System.Environment.GetEnvironmentVariable("PATH");
            System.Environment.SetEnvironmentVariable("PATH", viewer + ":" + path);
            try
            {
                using (MainForm form = Open())
                {
                    using (MessageBoxes.Answer())
                    {
                        // ProcessCmdKey returns true when it handled the key. F1 must be handled
                        // without showing any dialog, which the empty Texts below confirms.
                        Assert.True(Key(form, Keys.F1));
                    }
                    // The viewer runs as a separate process, so the test pumps messages until the
                    // record file appears.
                    WaitFor(() => System.IO.File.Exists(opened));
                    Assert.Empty(MessageBoxes.Texts);
                }
                // The viewer must have been given the path of Help.html in the application's base
                // folder.
                Assert.Equal(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Help.html"), System.IO.File.ReadAllText(opened).Trim());
            }
            finally
            {
                // PATH is restored even on failure so later tests do not launch the script.
                System.Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void ClosingAsksThenSavesTheWindow()
        {
            string id = Spool.Job("1\f2");
            using (MainForm form = Open("PrintFront.exe", "-j:" + id, "-endConv"))
            {
                // Closing is tried only once the image manager holds both pages of the two-page
                // job.
                WaitFor(() => Field<Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Print.EP_PrintEngine>(form, "_epengine").ImageManager.TotalPage == 2);
                // Answering Cancel to the quit question must keep the window open.
                using (MessageBoxes.Answer(DialogResult.Cancel))
                {
                    form.Close();
                }
                Assert.True(form.Visible);
                Assert.Equal(new[] { EasyPrint_Common.MBOX_QUITCATION }, MessageBoxes.Texts);

                // A size set just before the confirmed close must be stored in the settings,
                // together with the chosen printer.
                form.Size = new System.Drawing.Size(900, 700);
                using (MessageBoxes.Answer())
                {
                    form.Close();
                }
                Assert.False(form.Visible);
                Assert.Equal(new System.Drawing.Size(900, 700), MultiLanguage.Default.F102_FormSize);
                Assert.Equal("PDF", Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Properties.Settings.Default.DefaultPrinterName);
            }
        }

        static bool Key(MainForm form, Keys key)
        {
            object[] args = { new Message(), key };
            // ProcessCmdKey is protected, so reflection invokes it with an empty Message and the
            // key to test.
            return (bool)typeof(MainForm).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        [Fact]
        public void InfoShortcutShowsTheVersion()
        {
            using (MainForm form = Open())
            {
                using (MessageBoxes.Answer())
                {
                    Assert.True(Key(form, Keys.I | Keys.Control));
                }
                // The first dialog text must contain the version.
                Assert.Contains("1.0.0", MessageBoxes.Texts[0]);
            }
        }
    }
}
