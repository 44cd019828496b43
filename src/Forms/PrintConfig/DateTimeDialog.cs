/*
 * Shows the current moment formatted with eight standard .NET date and time format strings and,
 * after the user picks a row, returns that row's macro constant through SelectedMacro. The list
 * rows, the _dateFormats array and both index switches all use the same order, so index 3 is the
 * "m" month-day row in each of them. Closing the dialog saves its position in
 * MultiLanguage.Default, which InitializeComponent also binds to Location and StartPosition, so
 * the next instance opens where this one closed.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintConfig
{
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    public class DateTimeDialog : Form
    {
        private System.ComponentModel.IContainer components;
        private ListBox Listbox_SelectDateFormat;
        private Button Button_Cancel;
        private Button Button_OK;
        private GroupBox Group_DateFormat;

        /// <summary>
        /// Format specifiers in display order. Adding, removing or reordering one means changing
        /// getSelectedMacros and getStringMacros to the same order, or the returned macro stops
        /// matching the row the user saw.
        /// </summary>
        private static readonly string[] _dateFormats = 
            new string[]
        {
            "d",
            "D",
            "F",
            "m",
            "s",
            "t",
            "T",
            "y"
        };

        /// <summary>
        /// Meant to be read after the dialog closes, and is an empty string when no row is
        /// selected.
        /// </summary>
        public string SelectedMacro
        {
            get { return getSelectedMacros(); }
        }

        /// <summary>
        /// FormClosing fires for every close, whether OK or Cancel ended the dialog, so the
        /// position is kept either way.
        /// </summary>
        private void DateTimeDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            MultiLanguage.Default.F301_FormLocation = this.Location;
            //Save only location at the time of next starting.
            MultiLanguage.Default.F301_FormStartPosition = FormStartPosition.Manual;
        }

        public DateTimeDialog()
        {
            InitializeComponent();
            InitMyComponent();

        }

        private void InitMyComponent()
        {
            // Clearing first keeps each row index equal to its position in _dateFormats.
            this.Listbox_SelectDateFormat.Items.Clear();

            // A single timestamp is taken so every row shows the same instant. Each row is
            // formatted with the current culture, so "d" shows that culture's short date and "T"
            // its long time.
            DateTime dt = DateTime.Now;
            foreach (string s in _dateFormats)
            {
                Listbox_SelectDateFormat.Items.Add(dt.ToString(s));
            }
            // Row 0 is preselected, so pressing OK without clicking a row still returns the "d"
            // macro.
            this.Listbox_SelectDateFormat.SelectedIndex = 0;

            this.FormClosing += new FormClosingEventHandler(DateTimeDialog_FormClosing);
        }

        //引数から対応するStringマクロを呼び出し
        private string getStringMacros(int index)
        {
            // Gives the current culture's pattern behind the specifier at the same index; for
            // example, index 0 ("d") gives ShortDatePattern. Any index outside 0 to 7 falls
            // through and returns the empty string.
            string stringMacro = string.Empty;
            switch (index)
            {
                case 0:
                    stringMacro = DateTimeFormatInfo.CurrentInfo.ShortDatePattern;
                    break;
                case 1:
                    stringMacro = DateTimeFormatInfo.CurrentInfo.LongDatePattern;
                    break;
                case 2:
                    stringMacro = DateTimeFormatInfo.CurrentInfo.FullDateTimePattern;
                    break;
                case 3:
                    stringMacro = DateTimeFormatInfo.CurrentInfo.MonthDayPattern;
                    break;
                case 4:
                    stringMacro = DateTimeFormatInfo.CurrentInfo.SortableDateTimePattern;
                    break;
                case 5:
                    stringMacro = DateTimeFormatInfo.CurrentInfo.ShortTimePattern;
                    break;
                case 6:
                    stringMacro = DateTimeFormatInfo.CurrentInfo.LongTimePattern;
                    break;
                case 7:
                    stringMacro = DateTimeFormatInfo.CurrentInfo.YearMonthPattern;
                    break;
            }

            return stringMacro;
        }

        //選択しているdatetimeを単一マクロで返す
        private string getSelectedMacros()
        {
            // An index outside 0 to 7, including -1 when nothing is selected, matches no case and
            // returns the empty string.
            string stringMacro = string.Empty;

            switch (Listbox_SelectDateFormat.SelectedIndex)
            {
                case 0:
                    stringMacro = EasyPrint_Common.MACRO_DATE_d;
                    break;
                case 1:
                    stringMacro = EasyPrint_Common.MACRO_DATE_D;
                    break;
                case 2:
                    stringMacro = EasyPrint_Common.MACRO_DATE_F;
                    break;
                case 3:
                    stringMacro = EasyPrint_Common.MACRO_DATE_m;
                    break;
                case 4:
                    stringMacro = EasyPrint_Common.MACRO_DATE_s;
                    break;
                case 5:
                    stringMacro = EasyPrint_Common.MACRO_DATE_t;
                    break;
                case 6:
                    stringMacro = EasyPrint_Common.MACRO_DATE_T;
                    break;
                case 7:
                    stringMacro = EasyPrint_Common.MACRO_DATE_y;
                    break;
            }

            return stringMacro;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DateTimeDialog));
            this.Listbox_SelectDateFormat = new ListBox();
            this.Button_Cancel = new Button();
            this.Button_OK = new Button();
            this.Group_DateFormat = new GroupBox();
            this.Group_DateFormat.SuspendLayout();
            this.SuspendLayout();
            // 
            // Listbox_SelectDateFormat
            // 
            this.Listbox_SelectDateFormat.Dock = DockStyle.Fill;
            this.Listbox_SelectDateFormat.FormattingEnabled = true;
            this.Listbox_SelectDateFormat.ItemHeight = 12;
            this.Listbox_SelectDateFormat.Location = new System.Drawing.Point(3, 15);
            this.Listbox_SelectDateFormat.Name = "Listbox_SelectDateFormat";
            this.Listbox_SelectDateFormat.ScrollAlwaysVisible = true;
            this.Listbox_SelectDateFormat.Size = new System.Drawing.Size(242, 232);
            this.Listbox_SelectDateFormat.TabIndex = 2;
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.DialogResult = DialogResult.Cancel;
            this.Button_Cancel.Location = MultiLanguage.Default.F301_CancelButtonLocation;
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = MultiLanguage.Default.F301_CancelButtonSize;
            this.Button_Cancel.TabIndex = 6;
            this.Button_Cancel.Text = MultiLanguage.Default.F301_CancelButtonText;
            this.Button_Cancel.UseVisualStyleBackColor = true;
            // 
            // Button_OK
            // 
            this.Button_OK.DialogResult = DialogResult.OK;
            this.Button_OK.Location = MultiLanguage.Default.F301_OKButtonLocation;
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = MultiLanguage.Default.F301_OKButtonSize;
            this.Button_OK.TabIndex = 5;
            this.Button_OK.Text = MultiLanguage.Default.F301_OKButtonText;
            this.Button_OK.UseVisualStyleBackColor = true;
            // 
            // Group_DateFormat
            // 
            this.Group_DateFormat.Controls.Add(this.Listbox_SelectDateFormat);
            this.Group_DateFormat.Location = MultiLanguage.Default.F301_DateFormatGroupLocation;
            this.Group_DateFormat.Name = "Group_DateFormat";
            this.Group_DateFormat.Size = MultiLanguage.Default.F301_DateFormatGroupSize;
            this.Group_DateFormat.TabIndex = 1;
            this.Group_DateFormat.TabStop = false;
            this.Group_DateFormat.Text = MultiLanguage.Default.F301_DateFormatGroupText;
            // 
            // DateTimeDialog
            // 
            this.AcceptButton = this.Button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.Button_Cancel;
            this.ClientSize = new System.Drawing.Size(277, 301);
            this.Controls.Add(this.Group_DateFormat);
            this.Controls.Add(this.Button_OK);
            this.Controls.Add(this.Button_Cancel);
            this.DataBindings.Add(new Binding("Location", MultiLanguage.Default, "F301_FormLocation", true, DataSourceUpdateMode.OnPropertyChanged));
            this.DataBindings.Add(new Binding("StartPosition", MultiLanguage.Default, "F301_FormStartPosition", true, DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = MultiLanguage.Default.F301_FormLocation;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DateTimeDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = MultiLanguage.Default.F301_FormStartPosition;
            this.Text = MultiLanguage.Default.F301_FormText;
            this.Group_DateFormat.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
