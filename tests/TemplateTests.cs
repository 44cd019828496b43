/*
 * Drives the main form's template combo box and create-template button to check three things: how
 * changed print settings show up as a modified entry, how saving turns that entry into a named
 * template written to disk, and how a name clash is settled. Save clicks the button while a
 * WinForms timer, built by Work, answers each modal window the click opens from a queue of
 * scripted steps. Templates a test makes are removed in finally through Delete, and some tests
 * read them back with getTemplates after the form is disposed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.MainForms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Print;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;
using Xunit;
using static Tests.MainFormTests;

namespace Tests
{
    /// <summary>Templates: save, select, the modified mark and overwriting.</summary>
    public class TemplateTests
    {
        /// <summary>Works the modal windows in turn: a string is typed as the name in the
        /// create-template dialog and saved, a DialogResult answers a message box.</summary>
        static Timer Work(params object[] steps)
        {
            // Steps are used in order; a step whose kind does not match the modal form now on top
            // stays at the head and is tried again on the next tick.
            Queue<object> queue = new Queue<object>(steps);
            // A Forms timer ticks on the UI thread and keeps ticking while a modal dialog runs its
            // own message loop, which is how it reaches windows the click is still waiting on.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The last modal form in OpenForms is taken as the one on top; with none open or
                // no steps left, the tick does nothing.
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (form == null || queue.Count == 0)
                {
                    return;
                }
                if (form is CreateTemplateDialog && queue.Peek() is string name)
                {
                    queue.Dequeue();
                    Field<TextBox>(form, "Textbox_InputTemplateName").Text = name;
                    // The click is posted with BeginInvoke so it runs after this tick returns,
                    // rather than inside the handler if it opens a further modal window.
                    form.BeginInvoke((Action)Field<Button>(form, "Button_Save").PerformClick);
                }
                else if (!(form is CreateTemplateDialog) && queue.Peek() is DialogResult answer)
                {
                    queue.Dequeue();
                    // Setting DialogResult and closing ends that form's ShowDialog with the
                    // scripted answer.
                    form.DialogResult = answer;
                    form.Close();
                }
            };
            timer.Start();
            return timer;
        }

        static void Save(MainForm form, params object[] steps)
        {
            // The timer must run before the click, because the click does not return until the
            // dialogs it opens are closed; disposing it afterwards stops the ticks and drops any
            // unused steps.
            using (Work(steps))
            {
                Field<ToolStripButton>(form, "Button_CreateTemplate").PerformClick();
            }
        }

        static List<EP_Template> Items(MainForm form)
        {
            return Field<ToolStripBetterComboBox>(form, "Combobox_SelectTemplate").Items.Cast<EP_Template>().ToList();
        }

        static EP_Template Selected(MainForm form)
        {
            return (EP_Template)Field<ToolStripBetterComboBox>(form, "Combobox_SelectTemplate").SelectedItem;
        }

        static void Delete(params string[] names)
        {
            foreach (string name in names)
            {
                // File.Delete does nothing when the file is missing, so cleanup also works for
                // templates a failed test never saved.
                File.Delete(EasyPrint_Common.TEMPLATEDIR + name + EasyPrint_Common.EP_TemplateExt);
            }
        }

        [Fact]
        public void StartsUnmodifiedAndMarksTheFirstChangedSettingOnce()
        {
            using (MainForm form = Open())
            {
                EP_PrintEngine engine = Field<EP_PrintEngine>(form, "_epengine");
                List<EP_Template> saved = Items(form);
                Assert.DoesNotContain(saved, t => t.IsModified);

                engine.EP_PrintEngine_CopiesChangedEvent(null, new CopiesChangedEventArgs(3));
                engine.EP_PrintEngine_TonerSaveChangedEvent(null, new TonerSaveChangedEventArgs(true));
                Assert.True(Selected(form).IsModified);
                // Skip(1) matching the old list shows that two changed settings add exactly one
                // modified entry, at the front.
                Assert.Equal(saved, Items(form).Skip(1));

                // Picking a saved template drops the modified entry and keeps the others.
                Field<ToolStripBetterComboBox>(form, "Combobox_SelectTemplate").SelectedItem = saved.Last();
                Assert.Equal(saved, Items(form));
                Assert.Same(saved.Last(), Selected(form));
                // The engine's copy count taking the template's value shows that selecting a
                // template also loads its settings.
                Assert.Equal(saved.Last().EP_Copies, Field<int>(engine, "_copies"));
            }
        }

        [Fact]
        public void SavesAModifiedJobAsATemplateThatLoadsAgain()
        {
            try
            {
                using (MainForm form = Open())
                {
                    EP_PrintEngine engine = Field<EP_PrintEngine>(form, "_epengine");
                    int count = Items(form).Count;
                    engine.EP_PrintEngine_CopiesChangedEvent(null, new CopiesChangedEventArgs(3));

                    // A '/' cannot be in a file name: the template is saved, and named, "Three_A4".
                    Save(form, "Three/A4");
                    Assert.Equal("Three_A4", engine.Template.TemplateName);
                    Assert.Equal("Three_A4", Selected(form).TemplateName);
                    Assert.Equal(count + 1, Items(form).Count);
                    // After saving, the engine no longer counts its settings as a changed
                    // template.
                    Assert.False(engine.IsModifiedTemplate);
                }
                // Read back from disk after the form is disposed, so the saved file itself must
                // hold the three copies.
                EP_Template loaded = EP_Template.getTemplates().Single(t => t.TemplateName == "Three_A4");
                Assert.Equal(3, loaded.EP_Copies);
            }
            finally
            {
                Delete("Three_A4");
            }
        }

        [Fact]
        public void OverwritesAnExistingTemplateOnlyWhenTheUserAgrees()
        {
            try
            {
                using (MainForm form = Open())
                {
                    EP_PrintEngine engine = Field<EP_PrintEngine>(form, "_epengine");
                    Save(form, "Over");
                    // Counted after the first save, so count already includes Over.
                    int count = Items(form).Count;

                    // Refusing to overwrite keeps the dialog open, and another name is a new template.
                    engine.EP_PrintEngine_CopiesChangedEvent(null, new CopiesChangedEventArgs(2));
                    // Steps: type Over, answer Cancel to the window that follows, then type Other
                    // in the create-template dialog that is still open.
                    Save(form, "Over", DialogResult.Cancel, "Other");
                    Assert.Equal(count + 1, Items(form).Count);
                    Assert.Equal("Other", Selected(form).TemplateName);

                    engine.EP_PrintEngine_CopiesChangedEvent(null, new CopiesChangedEventArgs(5));
                    Save(form, "Over", DialogResult.OK);
                    // Agreeing to overwrite replaces Over in place, so the count stays at count +
                    // 1, the extra one being Other.
                    Assert.Equal(count + 1, Items(form).Count);
                    Assert.Equal(5, Selected(form).EP_Copies);
                    Assert.Single(Items(form), t => t.TemplateName == "Over");
                }
                Assert.Equal(5, EP_Template.getTemplates().Single(t => t.TemplateName == "Over").EP_Copies);
            }
            finally
            {
                Delete("Over", "Other");
            }
        }
    }
}
