using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>Answers the program's message boxes and other modal dialogs in a test and keeps
    /// their texts.</summary>
    static class MessageBoxes
    {
        public static readonly List<string> Texts = new List<string>();

        /// <summary>Answers every message box shown on this thread from now on, until Stop.</summary>
        public static Timer Answer(DialogResult answer = DialogResult.OK)
        {
            Texts.Clear();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (form.Modal)
                    {
                        Texts.Add(text != null ? (string)text.GetValue(form) : form.Text);
                        form.DialogResult = answer;
                        form.Close();
                    }
                }
            };
            timer.Start();
            return timer;
        }
    }
}
