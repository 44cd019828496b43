using System;
using System.Windows.Forms;
using System.Drawing;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Properties;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules
{
    using System.Security.Permissions;

	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class BetterComboBox : ComboBox
    {
        /// <summary>
        /// comboboxの最大表示サイズ
        /// </summary>
        private static readonly int MAXWIDTH = Settings.Default.Combobox_MaxWidth;

        /// <summary>
        /// comboboxの最小表示サイズ
        /// </summary>
        private static readonly int MINWIDTH = Settings.Default.Combobox_MinWidth;

        /// <summary>
        /// 初期のDropDownWidth
        /// </summary>
        private int initialDropDownWidth;

        private System.ComponentModel.IContainer components; // required by Windows Forms designer

        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            // NOTE: The following code is required by the Windows Forms designer
            // It can be modified using the Windows Forms designer.  
            // Do not modify it using the code editor.
        }

        public BetterComboBox()
        {
            InitializeComponent();
            // Records the default drop-down width right after setup. UpdateDropDownWidth only
            // widens the list beyond this value.
            initialDropDownWidth = this.DropDownWidth;
        }

        /// <summary>
        /// 選択されているアイテムのstringで比較して
        /// Comboboxのwidthをかえます。
        /// </summary>
        public void UpdateWidth()
        {
            // 文字列の幅を計算するために、グラフィックスの作成
            Graphics g = this.CreateGraphics();

            // スペースが入った分ちょっと広げておく
            float temp = 0;
            // With no selected item the text is empty, so the box takes MINWIDTH.
            temp = g.MeasureString(Convert.ToString(SelectedItem), Font).Width;
            // Adds 30 px of padding. For example, a measured width of 120.4 becomes 150.4, which
            // rounds to 150. Decimal rounding goes to even, so 150.5 also gives 150.
            temp += 30;
            // 浮動小数点数の丸め
            int newwidth = (int)Math.Round((decimal)temp);
            if (newwidth > System.Windows.Forms.Screen.GetWorkingArea(this).Width)
            {
                newwidth = System.Windows.Forms.Screen.GetWorkingArea(this).Width;
            }
            // The limits apply in order: working area, then MAXWIDTH, then MINWIDTH. Because
            // MINWIDTH comes last, it wins if it is larger than the other limits.
            if (newwidth >= MAXWIDTH)
            {
                newwidth = MAXWIDTH;
            }

            // combobox widthの変更
            if (newwidth > MINWIDTH)
            {
                this.Width = newwidth;
            }
            else
            {
                this.Width = MINWIDTH;
            }

            g.Dispose();
        }

        /// <summary>
        /// 文字列（g.MeasureString(DropDownWidth)）で比較して
        /// Comboboxの幅をかえます。
        /// </summary>
        public void UpdateDropDownWidth()
        {
            // 文字列の幅を計算するために、グラフィックスの作成
            Graphics g = this.CreateGraphics();

            // スペースが入っているので少し幅を広げておく
            float temp = 0;
            // With no items the width stays 0, so only the 30 px padding is measured.
            foreach (object item in this.Items)
            {
                temp = Math.Max(temp, g.MeasureString(item.ToString(), Font).Width);
            }
            temp += 30;
            // 浮動小数点数の丸め
            int newwidth = (int)Math.Round((decimal)temp);

            // Only the screen's working area caps this width; MAXWIDTH is not applied to the
            // drop-down.
            if (newwidth > System.Windows.Forms.Screen.GetWorkingArea(this).Width)
            {
                newwidth = System.Windows.Forms.Screen.GetWorkingArea(this).Width;
            }

            // 文字列が含まれている場合は幅を変更する。
            if (newwidth> MINWIDTH)//文字列がある場合
            {
                // comboboxのwidth変更
                if (newwidth > initialDropDownWidth)
                {
                    // Widens both the list and the box (the box no wider than MAXWIDTH), but only
                    // when the new width is above MINWIDTH and above the initial width. Otherwise
                    // neither value shrinks.
                    DropDownWidth = newwidth;
                    this.Width = Math.Min(newwidth, MAXWIDTH);
                }
            }
            else
            {
                // Reached when the widest text plus padding is at most MINWIDTH. The initial width
                // is then ignored.
                DropDownWidth = MINWIDTH;
            }

            g.Dispose();
        }
    }
}
