/*
 * Checks what each print settings control and dialog writes into the print engine, using the main
 * window or single dialogs and controls. Modal dialogs are worked from a Forms timer made by
 * Answer. Its ticks run on the UI thread while ShowDialog, or the click that opens the dialog, is
 * waiting, and disposing the timer at the end of a using block stops it. Protected handlers such
 * as OnMouseClick, ValidateEditText and OnFormClosing are invoked by reflection to stand in for
 * user input. The header, footer and watermark tests build dialog, preset and member names from
 * the name they are given.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.MainForms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintConfig;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Print;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;
using Xunit;
using static Tests.MainFormTests;
using PreviewMode = Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintPreview.PrintPreviewControl.PreviewMode;

namespace Tests
{
    /// <summary>Print settings: what the tabs and their dialogs set in the engine.</summary>
    public class SettingsTests
    {
        /// <summary>Works each modal dialog of the type once as a user would; other modal windows
        /// (message boxes) are answered OK.</summary>
        static Timer Answer(string type, Action<Form> act)
        {
            // Dialogs already worked are remembered, so a dialog still open on a later tick is not
            // worked twice.
            HashSet<Form> done = new HashSet<Form>();
            // A Forms timer ticks through the message loop that a modal dialog runs, so it fires
            // while the test's call is blocked inside ShowDialog.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the open forms first, because closing one changes
                // Application.OpenForms during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (form.GetType().Name != type)
                    {
                        // Setting DialogResult before Close makes the modal window return OK to
                        // the code that showed it.
                        form.DialogResult = DialogResult.OK;
                        form.Close();
                    }
                    else if (done.Add(form))
                    {
                        act(form);
                    }
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>A mouse click on a layout radio button of the basic tab, then its dialog worked by act.</summary>
        static void ChooseLayout(MainForm form, string button, string dialog, Action<Form> act)
        {
            using (Answer(dialog, act))
            {
                // OnMouseClick is protected on Control, so it is invoked by reflection with a left
                // click at 5,5 on the named radio button. The Answer timer is live during the
                // call, so the dialog that opens is worked before the call returns.
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(
                    Field<RadioButton>(Field<Control>(form, "Control_BasicPrintConfig"), button), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            }
        }

        static MainForm OpenJob(out EP_PrintEngine engine)
        {
            MainForm form = Open("/x/PrintFront.exe", "-j:" + Spool.Job("1\f2\f3\f4\f5"), "-endConv");
            // The local copy e is needed because an out parameter cannot be captured by the
            // WaitFor lambda.
            EP_PrintEngine e = engine = Field<EP_PrintEngine>(form, "_epengine");
            WaitFor(() => e.ImageManager.TotalPage == 5);
            return form;
        }

        [Fact]
        public void NupChosenOnTheBasicTabLaysOutTheSheets()
        {
            using (MainForm form = OpenJob(out EP_PrintEngine engine))
            {
                // The dialog is run twice, Cancel first and then OK, so the OK run starts from the
                // layout the cancel restored.
                foreach (string button in new[] { "Button_Cancel", "Button_OK" })
                {
                    int previewed = 0;
                    ChooseLayout(form, "RButton_Nup", "PagesperSheetDialog", d =>
                    {
                        Field<ComboBox>(d, "Combobox_SelectSheet").SelectedIndex = 1;      // 4 pages per sheet
                        // This is read while the dialog is still open. The preview already shows
                        // two sheets (4 + 1 of the five pages) before the choice is confirmed.
                        previewed = engine.ImageManager.TotalPage;
                        Field<Button>(d, button).PerformClick();
                    });
                    Assert.Equal(2, previewed);
                    bool ok = button == "Button_OK";      // a cancel puts the layout back
                    // After OK the layout is N-up with two sheets; after Cancel it is back to no
                    // layout and five pages.
                    Assert.Equal(ok ? EP_LayoutPrintType.Nup : EP_LayoutPrintType.None, engine.LayoutPrint);
                    Assert.Equal(ok ? 2 : 5, engine.ImageManager.TotalPage);
                }
                Assert.Equal(4, engine.NupSheet);
                // The preview's total label must begin with the slash code followed by two spaces
                // and 2, the two sheets.
                Assert.StartsWith(EasyPrint_Common.CODE_SLASHBLANK + "  2", Field<ToolStripLabel>(Field<Control>(form, "Control_PrintPreview"), "Label_TotalPage").Text);
                // Changing the layout marks the first template in the template list as modified.
                Assert.True(((EP_Template)Field<ToolStripBetterComboBox>(form, "Combobox_SelectTemplate").Items[0]).IsModified);
            }
        }

        [Fact]
        public void DuplexAndBookletGiveTheWindowsDuplex()
        {
            using (MainForm form = Open())
            {
                EP_PrintEngine engine = Field<EP_PrintEngine>(form, "_epengine");
                PrintConfig_BasicTabControl basic = Field<PrintConfig_BasicTabControl>(form, "Control_BasicPrintConfig");
                Assert.True(Field<RadioButton>(basic, "RButton_Booklet").Enabled);     // the PDF printer can duplex
                ComboBox duplex = Field<ComboBox>(basic, "ComboBox_SelectDuplex");

                // Index 1 of the duplex list gives vertical Windows duplex and a duplex preview;
                // index 0 goes back to simplex.
                duplex.SelectedIndex = 1;
                Assert.Equal(Duplex.Vertical, engine.WindowsDuplex);
                Assert.Equal(PreviewMode.Duplex, engine.ImageManager.PreviewMode);
                duplex.SelectedIndex = 0;
                Assert.Equal(Duplex.Simplex, engine.WindowsDuplex);

                // Chooses a booklet bound on the left. The binding is then read from the engine's
                // private _booklet.
                ChooseLayout(form, "RButton_Booklet", "BookletDialog", d =>
                {
                    Field<RadioButton>(d, "RButton_LeftBind").PerformClick();
                    Field<Button>(d, "Button_OK").PerformClick();
                });
                Assert.Equal(EP_LayoutPrintType.Booklet, engine.LayoutPrint);
                Assert.Equal(EP_BookletBindingType.Left, Field<EP_BookletType>(engine, "_booklet").BookletBinding);
                Assert.Equal(Duplex.Horizontal, engine.WindowsDuplex);      // a booklet turns on the short edge
                // The preview also switches to its booklet mode.
                Assert.Equal(PreviewMode.Booklet, engine.ImageManager.PreviewMode);
            }
        }

        [Fact]
        public void BookletDialogShowsTheAcceptedSettings()
        {
            // The dialog is built alone, without the main window, to check only what it shows and
            // returns.
            using (BookletDialog dialog = new BookletDialog())
            {
                using (Answer("BookletDialog", d => Field<Button>(d, "Button_OK").PerformClick()))
                {
                    dialog.ShowDialog();
                }
                Assert.Equal(10u, dialog.BookletSetting.BookletGutter);     // the default, untouched

                // Setting BookletSetting with left binding checks the left radio button at once,
                // before the dialog is shown again.
                dialog.BookletSetting = new EP_BookletType(EP_BookletBindingType.Left, EP_BookletUnitType.Page_ALL, 5, EP_BookletMixedOrientationType.None);
                RadioButton left = Field<RadioButton>(dialog, "RButton_LeftBind");
                Assert.True(left.Checked);
                // Picks right binding and then cancels, so the accepted left binding must be the
                // one showing afterwards.
                using (Answer("BookletDialog", d =>
                {
                    Field<RadioButton>(d, "RButton_RightBind").PerformClick();
                    Field<Button>(d, "Button_Cancel").PerformClick();
                }))
                {
                    dialog.ShowDialog();
                }
                Assert.True(left.Checked);      // a cancel shows the accepted binding again
            }
        }

        [Fact]
        public void OutputTabTakesATemplateBeforeThePrinterListsArrive()
        {
            // The control is built alone, so no printer lists have reached it. Setting a template
            // must still work, and one change of copies must raise exactly one CopiesChangedEvent.
            using (PrintConfig_OutputTabControl output = new PrintConfig_OutputTabControl())
            {
                int told = 0;
                output.CopiesChangedEvent += (s, e) => told++;
                output.SetTemplate(new EP_Template());
                Field<NumericUpDown>(output, "UpDownButton_Copies").Value = 2;
                Assert.Equal(1, told);
            }
        }

        [Fact]
        public void QualityAndOutputTabsSetColourTonerAndCopies()
        {
            using (MainForm form = Open())
            {
                EP_PrintEngine engine = Field<EP_PrintEngine>(form, "_epengine");
                Control quality = Field<Control>(form, "Control_QualityPrintConfig");
                ComboBox colour = Field<ComboBox>(quality, "ComboBox_SelectColor");
                // Index 1 of the colour list turns colour on in the engine, and index 0 turns it
                // off.
                colour.SelectedIndex = 1;
                Assert.True(engine.IsColor);
                colour.SelectedIndex = 0;
                Assert.False(engine.IsColor);
                CheckBox toner = Field<CheckBox>(quality, "CheckBox_TonerSave");
                // Toner save is toggled rather than set, so the check holds whatever its starting
                // state. The change also marks the template modified.
                toner.Checked = !toner.Checked;
                Assert.Equal(toner.Checked, Field<bool>(engine, "_tonersave"));
                Assert.True(engine.IsModifiedTemplate);

                NumericUpDown copies = Field<NumericUpDown>(Field<Control>(form, "Control_OutputPrintConfig"), "UpDownButton_Copies");
                copies.Value = 3;
                Assert.Equal(3, Field<int>(engine, "_copies"));
                // Typed 1500 is cut to 999 and typed 0 is raised to 1, and each value reaches the
                // engine's private _copies.
                foreach (var typed in new[] { Tuple.Create("1500", 999), Tuple.Create("0", 1) })
                {
                    copies.Text = typed.Item1;      // typed, then the box is left
                    // ValidateEditText is protected on NumericUpDown. It parses the typed text and
                    // constrains it to Minimum and Maximum, which sets Value and, through it, the
                    // engine.
                    typeof(NumericUpDown).GetMethod("ValidateEditText", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(copies, null);
                    Assert.Equal(typed.Item2, Field<int>(engine, "_copies"));
                }
            }
        }

        [Fact]
        public void PaperSourceAndMediaTypeThePrinterLacksFallBackToItsFirst()
        {
            using (MainForm form = Open())
            {
                EP_PrintEngine engine = Field<EP_PrintEngine>(form, "_epengine");
                // Copies the current template and gives it paper source 7 and media type 3, values
                // the test expects the printer not to list. Selecting the copy in the template
                // list applies it to the engine.
                EP_Template template = new EP_Template();
                template.SetEP_Template(engine.Template);
                template.TemplateName = "Lacking";
                template.EP_PaperSource = 7;
                template.EP_MediaType = 3;
                ToolStripBetterComboBox templates = Field<ToolStripBetterComboBox>(form, "Combobox_SelectTemplate");
                templates.Items.Add(template);
                templates.SelectedItem = template;

                // Both fall back to the first key of the printer's paper source and media type
                // lists.
                Assert.Equal(engine.PaperSourceList.Keys.First(), Field<int>(engine, "_papersource"));
                Assert.Equal(engine.MediaTypeList.Keys.First(), Field<int>(engine, "_mediatype"));
            }
        }

        [Fact]
        public void OutputPaperChoiceSetsThePrintedPaper()
        {
            using (MainForm form = Open())
            {
                EP_PrintEngine engine = Field<EP_PrintEngine>(form, "_epengine");
                ComboBox papers = Field<ComboBox>(Field<Control>(form, "Control_BasicPrintConfig"), "Combobox_SelectOutputPaper");
                // The paper is picked by its name in the output paper list, not by its index.
                papers.SelectedItem = papers.Items.Cast<EP_PaperType>().First(p => p.papername == "US Legal");
                Assert.Equal("US Legal", engine.Template.EP_PaperType.papername);
                // The engine's private PrintDocument follows, with Legal as its default paper
                // kind.
                Assert.Equal(PaperKind.Legal, Field<PrintDocument>(engine, "_doc").DefaultPageSettings.PaperSize.Kind);

                papers.SelectedIndex = 0;       // same as the page's paper
                Assert.True(engine.Template.EP_PaperType.IsOriginalPrint);

                // Item 1 is kept so that reference equality can show that choosing the same
                // printer again keeps the list objects rather than refilling the list.
                object listed = papers.Items[1];
                engine.ChangePrinter("PDF");        // the same papers again: the list stays
                Assert.Same(listed, papers.Items[1]);
            }
        }

        [Theory]
        [InlineData("Header")]
        [InlineData("Footer")]
        [InlineData("Watermark")]
        public void EffectTabAndItsDialogSetTheEffect(string name)
        {
            using (MainForm form = Open())
            {
                EP_PrintEngine engine = Field<EP_PrintEngine>(form, "_epengine");
                // Builds the property name IsValidHeader, IsValidFooter or IsValidWatermark from
                // the name.
                PropertyInfo valid = typeof(EP_PrintEngine).GetProperty("IsValid" + name);
                PrintConfig_EffectTabControl effects = Field<PrintConfig_EffectTabControl>(form, "Control_EffectPrintConfig");
                Field<CheckBox>(effects, "CheckBox_" + name).Checked = true;
                Assert.True((bool)valid.GetValue(engine));

                // The dialog property may return the form itself or another object. In that second
                // case, the property of the same name on that object gives the form.
                object dialog = typeof(PrintConfig_EffectTabControl).GetProperty(name + "Dialog").GetValue(effects);
                if (!(dialog is Form))
                {
                    dialog = dialog.GetType().GetProperty(name + "Dialog").GetValue(dialog);      // through its proxy
                }
                Field<TextBox>(dialog, "Textbox_Input" + name).Text = "Draft";
                // The enum value of Only_1stSheet is used as the combo index.
                Field<ComboBox>(dialog, "Combobox_SelectPage").SelectedIndex = (int)EP_PrintLocation.Only_1stSheet;
                // The engine's private _header, _footer or _watermark must hold the dialog's text
                // and page choice at once, with no OK click.
                object effect = Field<object>(engine, "_" + name.ToLower());
                Assert.Equal("Draft", effect.GetType().GetField(name.ToLower() + "String").GetValue(effect));
                Assert.Equal(EP_PrintLocation.Only_1stSheet, effect.GetType().GetField("location").GetValue(effect));

                Field<CheckBox>(effects, "CheckBox_" + name).Checked = false;
                Assert.False((bool)valid.GetValue(engine));
            }
        }

        [Theory]
        [InlineData("Header")]
        [InlineData("Footer")]
        [InlineData("Watermark")]
        public void PresetsSaveListAndDeleteThroughTheirDialogs(string name)
        {
            Startup.Run();
            // The dialog and preset types are found by name beside HeaderDialog and EP_HeaderType,
            // for example FooterDialog and EP_FooterType.
            Type dialogType = typeof(HeaderDialog).Assembly.GetType(typeof(HeaderDialog).Namespace + "." + name + "Dialog");
            Type presetType = typeof(EP_HeaderType).Assembly.GetType(typeof(EP_HeaderType).Namespace + ".EP_" + name + "Type");
            // saved finds the preset named Round trip in the list from the static getHeaders,
            // getFooters or getWatermarks method. It gives null once that preset is deleted.
            Func<object> saved = () => ((IEnumerable)presetType.GetMethod("get" + name + "s").Invoke(null, null))
                .Cast<object>().FirstOrDefault(p => p.ToString() == "Round trip");

            using (Form dialog = (Form)Activator.CreateInstance(dialogType))
            {
                // Show, not ShowDialog, so the test keeps control and clicks the dialog's buttons
                // directly.
                dialog.Show();
                Field<ComboBox>(dialog, "Combobox_SelectPage").SelectedIndex = (int)EP_PrintLocation.Only_1stSheet;
                TextBox text = Field<TextBox>(dialog, "Textbox_Input" + name);
                text.Text = "Kept text";
                // Only the header and footer dialogs are given the date macro. Its dialog is
                // answered OK, the macro must appear in the text, and then the text is reset so
                // the saved preset holds known text.
                if (name != "Watermark")
                {
                    using (Answer("DateTimeDialog", d => Field<Button>(d, "Button_OK").PerformClick()))
                    {
                        Field<Button>(dialog, "Button_DateMacro").PerformClick();
                    }
                    Assert.Contains(EasyPrint_Common.MACRO_DATE_d, text.Text);
                    text.Text = "Kept text";
                }
                // Button_New asks for a preset name in the save dialog, which is worked here to
                // save as Round trip.
                using (Answer("Save" + name + "InformationDialog", d =>
                {
                    Field<TextBox>(d, "TextBox_Save" + name + "Name").Text = "Round trip";
                    Field<Button>(d, "Button_OK").PerformClick();
                }))
                {
                    Field<Button>(dialog, "Button_New").PerformClick();
                }
            }
            Assert.Equal("Kept text", presetType.GetField(name.ToLower() + "String").GetValue(saved()));
            // A file that is not a preset is put in the preset folder, named by HEADERDIR,
            // FOOTERDIR or WATERMARKDIR. It is present while the next dialog loads its list and
            // must not show up as an empty entry.
            string stray = (string)typeof(EasyPrint_Common).GetField(name.ToUpper() + "DIR").GetValue(null) + "notes.txt";
            File.WriteAllText(stray, "not a preset");

            using (Form dialog = (Form)Activator.CreateInstance(dialogType))
            {
                dialog.Show();
                ListBox list = Field<ListBox>(dialog, "Listbox_Select" + name);
                File.Delete(stray);
                Assert.DoesNotContain(list.Items.Cast<object>(), p => string.IsNullOrEmpty(p.ToString()));
                // On opening, the page combo shows the saved location of the first list entry.
                Assert.Equal((int)(EP_PrintLocation)presetType.GetField("location").GetValue(list.Items[0]),
                    Field<ComboBox>(dialog, "Combobox_SelectPage").SelectedIndex);      // the first entry shows as it was saved
                list.SelectedItem = list.Items.Cast<object>().First(p => p.ToString() == "Round trip");
                Assert.Equal("Kept text", Field<TextBox>(dialog, "Textbox_Input" + name).Text);
                // Delete's message box is answered. The preset must then be gone from both the
                // list and the stored presets.
                using (MessageBoxes.Answer())
                {
                    Field<Button>(dialog, "Button_Delete").PerformClick();
                }
                Assert.DoesNotContain(list.Items.Cast<object>(), p => p.ToString() == "Round trip");
            }
            Assert.Null(saved());
        }

        [Theory]
        [InlineData("Header")]
        [InlineData("Footer")]
        [InlineData("Watermark")]
        public void SaveNameDialogWithNoPresetClosesWithTheName(string name)
        {
            Startup.Run();
            // Builds SaveHeaderInformationDialog, SaveFooterInformationDialog or
            // SaveWatermarkInformationDialog with a single null argument, that is with no preset.
            Type type = typeof(HeaderDialog).Assembly.GetType(typeof(HeaderDialog).Namespace + ".Save" + name + "InformationDialog");
            using (Form dialog = (Form)Activator.CreateInstance(type, new object[] { null }))
            {
                Field<TextBox>(dialog, "TextBox_Save" + name + "Name").Text = "Unsaved name";
                // With a name typed and the result set to OK, OnFormClosing is invoked by
                // reflection as a closing by the user, and it must not cancel the close.
                dialog.DialogResult = DialogResult.OK;
                FormClosingEventArgs closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
                typeof(Form).GetMethod("OnFormClosing", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { closing });
                Assert.False(closing.Cancel);
            }
        }

        [Theory]
        [InlineData("PDF", true)]
        [InlineData("EMFWriter", false)]      // the virtual printer is no supported printer
        [InlineData("NoSuchPrinter", false)]
        public void ChangePrinterTellsTheTabsOnlyOfASupportedPrinter(string printer, bool supported)
        {
            Startup.Run();
            // The engine is built without a window, so only its own capability event shows what
            // the tabs would be told.
            EP_PrintEngine engine = new EP_PrintEngine();
            // Starting on PDF gives a known set of papers to compare with after the change.
            Assert.True(engine.ChangePrinter("PDF"));
            List<EP_PaperType> papers = engine.SupportPaperTypes;
            List<EP_PrinterCapabilityChangedEventArgs> told = new List<EP_PrinterCapabilityChangedEventArgs>();
            engine.EP_PrinterCapabilityChangedEvent += (s, e) => told.Add(e);

            Assert.Equal(supported, engine.ChangePrinter(printer));
            // Only a supported printer raises one capability event, which carries a paper list
            // with A4 and the template's printer name PDF.
            Assert.Equal(supported ? 1 : 0, told.Count);
            Assert.All(told, e => Assert.Contains(e.PaperTypeList, p => p.kind == PaperKind.A4));
            Assert.All(told, e => Assert.Equal("PDF", e.Template.PrinterName));
            // Reference equality: after a failed change SupportPaperTypes must still be the same
            // list object that was read before the change.
            Assert.True(supported || papers == engine.SupportPaperTypes);      // a failed change keeps the capabilities
        }
    }
}
