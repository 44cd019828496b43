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
                for (int i = 0; i < 20; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
            }
            return form;
        }

        /// <summary>Pumps the window's messages until the condition holds (at most 20 s).</summary>
        public static void WaitFor(System.Func<bool> condition)
        {
            for (int i = 0; i < 400 && !condition(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            Assert.True(condition());
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void OpensWithItsControlsAndTheExplanation()
        {
            using (MainForm form = Open())
            {
                Assert.Equal(new[] { MultiLanguage.Default.F101_FormText }, MessageBoxes.Texts);
                ToolStripBetterComboBox printers = Field<ToolStripBetterComboBox>(form, "Combobox_SelectPrinter");
                Assert.Contains("PDF", printers.Items.Cast<object>());
                Assert.NotEmpty(Field<ToolStripBetterComboBox>(form, "Combobox_SelectTemplate").Items);
                Assert.Equal(4, Field<TabControl>(form, "TabControl_PrintConfig").TabCount);
            }
        }

        [Fact]
        public void InfoShortcutShowsTheVersion()
        {
            using (MainForm form = Open())
            {
                Message msg = new Message();
                object[] args = { msg, Keys.I | Keys.Control };
                using (MessageBoxes.Answer())
                {
                    Assert.True((bool)typeof(MainForm).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args));
                }
                Assert.Contains("1.0.0", MessageBoxes.Texts[0]);
            }
        }
    }
}
