/*
 * Shows one output page of an EP_PrintEngine in a scrolling picture box, with a toolbar above it
 * for paging and zoom. The current page, total page count, zoom percentage and preview mode live
 * in fields that every handler reads and writes. Page and image changes from outside arrive
 * through LayoutImage_PageChangedEvent and LayoutImage_ImageChangedEvent; toolbar clicks, typed
 * values, the mouse wheel and the public Next/Prev/Zoom methods change the page or zoom locally
 * and raise OutputPaperPageChangedEvent. Each zoom path asks the engine for a percentage, keeps
 * the value the engine returns, and then calls UpdateRatio to re-measure the sheet, resize the
 * picture box and repaint. The PrintEngine property must be set before the zoom buttons or a typed
 * zoom value are used, because those handlers call the engine directly. Tab and Shift+Tab are
 * intercepted so that focus steps through the enabled toolbar items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Windows.Forms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Print;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Properties;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintPreview
{
    /// <summary>
    /// Requires callers that link to this class, and classes that inherit from it, to hold full
    /// trust under code access security.
    /// </summary>
    [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"), PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    public class PrintPreviewControl : UserControl
    {
        /// <summary>
        /// The 1-based index of the page being shown, with 0 meaning no page. In Duplex mode it
        /// counts faces, so odd values are recto and even values are verso.
        /// </summary>
        private int _outputpage;
        /// <summary>
        /// The page count reported for the document. A value of 0 means there is nothing to page
        /// through, and ChkPageButton then disables both arrow buttons.
        /// </summary>
        private int _totalpage;
        /// <summary>
        /// The zoom as a percentage, where 100 is actual size. After any change it holds the value
        /// returned by the engine, not the value that was requested.
        /// </summary>
        private float _layoutratio;
        /// <summary>
        /// Draws the sheet and decides the final ratios. It stays null until PrintEngine is set,
        /// and several handlers guard against that.
        /// </summary>
        private EP_PrintEngine _engine;
        private PreviewMode _previewmode;
        /// <summary>
        /// Matched against key data in ShortCutOfTheToolBar, which calls Equals on it without a
        /// null check. It therefore has to be set before Tab or Shift+Tab reaches ProcessCmdKey.
        /// </summary>
        private ShortcutKey _shortcutKeys = null;
        /// <summary>
        /// Read in PrintPreviewControl_Enter to decide whether entering the control selects the
        /// first toolbar item or the last.
        /// </summary>
        private bool _tabForward;
        private IContainer components = null;
        private GroupBox Group_PrintPreview;
        private PictureBox LayoutImage;
        private SplitContainer splitContainer4;
        private ToolStrip ToolBar_PrintPreview;
        private ToolStripButton Button_PrevSheet;
        private ToolStripButton Button_NextSheet;
        private ToolStripTextBox Textbox_SheetNo;
        private ToolStripLabel Label_TotalPage;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton Button_LargeRatio;
        private ToolStripButton Button_SmallRatio;
        private ToolStripButton Button_FitWidthRatio;
        private ToolStripButton Button_FitWindowRatio;
        private ToolStripComboBox Combobox_ViewRatio;
        private Panel BackPanel;

        public ShortcutKey ShortCut
        {
            set
            {
                _shortcutKeys = value;
            }
        }

        public bool TabForward
        {
            set
            {
                _tabForward = value;
            }
        }

        /// <summary>
        /// The ReadOnly attribute affects only designers and property grids. Code can still assign
        /// a value, but assigning one neither informs the engine nor redraws the preview.
        /// </summary>
        [ReadOnly(true)]
        public float Ratio
        {
            get { return _layoutratio; }
            set { _layoutratio = value; }
        }

        // コンボボックスで選択された用紙倍率
        public float SelectedRatio
        {
            // Returns the ratio of the selected list entry. It falls back to 100 when nothing is
            // selected, which is the case after a value that is not in the list has been typed.
            get
            {
                EP_RatioObject rtObj = null;
                int selected = Combobox_ViewRatio.SelectedIndex;

                if (selected >= 0)
                {
                    rtObj = (EP_RatioObject)Combobox_ViewRatio.Items[selected];
                }

                if (rtObj != null)
                {
                    return rtObj.Ratio;
                }
                return 100.0f;
            }
            // Selects only an entry whose ratio matches exactly, so a value that is not in the
            // list, such as 123, leaves the selection unchanged. Selecting an entry raises
            // SelectedIndexChanged, and that handler applies the ratio.
            set
            {
                if (value > 0 && Combobox_ViewRatio.Items.Count > 0)
                {
                    foreach (EP_RatioObject obj in Combobox_ViewRatio.Items)
                    {
                        if (obj.Ratio == value)
                        {
                            Combobox_ViewRatio.SelectedItem = obj;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Passes the current ratio to the new engine, so it starts at the zoom already shown in
        /// the combo box. The value must not be null, because it is dereferenced at once.
        /// </summary>
        public EP_PrintEngine PrintEngine
        {
            set
            {
                _engine = value;
                _engine.Ratio = _layoutratio;
            }
        }

        /// <summary>
        /// Setting this changes only the field; the page labels are rebuilt with the new mode's
        /// format on the next SetOutputPage call.
        /// </summary>
        public PreviewMode PreviewModeType
        {
            get { return _previewmode; }
            set { _previewmode = value; }
        }
        #region 描画要求
        /// <summary>
        /// Raised after NextPage, PrevPage or SetPage has moved the page, carrying the new page
        /// number. SetOutputPage on its own, and therefore LayoutImage_PageChangedEvent, never
        /// raises it.
        /// </summary>
        public event OutputPaperPageChangedEventHandler OutputPaperPageChangedEvent;
        protected virtual void OnOutputPaperPageChangedEvent(OutputPaperPageChangedEventArgs e)
        {
            if (OutputPaperPageChangedEvent != null)
            {
                OutputPaperPageChangedEvent(this, e);
            }
        }
        #endregion

        /// <summary>
        /// When focus leaves the zoom box, applies the typed value just as pressing Enter does. It
        /// differs in two ways: the fit buttons keep their state, so a checked one makes
        /// UpdateRatio recompute the ratio from the panel size; and text that does not parse is
        /// left as typed.
        /// </summary>
        private void Combobox_ViewRatio_Leave(object sender, EventArgs e)
        {
            float ratio = 0.0f;
            string txtRatio = Combobox_ViewRatio.Text;
            // The percent sign is removed so that text such as "150%" parses as 150.
            txtRatio = txtRatio.Replace(EasyPrint_Common.CODE_PERCENT, string.Empty);
            if (float.TryParse(txtRatio, out ratio))
            {
                if (ratio < EasyPrint_Common.MINIRATIO)
                {
                    ratio = EasyPrint_Common.MINIRATIO;
                }
                else if (ratio > EasyPrint_Common.MAXRATIO)
                {
                    ratio = EasyPrint_Common.MAXRATIO;
                }
                // Rewrites the box in the standard format with the clamped value, even when the
                // ratio ends up unchanged. For example, a value above MAXRATIO is shown as
                // MAXRATIO.
                ShowRatio(ratio);

                // The engine round trip and the redraw are skipped when the clamped value equals
                // the current ratio.
                if (ratio != _layoutratio)
                {
                    // The engine may adjust the requested value, so the returned ratio is the one
                    // that is kept.
                    _layoutratio = _engine.RatioChange(ratio);
                    UpdateRatio();
                }
            }
        }

        /// <summary>
        /// The engine paints the current page straight onto the picture box graphics on every
        /// paint. Nothing is drawn until an engine has been attached.
        /// </summary>
        private void LayoutImage_Paint(object sender, PaintEventArgs e)
        {
            if (_engine != null)
            {
                _engine.DrawSheetPreview(e.Graphics, _outputpage);
            }
        }

        private void LayoutImage_MouseWheel(object sender, MouseEventArgs e)
        {
            // One wheel notch is 120 units. Scrolling down two notches gives a Delta of -240,
            // which becomes -2. That makes bNext true, and subtracting -2 × VerticalScrollRatio
            // moves the scroll position down.
            int iWheelDelta = e.Delta / 120;
            int iScrollY = EasyPrint_Common.VerticalScrollRatio * iWheelDelta;
            bool bNext = iWheelDelta < 0 ? true : false;

            // While the vertical scroll bar is visible, the wheel scrolls first and turns the page
            // only when the position cannot move any further. Without the bar, each notch turns
            // the page directly.
            if (BackPanel.VerticalScroll.Visible)
            {
                if (_totalpage > 0)
                {
                    // The offsets are read from the scroll bars, since Mono's AutoScrollPosition
                    // adds the panel's padding to them; AutoScrollPosition is set with positive ones.
                    int nVPos = BackPanel.VerticalScroll.Value;
                    BackPanel.AutoScrollPosition = new Point(BackPanel.HorizontalScroll.Value, (BackPanel.VerticalScroll.Value - iScrollY));
                    // An unchanged scroll value means the panel was already at its top or bottom
                    // edge, so the wheel moves to the neighbouring page instead.
                    if (nVPos == BackPanel.VerticalScroll.Value)
                    {
                        if (bNext)
                        {
                            NextPage();
                        }
                        else
                        {
                            PrevPage();
                        }
                    }
                }
                else
                {
                    // With no pages, the wheel only scrolls, and the paging methods are never
                    // reached.
                    BackPanel.AutoScrollPosition = new Point(BackPanel.HorizontalScroll.Value, (BackPanel.VerticalScroll.Value - iScrollY));
                }
            }
            else
            {
                if (bNext)
                {
                    NextPage();
                }
                else
                {
                    PrevPage();
                }
            }
        }

        // クリックしたときはフォーカスをプレビュー部に持って行く
        private void LayoutImage_MouseClick(object sender, MouseEventArgs e)
        {
            this.Focus();
        }

        /// <summary>
        /// When the preview mode changes, the page labels are rebuilt for the new mode before
        /// zooming. Booklet mode forces a fit to the window for this call only, without checking
        /// the button. If there is nothing to print, the arrow buttons are disabled and the page
        /// box is cleared; otherwise the labels are refreshed with the current page.
        /// </summary>
        public void LayoutImage_ImageChangedEvent(object sender, ImageChangedEventArgs e)
        {
            bool isFitWindow = Button_FitWindowRatio.Checked;
            if (e.PreviewMode != _previewmode)
            {
                _previewmode = e.PreviewMode;
                // The label format and the last-page limit both depend on the mode, so they must
                // be rebuilt before the buttons are re-evaluated.
                SetOutputPage(_outputpage, _totalpage);
                if (e.PreviewMode == PreviewMode.Booklet)
                {
                    isFitWindow = true;
                }
            }
            // A checked fit-to-window button, or a switch into Booklet mode, refits to the panel.
            // Every other case reapplies the current ratio to the new image.
            if (isFitWindow)
            {
                FitWindow();
            }
            else
            {
                UpdateRatio();
            }
            if (e.IsNoPrint)
            {
                Button_PrevSheet.Enabled = false;
                Button_NextSheet.Enabled = false;
                Textbox_SheetNo.Text = "";
            }
            else
            {
                SetOutputPage(_outputpage, _totalpage);
            }
        }
        /// <summary>
        /// Adopts the page and total sent by the sender without raising
        /// OutputPaperPageChangedEvent, so the change is not echoed back.
        /// </summary>
        public void LayoutImage_PageChangedEvent(object sender, PageChangedEventArgs e)
        {
            SetOutputPage(e.OutputPage, e.TotalPage);
        }
        /// <summary>
        /// Only digits and control characters such as Backspace and Enter reach the page box.
        /// </summary>
        private void Textbox_SheetNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar)
             && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Pressing Enter jumps to the typed page. Text that does not parse, a value below 1, or a
        /// value above the total all fall back to the current page. For example, with 5 pages,
        /// typing 9 or 0 keeps the current page.
        /// </summary>
        private void Textbox_SheetNo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int nowpage = 0;

                if (!int.TryParse(Textbox_SheetNo.Text, out nowpage))
                {
                    nowpage = _outputpage;
                }

                if (nowpage < 1)
                {
                    nowpage = _outputpage;
                }
                else if (nowpage > _totalpage)
                {
                    nowpage = _outputpage;
                }
                // SetPage raises OutputPaperPageChangedEvent even when the page has not changed.
                SetPage(nowpage);
            }
        }
        private void Button_NextSheet_Click(object sender, EventArgs e)
        {
            NextPage();
        }
        private void Button_PrevSheet_Click(object sender, EventArgs e)
        {
            PrevPage();
        }
        private void Button_LargeRatio_Click(object sender, EventArgs e)
        {
            //User Feedback ターゲット:ソフトウェア要望　フラグオフ処理を追加
            Button_FitWidthRatio.Checked = false;
            Button_FitWindowRatio.Checked = false;
            // Adds the fixed step EasyPrint_Common.RatioChange to the current ratio, and the
            // engine returns the value it accepts. Both fit buttons are unchecked first, otherwise
            // UpdateRatio would replace the new ratio with a fitted one.
            _layoutratio = _engine.RatioChange(_layoutratio + EasyPrint_Common.RatioChange);
            UpdateRatio();
        }
        /// <summary>
        /// Goes through PerformClick so that keyboard and toolbar zooming share one handler.
        /// </summary>
        public void ScaleUp()
        {
            Button_LargeRatio.PerformClick();
        }

        private void Button_SmallRatio_Click(object sender, EventArgs e)
        {
            //User Feedback ターゲット:ソフトウェア要望　フラグオフ処理を追加
            Button_FitWidthRatio.Checked = false;
            Button_FitWindowRatio.Checked = false;
            // Lowers the ratio by the same fixed step, which the engine again turns into the
            // accepted value.
            _layoutratio = _engine.RatioChange(_layoutratio - EasyPrint_Common.RatioChange);
            UpdateRatio();
        }
        public void ScaleDown()
        {
            Button_SmallRatio.PerformClick();
        }
        private void Button_FitWidthRatio_Click(object sender, EventArgs e)
        {
            FitWidth();
        }
        private void Button_FitWindowRatio_Click(object sender, EventArgs e)
        {
            FitWindow();
        }

        /// <summary>
        /// Applies the ratio of the chosen list entry. Before an engine is attached, the value is
        /// only stored, and the PrintEngine setter later passes it on. Opening the drop-down has
        /// already unchecked the fit buttons, so the chosen value is not overridden.
        /// </summary>
        private void Combobox_ViewRatio_SelectedIndexChanged(object sender, EventArgs e)
        {
            Combobox_ViewRatio.Owner.Select();//ツールストリップ内でドロップダウンリストを選択すると曲げが続かない対応
            EP_RatioObject rtObj = Combobox_ViewRatio.SelectedItem as EP_RatioObject;
            if (rtObj != null)
            {
                _layoutratio = rtObj.Ratio;
                if (_engine != null)
                {
                    _layoutratio = _engine.RatioChange(_layoutratio);
                    UpdateRatio();
                }
            }
        }

        /// <summary>
        /// Enter unchecks both fit buttons so the typed zoom takes effect, then clamps it to the
        /// MINIRATIO–MAXRATIO range. Text that does not parse, such as an empty box, is replaced
        /// with the current ratio.
        /// </summary>
        private void Combobox_ViewRatio_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Button_FitWidthRatio.Checked = false;
                Button_FitWindowRatio.Checked = false;

                float ratio = 0.0f;
                string txtRatio = Combobox_ViewRatio.Text;
                txtRatio = txtRatio.Replace(EasyPrint_Common.CODE_PERCENT, string.Empty);
                if (float.TryParse(txtRatio, out ratio))
                {
                    if (ratio < EasyPrint_Common.MINIRATIO)
                    {
                        ratio = EasyPrint_Common.MINIRATIO;
                    }
                    else if (ratio > EasyPrint_Common.MAXRATIO)
                    {
                        ratio = EasyPrint_Common.MAXRATIO;
                    }
                    ShowRatio(ratio);

                    if (ratio != _layoutratio)
                    {
                        _layoutratio = _engine.RatioChange(ratio);
                        UpdateRatio();
                    }
                }
                else
                {
                    ShowRatio(_layoutratio);
                }
            }
        }
        /// <summary>
        /// Blocks every key except digits and control characters, so only whole numbers can be
        /// typed. The percent sign that appears in the box comes from ShowRatio.
        /// </summary>
        private void Combobox_ViewRatio_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar)
             && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Keeps fit-to-window and fit-to-width mutually exclusive, because checking one unchecks
        /// the other. The new state is stored in Settings.Default, from which InitializeComponent
        /// restores it the next time the control is built.
        /// </summary>
        private void Button_FitWindowRatio_CheckedChanged(object sender, EventArgs e)
        {
            //User Feedback ターゲット:ソフトウェア要望　フラグオフ処理を追加
            if (Button_FitWindowRatio.Checked)
            {
                Button_FitWidthRatio.Checked = false;
            }

            Settings.Default.IsFitWindow = Button_FitWindowRatio.CheckState;
        }

        /// <summary>
        /// The mirror of the fit-to-window handler: checking fit-to-width unchecks fit-to-window
        /// and stores its own state in the settings.
        /// </summary>
        private void Button_FitWidthRatio_CheckedChanged(object sender, EventArgs e)
        {
            //User Feedback ターゲット:ソフトウェア要望　フラグオフ処理を追加
            if (Button_FitWidthRatio.Checked)
            {
                Button_FitWindowRatio.Checked = false;
            }

            Settings.Default.IsFitWidth = Button_FitWidthRatio.CheckState;
        }

        /// <summary>
        /// Reapplies the zoom on every resize so that a checked fit mode follows the new panel
        /// size.
        /// </summary>
        private void PrintPreviewControl_Resize(object sender, EventArgs e)
        {

            UpdateRatio();
        }

        /// <summary>
        /// コンボボックス展開時に、
        /// 拡大率表示にも反映させるため、フラグをオフしました。
        /// </summary>
        private void Combobox_ViewRatio_DropDown(object sender, EventArgs e)
        {
            //User Feedback ターゲット:拡大ボタンチェック処理 
            Button_FitWidthRatio.Checked = false;
            Button_FitWindowRatio.Checked = false;
        }

        /// <summary>
        /// Builds the designer layout first, because InitMyComponent uses the toolbar items, their
        /// images and the combo box that InitializeComponent creates.
        /// </summary>
        public PrintPreviewControl()
        {
            this.InitializeComponent();
            this.InitMyComponent();
        }
        /// <summary>
        /// Moves keyboard focus into the page box, so a page number can be typed and confirmed with
        /// Enter.
        /// </summary>
        public void InputPageNum()
        {
            Textbox_SheetNo.Focus();
        }
        /// <summary>
        /// Moves keyboard focus into the zoom box, so a percentage can be typed.
        /// </summary>
        public void InputScaleOfEnlargement()
        {
            Combobox_ViewRatio.Focus();
        }
        /// <summary>
        /// Asks the engine for a ratio that fits the whole sheet into the panel. The space given is
        /// the panel size minus the scroll bar thickness and the right and bottom padding. With the
        /// default 563×331 panel, 20-pixel padding and 17-pixel scroll bars, that space is 526×294.
        /// </summary>
        public void FitWindow()
        {
            if (_engine != null)
            {
                _layoutratio = _engine.DoFitWindow(
                    new Size(
                        BackPanel.Size.Width - SystemInformation.VerticalScrollBarWidth - BackPanel.Padding.Right,
                        BackPanel.Size.Height - SystemInformation.HorizontalScrollBarHeight - BackPanel.Padding.Bottom),
                        BackPanel.Padding);
                // UpdateRatio runs the fit again if fit-to-window is checked, then resizes the
                // picture box and repaints.
                UpdateRatio();
            }
        }
        public void FitWidth()
        {
            if (_engine != null)
            {
                // Only the width is constrained here: the panel width minus the vertical scroll
                // bar and the right padding, with the padding also passed to the engine.
                _layoutratio = _engine.DoFitWidth(BackPanel.Width - SystemInformation.VerticalScrollBarWidth - BackPanel.Padding.Right, BackPanel.Padding);
                UpdateRatio();
            }
        }
        /// <summary>
        /// Checking the button first runs its CheckedChanged handler, which unchecks fit-to-window
        /// and saves the setting, before the fit is done.
        /// </summary>
        public void Zoom_FitWidth()
        {
            Button_FitWidthRatio.Checked = true;
            FitWidth();
        }
        /// <summary>
        /// Always unchecks both fit buttons. It changes the zoom to 100 only when the zoom differs
        /// and an engine is attached; otherwise only the buttons change.
        /// </summary>
        public void Zoom_ActualSize()
        {
            Button_FitWidthRatio.Checked = false;
            Button_FitWindowRatio.Checked = false;

            float ratio = 100.0f;
            if (ratio != _layoutratio)
            {
                if (_engine != null)
                {
                    ShowRatio(ratio);
                    _layoutratio = _engine.RatioChange(ratio);
                    UpdateRatio();
                }
            }
        }
        /// <summary>
        /// Checks fit-to-window, which unchecks fit-to-width through its handler, and then fits.
        /// </summary>
        public void Zoom_FitPage()
        {
            Button_FitWindowRatio.Checked = true;
            FitWindow();
        }
        private void InitMyComponent()
        {
            // ちらつき防止実験
            DoubleBuffered = true;

            // ツールバーボタンイメージから白黒部分を消す
            (Button_FitWidthRatio.Image as Bitmap).MakeTransparent(Color.Black);
            (Button_FitWindowRatio.Image as Bitmap).MakeTransparent(Color.Black);
            (Button_LargeRatio.Image as Bitmap).MakeTransparent(Color.Black);
            (Button_NextSheet.Image as Bitmap).MakeTransparent(Color.Black);
            (Button_PrevSheet.Image as Bitmap).MakeTransparent(Color.Black);
            (Button_SmallRatio.Image as Bitmap).MakeTransparent(Color.Black);

            // 幅にあわせると全体にあわせるにチェックが入っていた場合は幅にあわせるにチェックを入れない
            if ((Button_FitWidthRatio.Checked == true) && (Button_FitWindowRatio.Checked == true))
            {
                // The two buttons are restored separately from the settings, so both can come back
                // checked. In that case fit-to-width is dropped, and the dropped state is saved as
                // well.
                Button_FitWidthRatio.Checked = false;
                Settings.Default.IsFitWidth = CheckState.Unchecked;
            }
            _outputpage = 0;
            _totalpage = 0;
            _layoutratio = 100.0f;
            _engine = null;
            _previewmode = PreviewMode.Normal;
            // With zero pages, this clears the page box and disables both arrow buttons until the
            // first page change arrives.
            SetOutputPage(_outputpage, _totalpage);
            // 入力禁止モードをセット
            Textbox_SheetNo.Control.ImeMode = ImeMode.Disable;
            // Mono lays the box out at its text box's preferred size, the width of its text.
            if (Type.GetType("Mono.Runtime") != null)
            {
                // Type.GetType("Mono.Runtime") returns non-null only when running on Mono, so the
                // minimum size is applied only there.
                Textbox_SheetNo.Control.MinimumSize = MultiLanguage.Default.F400_SheetNoTextBoxSize;
            }
            // The wheel is hooked on the whole control, not only on the picture box, so scrolling
            // anywhere over the preview pages.
            this.MouseWheel += new MouseEventHandler(this.LayoutImage_MouseWheel);
            this.LayoutImage.MouseClick += new MouseEventHandler(this.LayoutImage_MouseClick); //User Feedback ターゲット:Escキーでフォーカスがおかしい
            this.LayoutImage.Paint += new PaintEventHandler(this.LayoutImage_Paint);
            this.Button_PrevSheet.Click += new EventHandler(this.Button_PrevSheet_Click);
            this.Button_NextSheet.Click += new EventHandler(this.Button_NextSheet_Click);
            this.Textbox_SheetNo.KeyPress += new KeyPressEventHandler(this.Textbox_SheetNo_KeyPress);
            this.Textbox_SheetNo.KeyUp += new KeyEventHandler(this.Textbox_SheetNo_KeyUp);
            // All toolbar and picture box handlers are attached here, after the designer has
            // finished building the items.
            this.Combobox_ViewRatio.SelectedIndexChanged += new EventHandler(Combobox_ViewRatio_SelectedIndexChanged);
            this.Button_LargeRatio.Click += new EventHandler(this.Button_LargeRatio_Click);
            this.Button_SmallRatio.Click += new EventHandler(this.Button_SmallRatio_Click);
            this.Button_FitWidthRatio.Click += new EventHandler(this.Button_FitWidthRatio_Click);
            this.Button_FitWidthRatio.CheckedChanged += new EventHandler(this.Button_FitWidthRatio_CheckedChanged);
            this.Button_FitWindowRatio.Click += new EventHandler(this.Button_FitWindowRatio_Click);
            this.Button_FitWindowRatio.CheckedChanged += new EventHandler(this.Button_FitWindowRatio_CheckedChanged);
            this.Combobox_ViewRatio.KeyPress += new KeyPressEventHandler(this.Combobox_ViewRatio_KeyPress);
            this.Combobox_ViewRatio.KeyUp += new KeyEventHandler(this.Combobox_ViewRatio_KeyUp);
            this.Combobox_ViewRatio.Leave += new EventHandler(this.Combobox_ViewRatio_Leave);

            this.Resize += new EventHandler(this.PrintPreviewControl_Resize);
            this.Combobox_ViewRatio.DropDown += new EventHandler(this.Combobox_ViewRatio_DropDown);
            // Entering the control moves the selection onto a toolbar item; see
            // PrintPreviewControl_Enter.
            this.Enter += new EventHandler(this.PrintPreviewControl_Enter);

            // データ追加
            bool bExistDefaultRatio = false;
            float defaultRatio = 100.0f;
            float checkRatio = 0.0f;
            // Caps typed zoom text at 5 characters. The entries in the list are filled in from the
            // supported ratios below.
            Combobox_ViewRatio.MaxLength = 5;
            // Entries that do not parse as a number are skipped, and the list keeps the order of
            // EasyPrint_Common.SupportedRatios.
            foreach (string strRatio in EasyPrint_Common.SupportedRatios)
            {
                checkRatio = defaultRatio;
                if (float.TryParse(strRatio, out checkRatio))
                {
                    if (checkRatio == defaultRatio)
                    {
                        bExistDefaultRatio = true;
                    }
                    Combobox_ViewRatio.Items.Add(new EP_RatioObject(checkRatio));
                }
            }
            if (bExistDefaultRatio)
            {
                // Selecting the entry raises SelectedIndexChanged, which stores 100 in
                // _layoutratio. Because no engine is attached yet, nothing is drawn.
                SelectedRatio = defaultRatio;
            }
            else
            {
                // When 100 is not one of the listed ratios, the text is shown without any entry
                // being selected.
                ShowRatio(defaultRatio);
            }
        }
        /// <summary>
        /// When the engine is drawing a sheet, this measures the page at the current ratio and
        /// refits it if a fit button is checked. It then computes the preview area, shows the ratio
        /// and sizes the picture box before repainting. When no sheet is being drawn, the same
        /// steps run only while the total page count is 0.
        /// </summary>
        private void UpdateRatio()
        {
            if (_engine != null)
            {
                if (_engine.IsDrawSheet)
                {
                    // A temporary Graphics object from the picture box is used for measuring and
                    // is disposed by the using statement.
                    using (Graphics g = LayoutImage.CreateGraphics()) _engine.UpdateSheetInfo(g, _outputpage);
                    if (Button_FitWindowRatio.Checked)
                    {
                        _layoutratio = _engine.DoFitWindow(
                       new Size(
                          BackPanel.Size.Width - SystemInformation.VerticalScrollBarWidth - BackPanel.Padding.Right,
                          BackPanel.Size.Height - SystemInformation.HorizontalScrollBarHeight - BackPanel.Padding.Bottom),
                          BackPanel.Padding);
                    }
                    else if (Button_FitWidthRatio.Checked)
                    {
                        _layoutratio = _engine.DoFitWidth(BackPanel.Width - SystemInformation.VerticalScrollBarWidth - BackPanel.Padding.Right, BackPanel.Padding);
                    }
                    using (Graphics g = LayoutImage.CreateGraphics()) _engine.UpdatePreviewSheetArea(g, _outputpage);
                    ShowRatio(_layoutratio);

                    // The picture box grows to the sheet size plus the right and bottom padding,
                    // so the panel's auto-scroll shows a margin past the sheet. For example, a
                    // 500×700 sheet with 20-pixel padding gives a 520×720 box.
                    LayoutImage.Size = new Size(_engine.SheetSize.Width + (BackPanel.Padding.Right), _engine.SheetSize.Height + (BackPanel.Padding.Bottom));
                    LayoutImage.Invalidate();
                }
                else
                {
                    // While no sheet is being drawn, the layout is refreshed only while there are
                    // no pages.
                    if (_totalpage == 0)
                    {
                        using (Graphics g = LayoutImage.CreateGraphics()) _engine.UpdateSheetInfo(g, _outputpage);
                        if (Button_FitWindowRatio.Checked)
                        {
                            _layoutratio = _engine.DoFitWindow(
                           new Size(
                              BackPanel.Size.Width - SystemInformation.VerticalScrollBarWidth - BackPanel.Padding.Right,
                              BackPanel.Size.Height - SystemInformation.HorizontalScrollBarHeight - BackPanel.Padding.Bottom),
                              BackPanel.Padding);
                        }
                        else if (Button_FitWidthRatio.Checked)
                        {
                            _layoutratio = _engine.DoFitWidth(BackPanel.Width - SystemInformation.VerticalScrollBarWidth - BackPanel.Padding.Right, BackPanel.Padding);
                        }
                        using (Graphics g = LayoutImage.CreateGraphics()) _engine.UpdatePreviewSheetArea(g, _outputpage);
                        ShowRatio(_layoutratio);

                        LayoutImage.Size = new Size(_engine.SheetSize.Width + (BackPanel.Padding.Right), _engine.SheetSize.Height + (BackPanel.Padding.Bottom));
                        LayoutImage.Invalidate();
                    }
                }
            }
        }
        /// <summary>
        /// 拡大率を表示する
        /// </summary>
        /// <param name="ratio">拡大率（％）</param>
        private void ShowRatio(float ratio)
        {
            // Formats the text through EP_RatioObject, so typed, listed and fitted values all
            // appear in one format.
            Combobox_ViewRatio.Text = new EP_RatioObject(ratio).ToString();
        }
        /// <summary>
        /// Enables the arrow buttons from the page position and the mode's last page. In Normal
        /// mode the last page is the total. In Duplex mode the total is rounded up to an even
        /// number, so 5 becomes 6. In Booklet mode it is rounded up to a multiple of 4, so 5
        /// becomes 8.
        /// </summary>
        private void ChkPageButton()
        {
            if (_totalpage > 0)
            {
                if (_outputpage > 0)
                {
                    if (_outputpage == 1)
                    {
                        Button_PrevSheet.Enabled = false;
                        switch (_previewmode)
                        {
                            case PreviewMode.Normal:
                                Button_NextSheet.Enabled = (_outputpage == _totalpage) ? false : true;
                                break;
                            case PreviewMode.Duplex:
                                var btnChk = false;
                                // On page 1 in Duplex mode, Next is enabled whenever page 1 does
                                // not exceed the even-rounded end.
                                if (_outputpage <= ((_totalpage / 2 + _totalpage % 2) * 2))
                                {
                                    btnChk = true;
                                }
                                Button_NextSheet.Enabled = btnChk;
                                break;
                            case PreviewMode.Booklet:
                                // On page 1 in Booklet mode, Next is always enabled, because the
                                // rounded end is at least 4 whenever any page exists.
                                Button_NextSheet.Enabled = true;
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        switch (_previewmode)
                        {
                            case PreviewMode.Normal:
                                if (_outputpage == _totalpage)
                                {
                                    Button_PrevSheet.Enabled = true;
                                    Button_NextSheet.Enabled = false;
                                }
                                else
                                {
                                    Button_NextSheet.Enabled = true;
                                    Button_PrevSheet.Enabled = true;
                                }
                                break;
                            case PreviewMode.Duplex:
                                if (_outputpage == ((_totalpage / 2 + _totalpage % 2) * 2))
                                {
                                    Button_PrevSheet.Enabled = true;
                                    Button_NextSheet.Enabled = false;
                                }
                                else
                                {
                                    Button_NextSheet.Enabled = true;
                                    Button_PrevSheet.Enabled = true;
                                }
                                break;
                            case PreviewMode.Booklet:
                                // For example, 10 pages gives 10 / 4 = 2 plus 1 for the remainder,
                                // which is 3 sheets, so the last page is 12.
                                if (_outputpage == ((_totalpage / 4 + (((_totalpage % 4) == 0) ? 0 : 1)) * 4))
                                {
                                    Button_PrevSheet.Enabled = true;
                                    Button_NextSheet.Enabled = false;
                                }
                                else
                                {
                                    Button_NextSheet.Enabled = true;
                                    Button_PrevSheet.Enabled = true;
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
                else
                {
                    // A page index of 0 with pages present still disables both arrow buttons.
                    Button_PrevSheet.Enabled = false;
                    Button_NextSheet.Enabled = false;
                }
            }
            else
            {
                Button_PrevSheet.Enabled = false;
                Button_NextSheet.Enabled = false;
            }
        }
        /// <summary>
        /// Stores the page and total, builds the page box text and the total label for the current
        /// mode, and then updates the arrow buttons. Only Normal mode clamps the page down to the
        /// total.
        /// </summary>
        private void SetOutputPage(int outputpage, int totalpage)
        {
            _totalpage = totalpage;
            _outputpage = outputpage;

            string txtNextPage = string.Empty;
            string txtTotalPage = string.Empty;
            switch (_previewmode)
            {
                case PreviewMode.Booklet:
                    txtNextPage = outputpage.ToString() + EasyPrint_Common.CODE_SPACE + EasyPrint_Common.STRING_PAGE;
                    int numberofbook = (_totalpage / 4 + (((_totalpage % 4) == 0) ? 0 : 1));
                    txtTotalPage = EasyPrint_Common.CODE_SPACE + EasyPrint_Common.CODE_LEFTARC + numberofbook.ToString().PadLeft(3) + EasyPrint_Common.CODE_SPACE + EasyPrint_Common.STRING_Sheet + EasyPrint_Common.CODE_RIGHTARC;
                    break;
                case PreviewMode.Duplex:
                    // A face number becomes a sheet number plus a side. Page 5 gives sheet 3,
                    // recto; page 6 gives sheet 3, verso; and a total of 5 pages gives 3 sheets.
                    int rectoverso = ((outputpage / 2) + (outputpage % 2));
                    int totalsheet = ((totalpage / 2) + (totalpage % 2));
                    txtNextPage = rectoverso.ToString() + EasyPrint_Common.CODE_SPACE + ((outputpage % 2) == 1 ? EasyPrint_Common.STRING_RECTO : EasyPrint_Common.STRING_VERSO);
                    txtTotalPage = EasyPrint_Common.CODE_SLASHBLANK + totalsheet.ToString().PadLeft(3) + EasyPrint_Common.CODE_SPACE + EasyPrint_Common.STRING_Sheet;
                    break;
                case PreviewMode.Normal:
                    if (totalpage < outputpage)
                    {
                        _outputpage = totalpage;
                        outputpage = totalpage;
                    }
                    txtNextPage = outputpage.ToString();
                    txtTotalPage = EasyPrint_Common.CODE_SLASHBLANK + totalpage.ToString().PadLeft(3) + EasyPrint_Common.CODE_SPACE + EasyPrint_Common.STRING_Sheet;
                    break;
            }
            // When there are no pages, the page box is left empty while the total label is still
            // shown.
            Textbox_SheetNo.Text = _totalpage > 0 ? txtNextPage : string.Empty;
            Label_TotalPage.Text = txtTotalPage;
            ChkPageButton();
        }
        /// <summary>
        /// Returns true only when the call finds the page already on the mode's last page, which
        /// tells the caller that the end has been reached. A successful step returns false. Booklet
        /// mode moves by two pages and falls back to one step near the end; with 8 pages the
        /// sequence is 1, 3, 5, 7, 8.
        /// </summary>
        public bool NextPage()
        {
            bool bEnd = false;
            switch (_previewmode)
            {
                case PreviewMode.Normal:
                    if (_outputpage < _totalpage)
                    {
                        SetOutputPage(_outputpage + 1, _totalpage);
                        // The event is raised after SetOutputPage, so listeners receive the page
                        // that has just been stored.
                        OnOutputPaperPageChangedEvent(new OutputPaperPageChangedEventArgs(_outputpage));
                    }
                    else if (_outputpage == _totalpage)
                    {
                        bEnd = true;
                    }
                    break;
                case PreviewMode.Duplex:
                    // The end of a Duplex document is the total rounded up to an even number, so a
                    // blank verso after an odd last page can still be reached.
                    if (_outputpage < ((_totalpage / 2 + _totalpage % 2) * 2))
                    {
                        SetOutputPage(_outputpage + 1, _totalpage);
                        OnOutputPaperPageChangedEvent(new OutputPaperPageChangedEventArgs(_outputpage));
                    }
                    else if (_outputpage == ((_totalpage / 2 + _totalpage % 2) * 2))
                    {
                        bEnd = true;
                    }
                    break;
                case PreviewMode.Booklet:
                    int endpage = (_totalpage / 4 + (((_totalpage % 4) == 0) ? 0 : 1)) * 4;
                    if (_outputpage < endpage)
                    {
                        if (_outputpage + 2 <= endpage)
                        {
                            SetOutputPage(_outputpage + 2, _totalpage);
                        }
                        else
                        {
                            SetOutputPage(_outputpage + 1, _totalpage);
                        }
                        OnOutputPaperPageChangedEvent(new OutputPaperPageChangedEventArgs(_outputpage));
                    }
                    else if (_outputpage == endpage)
                    {
                        bEnd = true;
                    }
                    break;
                default:
                    break;
            }

            return bEnd;
        }

        /// <summary>
        /// Returns true only when the call finds the page already on page 1. Booklet mode steps
        /// back by two, or by one when two would go below 1: from page 3 it goes to 1, and from
        /// page 2 to 1. The event is raised after any move.
        /// </summary>
        public bool PrevPage()
        {
            bool bTop = false;

            if (_outputpage > 1)
            {
                switch (_previewmode)
                {
                    case PreviewMode.Booklet:
                        if ((_outputpage - 2) >= 1)
                        {
                            SetOutputPage(_outputpage - 2, _totalpage);
                        }
                        else
                        {
                            SetOutputPage(_outputpage - 1, _totalpage);
                        }
                        break;
                    default:
                        SetOutputPage(_outputpage - 1, _totalpage);
                        break;
                }
                OnOutputPaperPageChangedEvent(new OutputPaperPageChangedEventArgs(_outputpage));
            }
            else if (_outputpage == 1)
            {
                bTop = true;
            }

            return bTop;
        }
        /// <summary>
        /// Clamps the requested page into range, displays it and always raises
        /// OutputPaperPageChangedEvent. A page above the total becomes the last page.
        /// </summary>
        private void SetPage(int page)
        {
            if (page < 0)
            {
                SetOutputPage(1, _totalpage);
            }
            else if (page > _totalpage)
            {
                SetOutputPage(_totalpage, _totalpage);
            }
            else
            {
                SetOutputPage(page, _totalpage);
            }

            OnOutputPaperPageChangedEvent(new OutputPaperPageChangedEventArgs(_outputpage));
        }

        /// <summary>
        /// 使用可能な(Enable)ツールバーアイテムを検索します。
        /// </summary>
        /// <param name="toolBarItems">対象ツールバーアイテム</param>
        /// <param name="indexNow">現在のcursorContainer.SelectedObject</param>
        private int searchAvailableItem(ToolStripItem[] toolBarItems, int indexNow, bool forward)
        {
            // Returns -1 when there is no list.
            if (toolBarItems == null)
            {
                return -1;
            }
            // Returns the neighbouring index in the chosen direction, or -1 at either end. The
            // caller has already removed items that cannot be selected. Starting from -1 going
            // forward gives 0 in a non-empty list, and starting from Length going backward gives
            // Length-1.
            int no = -1;
            if (forward)
            {
                if ((indexNow + 1) < toolBarItems.Length)
                {
                    no = indexNow + 1;
                }
            }
            else
            {
                if (0 <= (indexNow - 1))
                {
                    no = indexNow - 1;
                }
            }

            return no;
        }
        /// <summary>
        /// ショートカットキーを受け取りツールバーに入力されたかを返す
        /// </summary>
        private bool ShortCutOfTheToolBar(Keys keyData)
        {
            // Any key other than Tab and Shift+Tab is left to the default processing.
            if (!_shortcutKeys.Equals(keyData, Keys.Tab) && !_shortcutKeys.Equals(keyData, Keys.Tab | Keys.Shift))
            {
                return false;
            }

            int[] cursorContainer = null;
            var toolStrips = new ToolStrip[] { this.ToolBar_PrintPreview };
            ToolStripItem[][] toolbarItems = new ToolStripItem[toolStrips.Length][];

            for (int i = 0; i < toolStrips.Length; i++)
            {
                List<ToolStripItem> tsItems = new List<ToolStripItem>();
                for (int j = 0; j < toolStrips[i].Items.Count; j++)
                {
                    ToolStripItem tsi = toolStrips[i].Items[j];
                    if (tsi is ToolStripSeparator) { continue; }
                    if (tsi is ToolStripLabel) { continue; }
                    if (!tsi.Enabled) { continue; }//ツールバー、アイテムのEnableがFalseならば除外
                    if (!tsi.Visible) { continue; }//ツールバー、アイテムのVisibleがFalseならば除外。
                    tsItems.Add(tsi);
                    // The item index is recorded within the filtered list, so it lines up with
                    // searchAvailableItem's indices.
                    if (tsi.Selected == true) { cursorContainer = new int[] { i, tsItems.Count - 1 }; }
                }
                if (toolStrips[i].OverflowButton.Enabled && toolStrips[i].OverflowButton.Visible)
                {
                    tsItems.Add(toolStrips[i].OverflowButton);
                    if (toolStrips[i].OverflowButton.Selected == true) { cursorContainer = new int[] { i, tsItems.Count - 1 }; }
                }
                toolbarItems[i] = tsItems.ToArray();
            }

            // With nothing selected, the position is placed just before the first item for Tab or
            // just after the last for Shift+Tab, so the step below lands on that end.
            if (cursorContainer == null)
            {
                for (int i = 0; i < toolbarItems.Length; i++)
                {
                    if (_shortcutKeys.Equals(keyData, Keys.Tab))
                    {
                        int idx = searchAvailableItem(toolbarItems[i], -1, true);
                        if (0 <= idx)
                        {
                            // For example, a first available index of 0 gives a position of -1,
                            // and the forward step then returns 0.
                            cursorContainer = new int[] { i, idx - 1 };
                            break;
                        }
                    }
                    else
                    {
                        int idx = searchAvailableItem(toolbarItems[i], toolbarItems[i].Length, false);
                        if (0 <= idx)
                        {
                            // For example, with 7 items the last index is 6, which gives a
                            // position of 7, and the backward step then returns 6.
                            cursorContainer = new int[] { i, idx + 1 };
                            break;
                        }
                    }
                    if (cursorContainer != null) { break; }
                }
                if (cursorContainer == null) { return false; }
            }
            // 今のフォーカス番号=最大、一個前の手前であれば、次の行で「tab」も動かしたいため。
            int[] newContainer = null;
            if (_shortcutKeys.Equals(keyData, Keys.Tab))
            {
                // Tab on the last item is not consumed, so focus can leave the toolbar.
                if ((cursorContainer[1] + 1) < toolbarItems[cursorContainer[0]].Length)
                {
                    int itemIndex = searchAvailableItem(toolbarItems[cursorContainer[0]], cursorContainer[1], true);
                    if (itemIndex < 0)
                    {
                        return false;
                    }
                    newContainer = new int[] { cursorContainer[0], itemIndex };
                }
                else
                {
                    return false;
                }
            }
            else if (_shortcutKeys.Equals(keyData, Keys.Tab | Keys.Shift))
            {
                int itemIndex = searchAvailableItem(toolbarItems[cursorContainer[0]], cursorContainer[1], false);
                if (itemIndex < 0)
                {
                    // Shift+Tab on the first item hands focus to the previous control in the
                    // parent before returning false.
                    this.SelectNextControl(this.Parent, false, true, true, true);
                    return false;
                }
                newContainer = new int[] { cursorContainer[0], itemIndex };
            }
            else
            {
                return false;
            }

            if (newContainer == null)
            {
                return false;
            }
            ToolStripItem ti = toolbarItems[newContainer[0]][newContainer[1]];

            // 選択状態へ変更
            toolStrips[newContainer[0]].Focus(); //アクティベートの為
            ti.Select();
            if (ti is ToolStripControlHost) ((ToolStripControlHost)ti).Focus();
            return true; //エディットボックスも忘れずフォーカスを与える。
        }

        /// <summary>
        /// Tab keys handled by the toolbar walk are logged and swallowed; every other key goes to
        /// the base implementation.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (ShortCutOfTheToolBar(keyData) == true)
            {
                Log.LocalInfoWriteline("ProcessCmdKey(PrintPreviewControl) Keys = " + ((int)keyData).ToString());
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void PrintPreviewControl_Enter(object sender, System.EventArgs e)
        {
            // Entering the control lands on the first item when TabForward is true, or on the last
            // item for Shift+Tab. Nothing is selected at that point, so the seeding path is always
            // taken.
            ToolBar_PrintPreview.Focus();
            if (_tabForward)
            {
                ShortCutOfTheToolBar(Keys.Tab);
            }
            else
            {
                ShortCutOfTheToolBar(Keys.Tab | Keys.Shift);
            }
        }

        /// <summary>
        /// Disposes the designer components container when disposing managed resources, then lets
        /// the base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a group box containing a split container. Its fixed 32-pixel top pane holds the
        /// toolbar, and the lower pane holds an auto-scrolling BackPanel with the picture box.
        /// Sizes and texts come from MultiLanguage, and the fit buttons' check states come from the
        /// settings. The order of items in the toolbar is the order the Tab walk follows.
        /// </summary>
        private void InitializeComponent()
        {
            this.Group_PrintPreview = new GroupBox();
            this.splitContainer4 = new SplitContainer();
            this.ToolBar_PrintPreview = new ToolStrip();
            this.Button_PrevSheet = new ToolStripButton();
            this.Button_NextSheet = new ToolStripButton();
            this.Textbox_SheetNo = new ToolStripTextBox();
            this.Label_TotalPage = new ToolStripLabel();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.Combobox_ViewRatio = new ToolStripComboBox();
            this.Button_LargeRatio = new ToolStripButton();
            this.Button_SmallRatio = new ToolStripButton();
            this.Button_FitWidthRatio = new ToolStripButton();
            this.Button_FitWindowRatio = new ToolStripButton();
            this.BackPanel = new Panel();
            this.LayoutImage = new PictureBox();
            this.Group_PrintPreview.SuspendLayout();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.ToolBar_PrintPreview.SuspendLayout();
            this.BackPanel.SuspendLayout();
            ((ISupportInitialize)this.LayoutImage).BeginInit();
            base.SuspendLayout();
            this.Group_PrintPreview.Controls.Add(this.splitContainer4);
            this.Group_PrintPreview.Dock = DockStyle.Fill;
            this.Group_PrintPreview.Location = new Point(0, 0);
            this.Group_PrintPreview.Name = "Group_PrintPreview";
            this.Group_PrintPreview.Size = MultiLanguage.Default.F400_PrintPreviewGroupSize;
            this.Group_PrintPreview.TabIndex = 1;
            this.Group_PrintPreview.TabStop = false;
            this.Group_PrintPreview.Text = MultiLanguage.Default.F400_PrintPreviewGroupText;
            this.splitContainer4.Dock = DockStyle.Fill;
            this.splitContainer4.FixedPanel = FixedPanel.Panel1;
            this.splitContainer4.IsSplitterFixed = true;
            this.splitContainer4.Location = new Point(3, 15);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = Orientation.Horizontal;
            this.splitContainer4.Panel1.Controls.Add(this.ToolBar_PrintPreview);
            this.splitContainer4.Panel2.Controls.Add(this.BackPanel);
            this.splitContainer4.Size = new Size(563, 364);
            this.splitContainer4.SplitterDistance = 32;
            this.splitContainer4.SplitterWidth = 1;
            this.splitContainer4.TabIndex = 3;
            this.splitContainer4.TabStop = false;
            this.ToolBar_PrintPreview.AllowMerge = false;
            this.ToolBar_PrintPreview.Dock = DockStyle.Fill;
            this.ToolBar_PrintPreview.GripStyle = ToolStripGripStyle.Hidden;
            this.ToolBar_PrintPreview.Items.AddRange(new ToolStripItem[] { this.Button_PrevSheet, this.Button_NextSheet, this.Textbox_SheetNo, this.Label_TotalPage, this.toolStripSeparator1, this.Combobox_ViewRatio, this.Button_LargeRatio, this.Button_SmallRatio, this.Button_FitWidthRatio, this.Button_FitWindowRatio });
            this.ToolBar_PrintPreview.Location = new Point(0, 0);
            this.ToolBar_PrintPreview.Name = "ToolBar_PrintPreview";
            this.ToolBar_PrintPreview.Size = new Size(563, 32);
            this.ToolBar_PrintPreview.TabIndex = 2;
            this.ToolBar_PrintPreview.TabStop = true;
            this.ToolBar_PrintPreview.Text = "toolStrip1";
            this.Button_PrevSheet.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.Button_PrevSheet.Enabled = false;
            this.Button_PrevSheet.Image = Resources._2149;
            this.Button_PrevSheet.ImageScaling = ToolStripItemImageScaling.None;
            this.Button_PrevSheet.ImageTransparentColor = Color.Magenta;
            this.Button_PrevSheet.Name = "Button_PrevSheet";
            this.Button_PrevSheet.Size = new Size(28, 29);
            this.Button_PrevSheet.ToolTipText = MultiLanguage.Default.F400_PrevSheetButtonToolTipText;
            this.Button_NextSheet.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.Button_NextSheet.Enabled = false;
            this.Button_NextSheet.Image = Resources._2148;
            this.Button_NextSheet.ImageScaling = ToolStripItemImageScaling.None;
            this.Button_NextSheet.ImageTransparentColor = Color.Magenta;
            this.Button_NextSheet.Name = "Button_NextSheet";
            this.Button_NextSheet.Size = new Size(28, 29);
            this.Button_NextSheet.ToolTipText = MultiLanguage.Default.F400_NextSheetButtonToolTipText;
            this.Textbox_SheetNo.MaxLength = 10;
            this.Textbox_SheetNo.Name = "Textbox_SheetNo";
            this.Textbox_SheetNo.ShortcutsEnabled = false;
            this.Textbox_SheetNo.Size = MultiLanguage.Default.F400_SheetNoTextBoxSize;
            this.Textbox_SheetNo.TextBoxTextAlign = HorizontalAlignment.Center;
            this.Textbox_SheetNo.ToolTipText = MultiLanguage.Default.F400_SheetNoTextBoxToolTipText;
            this.Label_TotalPage.Name = "Label_TotalPage";
            this.Label_TotalPage.Size = new Size(0, 29);
            this.Label_TotalPage.TextAlign = ContentAlignment.MiddleLeft;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 32);
            this.Combobox_ViewRatio.AutoToolTip = true;
            this.Combobox_ViewRatio.DropDownWidth = 75;
            this.Combobox_ViewRatio.Name = "Combobox_ViewRatio";
            this.Combobox_ViewRatio.Size = MultiLanguage.Default.F400_SelectRatioSize;
            this.Combobox_ViewRatio.ToolTipText = MultiLanguage.Default.F400_SelectRatioToolTipText;
            this.Button_LargeRatio.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.Button_LargeRatio.Image = Resources._2107;
            this.Button_LargeRatio.ImageScaling = ToolStripItemImageScaling.None;
            this.Button_LargeRatio.ImageTransparentColor = Color.Magenta;
            this.Button_LargeRatio.Name = "Button_LargeRatio";
            this.Button_LargeRatio.Size = new Size(28, 29);
            this.Button_LargeRatio.ToolTipText = MultiLanguage.Default.F400_LargeRatioButtonToolTipText;
            this.Button_SmallRatio.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.Button_SmallRatio.Image = Resources._2108;
            this.Button_SmallRatio.ImageScaling = ToolStripItemImageScaling.None;
            this.Button_SmallRatio.ImageTransparentColor = Color.Magenta;
            this.Button_SmallRatio.Name = "Button_SmallRatio";
            this.Button_SmallRatio.Size = new Size(28, 29);
            this.Button_SmallRatio.ToolTipText = MultiLanguage.Default.F400_SmallRatioButtonToolTipText;
            this.Button_FitWidthRatio.CheckOnClick = true;
            this.Button_FitWidthRatio.CheckState = Settings.Default.IsFitWidth;
            this.Button_FitWidthRatio.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.Button_FitWidthRatio.Image = Resources._2109;
            this.Button_FitWidthRatio.ImageScaling = ToolStripItemImageScaling.None;
            this.Button_FitWidthRatio.ImageTransparentColor = Color.Magenta;
            this.Button_FitWidthRatio.Name = "Button_FitWidthRatio";
            this.Button_FitWidthRatio.Size = new Size(28, 29);
            this.Button_FitWidthRatio.Text = "Match Width";
            this.Button_FitWidthRatio.ToolTipText = MultiLanguage.Default.F400_FitWidthButtonToolTipText;
            this.Button_FitWindowRatio.Checked = true;
            this.Button_FitWindowRatio.CheckOnClick = true;
            this.Button_FitWindowRatio.CheckState = Settings.Default.IsFitWindow;
            this.Button_FitWindowRatio.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.Button_FitWindowRatio.Image = Resources._2511;
            this.Button_FitWindowRatio.ImageScaling = ToolStripItemImageScaling.None;
            this.Button_FitWindowRatio.ImageTransparentColor = Color.Magenta;
            this.Button_FitWindowRatio.Name = "Button_FitWindowRatio";
            this.Button_FitWindowRatio.Size = new Size(28, 29);
            this.Button_FitWindowRatio.ToolTipText = MultiLanguage.Default.F400_FitWindowButtonToolTipText;
            this.BackPanel.AutoScroll = true;
            this.BackPanel.AutoSize = true;
            this.BackPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackPanel.BackColor = SystemColors.ControlDark;
            this.BackPanel.Controls.Add(this.LayoutImage);
            this.BackPanel.Dock = DockStyle.Fill;
            this.BackPanel.Location = new Point(0, 0);
            this.BackPanel.Name = "BackPanel";
            this.BackPanel.Padding = new Padding(20);
            this.BackPanel.Size = new Size(563, 331);
            this.BackPanel.TabIndex = 4;
            this.LayoutImage.Location = new Point(23, 23);
            this.LayoutImage.MinimumSize = new Size(10, 10);
            this.LayoutImage.Name = "LayoutImage";
            this.LayoutImage.Size = new Size(10, 10);
            this.LayoutImage.SizeMode = PictureBoxSizeMode.AutoSize;
            this.LayoutImage.TabIndex = 0;
            this.LayoutImage.TabStop = false;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.Controls.Add(this.Group_PrintPreview);
            base.Name = "PrintPreviewControl";
            base.Size = new Size(569, 382);
            this.Group_PrintPreview.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel1.PerformLayout();
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.Panel2.PerformLayout();
            this.splitContainer4.ResumeLayout(false);
            this.ToolBar_PrintPreview.ResumeLayout(false);
            this.ToolBar_PrintPreview.PerformLayout();
            this.BackPanel.ResumeLayout(false);
            this.BackPanel.PerformLayout();
            ((ISupportInitialize)this.LayoutImage).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Normal steps through pages one at a time. Duplex pairs pages as the recto and verso of a
        /// sheet. Booklet counts four pages per sheet and steps through them mostly two at a time.
        /// </summary>
        public enum PreviewMode : uint
        {
            Normal = 0, Duplex = 1, Booklet = 2,
        };
    }
}
