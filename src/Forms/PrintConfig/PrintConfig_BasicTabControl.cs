/*
 * A user control that edits the basic print settings: output paper, duplex mode, layout mode
 * (none, N-up or booklet) and sheet rotation. It keeps the chosen values in private fields and
 * raises four change events, for sheet rotation, output paper, duplex and layout, for other parts
 * of the program. The host pushes changes in through the public handler methods for template
 * selection, page orientation, page paper lists and printer capability, and through SetTemplate
 * and the two Chk methods. The output orientation is never picked directly: it is derived from the
 * page orientation and the layout mode, and it drives both the sheet button icon and the duplex
 * icons. While SetTemplate runs, _isTemplateChanged is true, and the paper and duplex events are
 * held back. ImgMg must be set before any path reaches showSelectPaperDialog, because that method
 * reads _imgMg without a null check.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;

using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using static Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common.WIN32API;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintConfig
{
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public partial class PrintConfig_BasicTabControl : UserControl
    {
        #region Field etc...
        
        /// <summary>
        /// Set only through the write-only ImgMg property. Read only in showSelectPaperDialog,
        /// which uses its MixedPaperList to decide whether the user must pick an output paper.
        /// </summary>
        private EP_ImageMgr _imgMg;

        /// <summary>
        /// Sheetの角度を90°回転させる場合true
        /// </summary>
        private bool _isRotateSheet = false;

        /// <summary>
        /// N-UPのダイアログ
        /// </summary>
        private PagesperSheetDialogProxy _nupdlg = null;

        /// <summary>
        /// Bookletのダイアログ
        /// </summary>
        private BookletDialogProxy _bookletdlg = null;

        /// <summary>
        /// デフォルトの出力用紙
        /// </summary>
        private EP_PaperType _defaultPaperType;

        /// <summary>
        /// 出力用紙のリスト
        /// </summary>
        private List<EP_PaperType> _outputpapers;

        /// <summary>
        /// 出力用紙が横向きの場合true
        /// </summary>
        private bool _isOutputPaperLandscape;

        /// <summary>
        /// Pageが横向きの場合true
        /// </summary>
        private bool _isPageLandscape;

        /// <summary>
        /// プリンタが両面印刷をサポートしている場合true
        /// </summary>
        private bool _canDuplex;

        /// <summary>
        /// 選択中の出力用紙
        /// </summary>
        private EP_PaperType _paperType;

        /// <summary>
        /// 両面印刷の種類
        /// </summary>
        private EP_DuplexType _duplex;

        /// <summary>
        /// レイアウト印刷の種類
        /// </summary>
        private EP_LayoutPrintType _layoutprint;

        /// <summary>
        /// N-UPの設定
        /// </summary>
        private EP_NupType _nup;

        /// <summary>
        /// Bookletの設定
        /// </summary>
        private EP_BookletType _booklet;

        /// <summary>
        /// Pageの用紙の一覧
        /// </summary>
        private Dictionary<DEVMODE_PAPERSIZE, PaperSize> _paperTypes;

        /// <summary>
        /// Template設定中の場合true
        /// </summary>
        private bool _isTemplateChanged;
        #endregion

        #region Public property

        /// <summary>
        /// EP_ImageMgrクラス
        /// </summary>
        public EP_ImageMgr ImgMg
        {
            // Write-only: the control never hands the manager back out, and this is the only place
            // _imgMg is assigned.
            set { _imgMg = value; }
        }

        /// <summary>
        /// N-UPダイアログ
        /// </summary>
        public PagesperSheetDialogProxy NupDialog
        {
            // Returns the proxy created in InitMyComponent, so it is non-null for the whole life
            // of the control. SetTemplate and Nup_Done push settings into this same instance and
            // read them back from it.
            get { return _nupdlg; }
        }

        /// <summary>
        /// Bookletダイアログ
        /// </summary>
        public BookletDialogProxy BookletDialog
        {
            // Returns the booklet proxy created in InitMyComponent. It is the same instance that
            // SetTemplate and Booklet_Done configure.
            get { return _bookletdlg; }
        }
        #endregion

        #region Event

        /// <summary>
        /// SheetRotateChanged event共通ハンドラ
        /// </summary>
        public event SheetRotateChangedEventHandler SheetRotateChangedEvent;

        /// <summary>
        /// SheetRotateChanged event共通ハンドラのdelegator
        /// </summary>
        /// <param name="e">イベントデータ</param>
        protected virtual void OnSheetRotateChangedEvent(SheetRotateChangedEventArgs e)
        {
            // With no subscribers the delegate is null and nothing is raised. The other three
            // On... methods use the same guard.
            if (SheetRotateChangedEvent != null)
            {
                SheetRotateChangedEvent(this, e);
            }
        }

        /// <summary>
        /// OutputPaperChanged event共通ハンドラ
        /// </summary>
        public event OutputPaperChangedEventHandler OutputPaperChangedEvent;

        /// <summary>
        /// OutputPaperChanged event共通ハンドラのdelegator
        /// </summary>
        /// <param name="e">イベントデータ</param>
        protected virtual void OnOutputPaperChangedEvent(OutputPaperChangedEventArgs e)
        {
            // Reached only from Combobox_SelectOutputPaper_SelectedIndexChanged, and only when the
            // paper's rawkind really changed and no template is being applied.
            if (OutputPaperChangedEvent != null)
            {
                OutputPaperChangedEvent(this, e);
            }
        }

        /// <summary>
        /// DuplexChanged event共通ハンドラ
        /// </summary>
        public event DuplexChangedEventHandler DuplexChangedEvent;

        /// <summary>
        /// DuplexChanged event共通ハンドラのdelegator
        /// </summary>
        /// <param name="e">イベントデータ</param>
        protected virtual void OnDuplexChangedEvent(DuplexChangedEventArgs e)
        {
            // Reached only from ComboBox_SelectDuplex_SelectedIndexChanged, when the duplex type
            // changed and SetTemplate is not running.
            if (DuplexChangedEvent != null)
            {
                DuplexChangedEvent(this, e);
            }
        }

        /// <summary>
        /// LayoutPrintChanged event共通ハンドラ
        /// </summary>
        public event LayoutPrintChangedEventHandler LayoutPrintChangedEvent;

        /// <summary>
        /// LayoutPrintChanged event共通ハンドラのdelegator
        /// </summary>
        /// <param name="e">イベントデータ</param>
        protected virtual void OnLayoutPrintChangedEvent(LayoutPrintChangedEventArgs e)
        {
            // Raised by NoLayout_Done, Nup_Done and Booklet_Done. The last argument tells
            // listeners whether the layout settings actually differ from before.
            if (LayoutPrintChangedEvent != null)
            {
                LayoutPrintChangedEvent(this, e);
            }
        }

        /// <summary>
        /// BetterComboBoxコントロール（テンプレートリスト）でTemplateが選択された
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        public void PrintConfig_BasicTabControl_SelectTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A sender of another type falls through to the outer else, which resets rotation just
            // as an empty selection does.
            BetterComboBox Cb = sender as BetterComboBox;

            if (Cb != null)
            {
                EP_Template Template = Cb.SelectedItem as EP_Template;
                if (Template != null)
                {
                    // Rotation survives a template switch only when the template is modified or
                    // newly created. Example: picking an untouched saved template sets
                    // _isRotateSheet to false. Picking a just-created one keeps the current
                    // rotation and clears IsCreated, so a later reselection of that template
                    // resets rotation unless it has been modified.
                    if (!Template.IsModified && !Template.IsCreated)
                    {
                        _isRotateSheet = false;
                    }
                    else
                    {
                        Template.IsCreated = false;
                    }
                }
                else
                {
                    _isRotateSheet = false;
                }
            }
            else
            {
                _isRotateSheet = false;
            }

            Log.LocalInfoWriteline("PrintConfig_BasicTabControl_SelectTemplate_SelectedIndexChanged = " + _isRotateSheet.ToString());
            // Raised on every selection, even when the value did not change, so listeners always
            // get the current rotation state after a template switch.
            OnSheetRotateChangedEvent(new SheetRotateChangedEventArgs(_isRotateSheet));
        }

        /// <summary>
        /// 同一Template内のPage間でPaperTypeが変わった通知イベントを受ける
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        public void PrintConfig_BasicTabControl_PagePaperTypesChangedEvent(object sender, PagePaperTypesChangedEventArgs e)
        {
            // The map is replaced, not merged. Clearing first also means Add cannot collide with a
            // key left over from an earlier notification.
            _paperTypes.Clear();
            Log.LocalInfoWriteline("PrintConfig_PagePaperTypesChangedEvent");
            foreach (KeyValuePair<DEVMODE_PAPERSIZE, PaperSize> kvp in e.PaperTypeList)
            {
                _paperTypes.Add(kvp.Key, kvp.Value);
                // Entries with a null PaperSize are kept in the map and only skipped in the log.
                if (kvp.Value != null)
                {
                    Log.LocalInfoWriteline(kvp.Value.ToString());
                }
            }
        }

        /// <summary>
        /// Sheetの角度を90°回転するボタンClickイベントを受ける
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void Button_SheetOrientation_Click(object sender, EventArgs e)
        {
            // Each click flips the flag and raises the event with the new value. This handler does
            // not touch the button image; that image follows _isOutputPaperLandscape instead.
            _isRotateSheet = !_isRotateSheet;
            Log.LocalInfoWriteline("PrintConfig_Button_SheetOrientation_Click = " + _isRotateSheet.ToString());
            OnSheetRotateChangedEvent(new SheetRotateChangedEventArgs(_isRotateSheet));
        }

        /// <summary>
        /// Pageの縦横の向きの変更を通知するイベントを受ける
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        public void PrintConfig_BasicTabControl_PageOrientationChangedEvent(object sender, PageOrientationChangedEventArgs e)
        {
            // A repeated notification with the same orientation changes nothing and only reaches
            // the log line below.
            if (_isPageLandscape != e.IsPageLandscape)
            {
                _isPageLandscape = e.IsPageLandscape;

                // Output orientation is derived from the page orientation. Example with a portrait
                // page (false): no layout gives portrait; N-up 2, 6 or 8 per sheet gives landscape
                // (true); other N-up counts give portrait; booklet gives landscape. If
                // _layoutprint holds any other value, the output orientation is left as it was.
                switch (_layoutprint)
                {
                    case EP_LayoutPrintType.None:
                        _isOutputPaperLandscape = _isPageLandscape;
                        break;
                    case EP_LayoutPrintType.Nup:
                        switch (_nup.NupSheet)
                        {
                            case EP_NupSheetType.Sheet2up:
                            case EP_NupSheetType.Sheet6up:
                            case EP_NupSheetType.Sheet8up:
                                _isOutputPaperLandscape = !_isPageLandscape;
                                break;
                            default:
                                _isOutputPaperLandscape = _isPageLandscape;
                                break;
                        }
                        break;
                    case EP_LayoutPrintType.Booklet:
                        // Booketが垂直の場合は、2ページずつ水平の紙に印刷する
                        _isOutputPaperLandscape = !_isPageLandscape;
                        break;
                }

                // Forces DrawItem to run again, because the duplex icon index depends on
                // _isOutputPaperLandscape.
                ComboBox_SelectDuplex.Invalidate();

                // The dialog receives the new orientation before its icon is read. The N-up button
                // takes that icon only while N-up is the active mode; otherwise it keeps its
                // default image.
                _nupdlg.IsPageLandscape = _isPageLandscape;
                if (RButton_Nup.Checked)
                {
                    RButton_Nup.Image = _nupdlg.SelectedNupImageIcon;
                }
                // The sheet button always shows a 24x24 copy of the landscape or portrait icon,
                // chosen by the output orientation and not by the page orientation.
                if (_isOutputPaperLandscape)
                {
                    Button_SheetOrientation.Image = new System.Drawing.Bitmap(Properties.Resources.Dup_n_l.ToBitmap(), new System.Drawing.Size(24, 24));
                }
                else
                {
                    Button_SheetOrientation.Image = new System.Drawing.Bitmap(Properties.Resources.Dup_n_p.ToBitmap(), new System.Drawing.Size(24, 24));
                }
            }

            Log.LocalInfoWriteline("PrintConfig_PageOrientationChangedEvent, isPageLandscape=" + _isPageLandscape.ToString() + ", isOutputPaperLandscape=" + _isOutputPaperLandscape.ToString());
        }

        /// <summary>
        /// プリンターの能力の変更を通知するイベントを受ける
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        public void PrintConfig_BasicTabControl_EP_PrinterCapabilityChangedEvent(object sender, EP_PrinterCapabilityChangedEventArgs e)
        {
            Log.LocalInfoWriteline("PrintConfig_PrinterCapabilityChangedEvent");

            // The paper list is checked before duplex support. With isChk false, each check
            // rebuilds its list only when the printer's data differs from what the control already
            // holds.
            ChkOutputPaperListCapability(e.PaperTypeList, e.DefaultPaperType, false, e.Template);
            ChkDuplexCapability(e.CanDuplex, false, e.Template);
        }

        /// <summary>
        /// SelectOutputPaperFormで出力用紙の変更を通知するイベントを受ける
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void paperdlg_OutputPaperChangedEvent(object sender, OutputPaperChangedEventArgs e)
        {
            // Mirrors a choice made in SelectOutputPaperDialog into the combo box by matching
            // rawkind. If the entry is already selected, SelectedIndex is not set again, so no
            // extra SelectedIndexChanged runs. If no entry matches, nothing changes.
            foreach (EP_PaperType pt in Combobox_SelectOutputPaper.Items)
            {
                if (pt.rawkind == e.PaperType.rawkind)
                {
                    int idx = Combobox_SelectOutputPaper.Items.IndexOf(pt);
                    if (idx == Combobox_SelectOutputPaper.SelectedIndex)
                    {
                        break;
                    }
                    Combobox_SelectOutputPaper.SelectedIndex = idx;
                    break;
                }
            }
        }
        #endregion

        #region Control event

        /// <summary>
        /// 出力用紙が変更された
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void Combobox_SelectOutputPaper_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when nothing is selected, and then the handler does nothing.
            EP_PaperType paper = Combobox_SelectOutputPaper.SelectedItem as EP_PaperType;

            if (paper != null)
            {
                bool doAction = true;

                // An IsOriginalPrint entry cannot be chosen while a layout mode is active, so the
                // selection snaps back to _paperType. That assignment runs this handler again with
                // the previous paper, whose rawkind equals _paperType, so no event follows. If
                // _paperType is not among the items (IndexOf gives -1), the selection is left as
                // it is.
                if (paper.IsOriginalPrint && !_layoutprint.Equals(EP_LayoutPrintType.None))
                {
                    doAction = false;
                    int idx = Combobox_SelectOutputPaper.Items.IndexOf(_paperType);
                    if (idx > -1 && idx != Combobox_SelectOutputPaper.SelectedIndex)
                    {
                        Combobox_SelectOutputPaper.SelectedIndex = idx;
                    }
                }

                if (doAction)
                {
                    // Entries are compared by rawkind, not by reference. Reselecting the same kind
                    // of paper updates nothing and raises nothing.
                    if (_paperType.rawkind != paper.rawkind)
                    {
                        _paperType = paper;
                        Log.LocalInfoWriteline("PrintConfig_OutputPaperChangedEvent = " + _paperType.papername);

                        // During SetTemplate the new paper is still stored, but the event is held
                        // back.
                        if (!_isTemplateChanged)
                        {
                            OnOutputPaperChangedEvent(new OutputPaperChangedEventArgs(_paperType));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 両面印刷が変更された
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void ComboBox_SelectDuplex_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items are label strings added by ChangeBookletDuplexImage or ChangeDuplexSupport. A
            // selection that matches none of the three labels leaves _duplex unchanged. In booklet
            // mode the only item is the short-edge label, so this handler sets FlipOnShort.
            string selectedDuplex = (string)ComboBox_SelectDuplex.SelectedItem;
            bool isModified = false;

            if (String.Compare(selectedDuplex, EasyPrint_Common.STRING_DUPLEX_NONE) == 0)
            {
                if (_duplex != EP_DuplexType.None)
                {
                    _duplex = EP_DuplexType.None;
                    isModified = true;
                }
            }
            else if (String.Compare(selectedDuplex, EasyPrint_Common.STRING_DUPLEX_LONGEDGE) == 0)
            {
                if (_duplex != EP_DuplexType.FlipOnLong)
                {
                    _duplex = EP_DuplexType.FlipOnLong;
                    isModified = true;
                }
            }
            else if (String.Compare(selectedDuplex, EasyPrint_Common.STRING_DUPLEX_SHORTEDGE) == 0)
            {
                if (_duplex != EP_DuplexType.FlipOnShort)
                {
                    _duplex = EP_DuplexType.FlipOnShort;
                    isModified = true;
                }
            }

            // The event goes out only when the type really changed and no template is being
            // applied.
            if (!_isTemplateChanged)
            {
                if (isModified)
                {
                    Log.LocalInfoWriteline("PrintConfig_DuplexChangedEvent = " + selectedDuplex);
                    OnDuplexChangedEvent(new DuplexChangedEventArgs(_duplex));
                }
            }
        }

        /// <summary>
        /// レイアウトなし
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void RButton_NoLayout_Click(object sender, EventArgs e)
        {
            NoLayout_Done();
        }

        /// <summary>
        /// The layout buttons have AutoCheck set to false in the designer, so a click does not
        /// check them. Their Checked state is set only by the ..._Done methods and SetTemplate.
        /// </summary>
        private void RButton_NoLayout_MouseClick(object sender, MouseEventArgs e)
        {
            NoLayout_Done();
        }

        /// <summary>
        /// N-Up
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void RButton_Nup_Click(object sender, EventArgs e)
        {
            if (!_nupdlg.NupDialog.Modal)
            {
                Nup_Done();
            }
        }

        private void RButton_Nup_MouseClick(object sender, MouseEventArgs e)
        {
            // No new N-up flow starts while the proxy's dialog reports itself as modal, for
            // example on a further click that arrives while the dialog is open.
            if (!_nupdlg.NupDialog.Modal)
            {
                Nup_Done();
            }
        }

        /// <summary>
        /// Booklet
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void RButton_Booklet_Click(object sender, EventArgs e)
        {
            if (!_bookletdlg.BookletDialog.Modal)
            {
                Booklet_Done();
            }
        }

        private void RButton_Booklet_MouseClick(object sender, MouseEventArgs e)
        {
            // Same guard as for N-up, using the booklet proxy's dialog.
            if (!_bookletdlg.BookletDialog.Modal)
            {
                Booklet_Done();
            }
        }

        private void RButton_Booklet_CheckedChanged(object sender, EventArgs e)
        {
            ChangeBookletDuplexImage();
            ComboBox_SelectDuplex.Invalidate();
        }

        private void ComboBox_SelectDuplex_DrawItem(object sender, DrawItemEventArgs e)
        {
            // An index of -1 (no item to paint) draws nothing.
            if (e.Index != -1)
            {
                // The item background uses the system highlight brush when the item is selected
                // and the window brush otherwise.
                e.Graphics.FillRectangle((e.State & DrawItemState.Selected) != 0 ? System.Drawing.SystemBrushes.Highlight : System.Drawing.SystemBrushes.Window, e.Bounds);

                // ImageList_Duplex holds six icons: indices 0 to 2 are portrait and 3 to 5
                // landscape, each in the order none, long edge, short edge. Landscape adds 3.
                // Booklet adds 2 because its only item, short edge, sits at index 0. Example:
                // booklet with a landscape sheet gives 0 + 3 + 2 = 5; long edge (item 1) on a
                // portrait sheet gives 1.
                int offset = 0;
                if (_isOutputPaperLandscape)
                {
                    offset = 3;
                }
                if (RButton_Booklet.Checked)
                {
                    offset += 2;
                }
                // The icon is drawn 2 px below the item top. The text starts 5 px right of the
                // icon and 10 px down, inside the 36 px ItemHeight set in the designer.
                ImageList_Duplex.Draw(e.Graphics, e.Bounds.X, e.Bounds.Y + 2, EasyPrint_Common.CT_image_width, EasyPrint_Common.CT_image_height, e.Index + offset);
                e.Graphics.DrawString((String)((ComboBox)sender).Items[e.Index], e.Font, (e.State & DrawItemState.Selected) != 0 ? System.Drawing.SystemBrushes.HighlightText : System.Drawing.SystemBrushes.WindowText, e.Bounds.X + EasyPrint_Common.CT_image_width + 5, e.Bounds.Y + 10);
            }
        }

        private void RButton_NoLayout_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the same action as a mouse click. MouseClick does not cover the keyboard,
            // and AutoCheck is off.
            if (e.KeyChar == '\r')
            {
                NoLayout_Done();
            }
        }

        private void RButton_Nup_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is ignored while the N-up dialog is modal, as in the mouse handler.
            if (e.KeyChar == '\r' && !_nupdlg.NupDialog.Modal)
            {
                Nup_Done();
            }
        }

        private void RButton_Booklet_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' && !_bookletdlg.BookletDialog.Modal)
            {
                Booklet_Done();
            }
        }
        #endregion

        #region Function etc...

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintConfig_BasicTabControl()
        {
            // InitializeComponent must run first: InitMyComponent uses the controls and the images
            // the designer assigned to them.
            InitializeComponent();

            InitMyComponent();
        }

        /// <summary>
        /// ユーザー定義のテンプレート選択状態設定
        /// </summary>
        /// <param name="template">印刷イメージ</param>
        public void SetTemplate(EP_Template template)
        {
            // _paperType is set before SelectedIndex, so the SelectedIndexChanged that follows
            // sees an equal rawkind and raises no paper event. If no entry matches, the previous
            // selection stays.
            foreach (EP_PaperType pt in Combobox_SelectOutputPaper.Items)
            {
                if (pt.rawkind == template.PrintSetting.paperType.rawkind)
                {
                    _paperType = pt;

                    int idx = Combobox_SelectOutputPaper.Items.IndexOf(_paperType);
                    if (idx < 0)
                    {
                        break;
                    }
                    Combobox_SelectOutputPaper.SelectedIndex = idx;
                    break;
                }
            }

            // From here until the end of the method, selection handlers update fields but hold
            // back the paper and duplex events.
            _isTemplateChanged = true;

            _layoutprint = template.PrintSetting.layoutprint;

            // The template's settings go into the dialogs first and are then read back, so _nup
            // and _booklet hold what the dialogs now hold.
            _nupdlg.NupSettings = template.PrintSetting.nup;
            _nup = _nupdlg.NupSettings;

            _bookletdlg.BookletSetting = template.PrintSetting.booklet;
            _booklet = _bookletdlg.BookletSetting;

            // Checked states are set directly because AutoCheck is off. ChangeBookletDuplexImage
            // runs after the booklet button's state is set, because it reads
            // RButton_Booklet.Checked.
            switch (_layoutprint)
            {
                case EP_LayoutPrintType.Nup:
                    RButton_NoLayout.Checked = false;
                    RButton_Nup.Checked = true;
                    RButton_Booklet.Checked = false;

                    ChangeBookletDuplexImage();
                    ComboBox_SelectDuplex.Invalidate();

                    EP_NupSheetType sheet = _nupdlg.NupSheet;
                    bool isLandscape = false;
                    switch (sheet)
                    {
                        case EP_NupSheetType.Sheet2up:
                        case EP_NupSheetType.Sheet6up:
                        case EP_NupSheetType.Sheet8up:
                            isLandscape = true;
                            break;
                    }
                    // This is the same rule as in Nup_Done. Example: page portrait, output
                    // portrait, sheet 2up, so isLandscape is true and the output becomes
                    // landscape. With 4up and an output already different from the page, the
                    // output goes back to match the page.
                    if (isLandscape && _isOutputPaperLandscape == _isPageLandscape)
                    {
                        _isOutputPaperLandscape = !_isPageLandscape;
                    }
                    else if (!isLandscape && _isOutputPaperLandscape != _isPageLandscape)
                    {
                        _isOutputPaperLandscape = _isPageLandscape;
                    }

                    if (_isOutputPaperLandscape)
                    {
                        Button_SheetOrientation.Image = new System.Drawing.Bitmap(Properties.Resources.Dup_n_l.ToBitmap(), new System.Drawing.Size(24, 24));
                    }
                    else
                    {
                        Button_SheetOrientation.Image = new System.Drawing.Bitmap(Properties.Resources.Dup_n_p.ToBitmap(), new System.Drawing.Size(24, 24));
                    }
                    ComboBox_SelectDuplex.Invalidate();

                    RButton_Nup.Image = _nupdlg.SelectedNupImageIcon;
                    // The button that is not the active mode gets back its default resource image,
                    // with black made transparent as in InitMyComponent.
                    RButton_Booklet.Image = Properties.Resources._2202;
                    ((System.Drawing.Bitmap)RButton_Booklet.Image).MakeTransparent(System.Drawing.Color.Black);
                    break;
                case EP_LayoutPrintType.Booklet:
                    RButton_NoLayout.Checked = false;
                    RButton_Nup.Checked = false;
                    RButton_Booklet.Checked = true;

                    // Booketが垂直の場合は、2ページずつ水平の紙に印刷する
                    _isOutputPaperLandscape = !_isPageLandscape;
                    // Runs after the output orientation is set and RButton_Booklet is checked, so
                    // the duplex list becomes the single short-edge item.
                    ChangeBookletDuplexImage();
                    ComboBox_SelectDuplex.Invalidate();

                    RButton_Booklet.Image = _bookletdlg.SelectedBookletImageIcon;
                    RButton_Nup.Image = Properties.Resources._2201;
                    ((System.Drawing.Bitmap)RButton_Nup.Image).MakeTransparent(System.Drawing.Color.Black);

                    if (_isOutputPaperLandscape)
                    {
                        Button_SheetOrientation.Image = new System.Drawing.Bitmap(Properties.Resources.Dup_n_l.ToBitmap(), new System.Drawing.Size(24, 24));
                    }
                    else
                    {
                        Button_SheetOrientation.Image = new System.Drawing.Bitmap(Properties.Resources.Dup_n_p.ToBitmap(), new System.Drawing.Size(24, 24));
                    }
                    break;
                default:
                    RButton_NoLayout.Checked = true;
                    RButton_Nup.Checked = false;
                    RButton_Booklet.Checked = false;


                    RButton_Nup.Image = Properties.Resources._2201;
                    ((System.Drawing.Bitmap)RButton_Nup.Image).MakeTransparent(System.Drawing.Color.Black);
                    RButton_Booklet.Image = Properties.Resources._2202;
                    ((System.Drawing.Bitmap)RButton_Booklet.Image).MakeTransparent(System.Drawing.Color.Black);
                    ChangeBookletDuplexImage();
                    ComboBox_SelectDuplex.Invalidate();
                    // With no layout, the output orientation follows the page. The duplex list is
                    // redrawn only when the orientation actually changes.
                    if (_isOutputPaperLandscape != _isPageLandscape)
                    {
                        _isOutputPaperLandscape = _isPageLandscape;
                        ComboBox_SelectDuplex.Invalidate();
                    }
                    if (_isOutputPaperLandscape)
                    {
                        Button_SheetOrientation.Image = new System.Drawing.Bitmap(Properties.Resources.Dup_n_l.ToBitmap(), new System.Drawing.Size(24, 24));
                    }
                    else
                    {
                        Button_SheetOrientation.Image = new System.Drawing.Bitmap(Properties.Resources.Dup_n_p.ToBitmap(), new System.Drawing.Size(24, 24));
                    }
                    break;
            }

            // _duplex takes the template's value before the combo box selection is set, so the
            // SelectedIndexChanged that follows finds no change.
            _duplex = template.PrintSetting.duplex;
            // Items 0, 1 and 2 are None, long edge and short edge, as built in
            // ChangeBookletDuplexImage. Booklet mode, no duplex, or fewer than three entries all
            // take index 0: None, or short edge in booklet mode.
            if (_canDuplex && !template.EP_LayoutPrint.Equals(EP_LayoutPrintType.Booklet))
            {
                if (ComboBox_SelectDuplex.Items.Count > 2)
                {
                    switch (template.EP_DuplexType)
                    {
                        case EP_DuplexType.None:
                            ComboBox_SelectDuplex.SelectedIndex = 0;
                            break;
                        case EP_DuplexType.FlipOnLong:
                            ComboBox_SelectDuplex.SelectedIndex = 1;
                            break;
                        case EP_DuplexType.FlipOnShort:
                            ComboBox_SelectDuplex.SelectedIndex = 2;
                            break;
                    }
                }
                else
                {
                    ComboBox_SelectDuplex.SelectedIndex = 0;
                }
            }
            else
            {
                ComboBox_SelectDuplex.SelectedIndex = 0;
            }
            // From here on, paper and duplex selections raise their events again.
            _isTemplateChanged = false;
        }

        /// <summary>
        /// プリンタの両面印刷をサポートしているかの判定
        /// </summary>
        /// <param name="canDuplex">判定結果、true:サポートしている、false:サポートしていない</param>
        /// <param name="isChk">両面印刷サポートの状態に関わらず、判定するか否か</param>
        /// <param name="template">印刷イメージ</param>
        public void ChkDuplexCapability(bool canDuplex, bool isChk, EP_Template template)
        {
            // A rebuild happens only when support changes, or when isChk forces it even with an
            // equal flag.
            if (_canDuplex != canDuplex || isChk)
            {
                ChangeDuplexSupport(canDuplex, template);
            }
        }

        /// <summary>
        /// プリンタの出力用紙の種類をチェック
        /// </summary>
        /// <param name="papertypes">サポートしている出力用紙一覧</param>
        /// <param name="defaultPaperType">デフォルトの出力用紙</param>
        /// <param name="isChk">出力用紙一覧の状態に関わらず、判定するか否か</param>
        /// <param name="template">印刷イメージ</param>
        public void ChkOutputPaperListCapability(List<EP_PaperType> papertypes, EP_PaperType defaultPaperType, bool isChk, EP_Template template)
        {
            bool modified = false;

            // _outputpapers always begins with the blank entry added in ChangeOutputPaperSupport,
            // so it holds one more item than the printer list it was built from, printer paper i
            // at entry i + 1. Example: 5 supported papers give 6 entries. Any other count forces
            // a rebuild.
            if (_outputpapers.Count - 1 == papertypes.Count)
            {
                // Entries are compared pairwise by rawkind. The first mismatch, including the same
                // papers in a different order, forces a rebuild.
                for (int i = 0; i < papertypes.Count; i++)
                {
                    if (_outputpapers[i + 1].rawkind != papertypes[i].rawkind)
                    {
                        modified = true;
                        break;
                    }
                }
            }
            else
            {
                modified = true;
            }

            // isChk forces a rebuild even when the lists match.
            if (modified || isChk)
            {
                ChangeOutputPaperSupport(papertypes, defaultPaperType, template);
            }
        }
        #endregion

        #region Private Function

        /// <summary>
        /// 独自初期化処理
        /// </summary>
        private void InitMyComponent()
        {
            _isRotateSheet = false;
            _isTemplateChanged = false;

            // Both proxies must exist before _nup and _booklet are read from them further down.
            _nupdlg = new PagesperSheetDialogProxy();
            _bookletdlg = new BookletDialogProxy();

            ((System.Drawing.Bitmap)RButton_NoLayout.Image).MakeTransparent(System.Drawing.Color.Black);
            ((System.Drawing.Bitmap)RButton_Nup.Image).MakeTransparent(System.Drawing.Color.Black);
            ((System.Drawing.Bitmap)RButton_Booklet.Image).MakeTransparent(System.Drawing.Color.Black);
            // The sheet button starts with the portrait icon, to match _isOutputPaperLandscape =
            // false.
            Button_SheetOrientation.Image = new System.Drawing.Bitmap(Properties.Resources.Dup_n_p.ToBitmap(), new System.Drawing.Size(24, 24));

            _isOutputPaperLandscape = false;
            _isPageLandscape = false;
            _canDuplex = false;
            _paperType = new EP_PaperType();
            _duplex = EP_DuplexType.None;
            _layoutprint = EP_LayoutPrintType.None;
            _nup = _nupdlg.NupSettings;
            _booklet = _bookletdlg.BookletSetting;
            _paperTypes = new Dictionary<DEVMODE_PAPERSIZE, PaperSize>();

            // Both Change... methods read members of the template, so a freshly built EP_Template
            // supplies their starting values.
            EP_Template dummytemplate = new EP_Template();
            // _canDuplex is false at this point, so the else branch runs: the booklet button is
            // disabled and the duplex list holds only the none label.
            ChangeDuplexSupport(_canDuplex, dummytemplate);
            // The list must exist before ChangeOutputPaperSupport, which clears it.
            _outputpapers = new List<EP_PaperType>();
            // With an empty list, the default-paper loop never runs, so the null default is never
            // dereferenced. The combo box ends up holding only the blank entry.
            ChangeOutputPaperSupport(new List<EP_PaperType>(), null, dummytemplate);
            // Index 0 is selected explicitly in both boxes so the control starts with a selection.
            ComboBox_SelectDuplex.SelectedIndex = 0;
            Combobox_SelectOutputPaper.SelectedIndex = 0;
        }

        /// <summary>
        /// プリンタの両面印刷のサポート状態が変わった時の機能
        /// </summary>
        /// <param name="canDuplex">true:両面印刷サポートする、false:両面印刷サポートしない</param>
        /// <param name="template">印刷イメージ</param>
        private void ChangeDuplexSupport(bool canDuplex, EP_Template template)
        {
            // The flag is stored first because ChangeBookletDuplexImage reads _canDuplex to decide
            // whether to add the long-edge and short-edge items.
            _canDuplex = canDuplex;
            if (_canDuplex)
            {
                RButton_Booklet.Enabled = true;
                ChangeBookletDuplexImage();
            }
            else
            {
                bool orgbookletprint = false;
                // The template's own layout is checked, not _layoutprint. A booklet template on a
                // printer without duplex gets an information box and is then moved to no layout.
                if (template.EP_LayoutPrint == EP_LayoutPrintType.Booklet)
                {
                    MessageBox.Show(EasyPrint_Common.MBOX_NOSUPPORTDUPLEXLIMITATION, EasyPrint_Common.STRING_AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    orgbookletprint = true;
                }
                RButton_Booklet.Enabled = false;

                // Without duplex, the list shrinks to the none label at index 0, which can fire
                // the duplex handler.
                ComboBox_SelectDuplex.Items.Clear();
                ComboBox_SelectDuplex.Items.Add(EasyPrint_Common.STRING_DUPLEX_NONE);
                ComboBox_SelectDuplex.SelectedIndex = 0;
                ComboBox_SelectDuplex.Invalidate();

                if (orgbookletprint)
                {
                    // NoLayout_Done does nothing if _layoutprint is already None.
                    NoLayout_Done();
                }
            }
        }

        /// <summary>
        /// プリンタの出力用紙のサポート状態が変わった時の機能
        /// </summary>
        /// <param name="papertypes">サポートしている出力用紙一覧</param>
        /// <param name="defaultPaperType">デフォルトの出力用紙</param>
        /// <param name="template">印刷イメージ</param>
        private void ChangeOutputPaperSupport(List<EP_PaperType> papertypes, EP_PaperType defaultPaperType, EP_Template template)
        {
            // The template's paper is read before the list is rebuilt, so it can be reselected
            // afterwards.
            EP_PaperType curpapertype = template.EP_PaperType;

            // The blank entry always goes first and the printer papers follow in their given
            // order. ChkOutputPaperListCapability relies on this, with printer paper i at entry i
            // + 1.
            ClearOutputPapers();
            AddOutputPaper(new EP_PaperType());
            AddOutputPapers(papertypes);

            _defaultPaperType = null;
            // The given default is kept only if its rawkind is in the printer list. Otherwise the
            // first printer paper becomes the default. With an empty list it stays null.
            foreach (EP_PaperType pt in papertypes)
            {
                if (pt.rawkind == defaultPaperType.rawkind)
                {
                    _defaultPaperType = defaultPaperType;
                    break;
                }
            }

            if (_defaultPaperType == null && papertypes.Count != 0)
            {
                _defaultPaperType = papertypes[0];
            }

            bool isSelected = false;
            // The template's paper is looked up by rawkind among all entries, including the blank
            // one. Setting SelectedIndex runs the paper handler.
            foreach (EP_PaperType pt in Combobox_SelectOutputPaper.Items)
            {
                if (pt.rawkind == curpapertype.rawkind)
                {
                    Combobox_SelectOutputPaper.SelectedIndex = Combobox_SelectOutputPaper.Items.IndexOf(pt);
                    isSelected = true;
                    break;
                }
            }
            // If the template's paper is gone, a layout template asks the user through
            // showSelectPaperDialog, and falls back to the default paper when that does not return
            // OK. A template without layout takes the blank entry.
            if (!isSelected)
            {
                if (template.IsLayoutPrint)
                {
                    if (showSelectPaperDialog(papertypes) != DialogResult.OK)
                    {
                        Combobox_SelectOutputPaper.SelectedItem = _defaultPaperType;
                    }
                }
                else
                {
                    Combobox_SelectOutputPaper.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// 片面・両面印刷のイメージを変更
        /// </summary>
        private void ChangeBookletDuplexImage()
        {
            // The old index is kept so that a rebuild does not lose the user's choice. It must be
            // -1 or smaller than the rebuilt count. Example: index 2 (short edge) with duplex
            // support is restored to 2.
            int selIndex = ComboBox_SelectDuplex.SelectedIndex;
            ComboBox_SelectDuplex.Items.Clear();
            // Booklet mode offers only the short-edge item and forces index 0. So switching into
            // booklet makes the duplex handler set FlipOnShort, and switching back to index 0 sets
            // None.
            if (RButton_Booklet.Checked)
            {
                ComboBox_SelectDuplex.Items.Add(EasyPrint_Common.STRING_DUPLEX_SHORTEDGE);
                selIndex = 0;
            }
            else
            {
                ComboBox_SelectDuplex.Items.Add(EasyPrint_Common.STRING_DUPLEX_NONE);
                if (_canDuplex)
                {
                    ComboBox_SelectDuplex.Items.Add(EasyPrint_Common.STRING_DUPLEX_LONGEDGE);
                    ComboBox_SelectDuplex.Items.Add(EasyPrint_Common.STRING_DUPLEX_SHORTEDGE);
                }
            }
            ComboBox_SelectDuplex.SelectedIndex = selIndex;
        }

        /// <summary>
        /// 出力用紙のリストを削除
        /// </summary>
        private void ClearOutputPapers()
        {
            // _outputpapers and the combo box items are kept in step. Every add and clear goes
            // through these helpers.
            _outputpapers.Clear();
            Combobox_SelectOutputPaper.Items.Clear();
        }

        /// <summary>
        /// 出力用紙のリストへ出力用紙の追加
        /// </summary>
        /// <param name="outputpaper">出力用紙</param>
        private void AddOutputPaper(EP_PaperType outputpaper)
        {
            _outputpapers.Add(outputpaper);
            Combobox_SelectOutputPaper.Items.Add(outputpaper);
        }

        /// <summary>
        /// 出力用紙のリストへ出力用紙のリストを追加
        /// </summary>
        /// <param name="outputpapers">サポートしている出力用紙一覧</param>
        private void AddOutputPapers(List<EP_PaperType> outputpapers)
        {
            foreach (EP_PaperType pt in outputpapers)
            {
                AddOutputPaper(pt);
            }
        }

        /// <summary>
        /// 出力用紙を出力用紙名で検索
        /// </summary>
        /// <param name="outputpapername">出力用紙名</param>
        /// <returns>お探しの出力用紙が見つかった場合は、出力用紙。見つからない場合は、null。</returns>
        private EP_PaperType SearchOutputPaper(String outputpapername)
        {
            EP_PaperType outputpapertype = null;
            if (_outputpapers.Count != 0)
            {
                foreach (EP_PaperType pt in _outputpapers)
                {
                    if (String.Compare(pt.papername, outputpapername) == 0)
                    {
                        outputpapertype = pt;
                        break;
                    }
                }
            }

            return outputpapertype;
        }

        /// <summary>
        /// No Layout終了
        /// </summary>
        private void NoLayout_Done()
        {
            // Only a real change of mode does anything, so repeated clicks on the active none
            // button raise no event.
            if (!_layoutprint.Equals(EP_LayoutPrintType.None))
            {
                Log.LocalInfoWriteline("NoLayout_Done");
                _layoutprint = EP_LayoutPrintType.None;

                RButton_NoLayout.Checked = true;
                RButton_Nup.Checked = false;
                RButton_Booklet.Checked = false;

                RButton_Nup.Image = Properties.Resources._2201;
                ((System.Drawing.Bitmap)RButton_Nup.Image).MakeTransparent(System.Drawing.Color.Black);
                RButton_Booklet.Image = Properties.Resources._2202;
                ((System.Drawing.Bitmap)RButton_Booklet.Image).MakeTransparent(System.Drawing.Color.Black);
                ChangeBookletDuplexImage();
                ComboBox_SelectDuplex.Invalidate();
                // The output orientation goes back to following the page. Example: booklet on a
                // portrait page had a landscape output; after this it is portrait again.
                if (_isOutputPaperLandscape != _isPageLandscape)
                {
                    _isOutputPaperLandscape = _isPageLandscape;
                    ComboBox_SelectDuplex.Invalidate();
                }
                if (_isOutputPaperLandscape)
                {
                    Button_SheetOrientation.Image = new System.Drawing.Bitmap(Properties.Resources.Dup_n_l.ToBitmap(), new System.Drawing.Size(24, 24));
                }
                else
                {
                    Button_SheetOrientation.Image = new System.Drawing.Bitmap(Properties.Resources.Dup_n_p.ToBitmap(), new System.Drawing.Size(24, 24));
                }

                // The current N-up and booklet settings travel with the event even though the mode
                // is None. It is always flagged as modified, because the mode changed.
                OnLayoutPrintChangedEvent(new LayoutPrintChangedEventArgs(_layoutprint, _nup, _booklet, true));
            }
        }

        /// <summary>
        /// 出力用紙選択ダイアログ
        /// </summary>
        /// <param name="papertypelist">サポートしている出力用紙一覧</param>
        /// <returns>ダイアログを表示した場合はその結果、表示しなかった場合はDialogResult.OK</returns>
        private DialogResult showSelectPaperDialog(List<EP_PaperType> papertypelist)
        {
            bool showDlg = false;
            // With no mixed papers, no dialog is shown and the default paper is selected by
            // rawkind.
            EP_PaperType outputpaper = _defaultPaperType;

            // More than one paper size in MixedPaperList always brings up the dialog.
            if (_imgMg.MixedPaperList.Count > 1)
            {
                // 異サイズ混在なので、出力用紙を選択しませ用のポップアップを表示
                showDlg = true;
            }
            else if (_imgMg.MixedPaperList.Count == 1)
            {
                // 異サイズ混在の出力用紙指定だが、
                // 結果的に出力用紙が１つの場合は、出力用紙選択ポップアップを表示しない
                int mixedPaper = -1;
                foreach (KeyValuePair<DEVMODE_PAPERSIZE, PaperSize> kvp in _imgMg.MixedPaperList)
                {
                    // Only the first key is taken. It is cast to Int16 and compared with rawkind.
                    // If some combo entry has that rawkind, it is selected without a dialog; if
                    // none has, the dialog is shown.
                    mixedPaper = (Int16)kvp.Key;
                    break;
                }

                // 異サイズ混在リストからレイアウト印刷しないをセットするのと同じ機能
                showDlg = true;
                foreach (EP_PaperType pt in Combobox_SelectOutputPaper.Items)
                {
                    if (pt.rawkind == mixedPaper)
                    {
                        showDlg = false;
                        outputpaper = pt;
                        break;
                    }
                }
            }

            DialogResult result = DialogResult.OK;
            if (showDlg)
            {
                // While the dialog is open, each paper change it raises is mirrored into the combo
                // box by paperdlg_OutputPaperChangedEvent. The using block disposes the dialog
                // once ShowDialog returns.
                using (SelectOutputPaperDialog SelectOutputPaperDlg = new SelectOutputPaperDialog(papertypelist))
                {
                    // 出力用紙を変更したら、SelectOutputPaperDialogクラスから、OutputPaperChangedEventイベントが発生するので、
                    // そのイベントを受けるハンドラを登録
                    SelectOutputPaperDlg.OutputPaperChangedEvent += new OutputPaperChangedEventHandler(paperdlg_OutputPaperChangedEvent);
                    if (_defaultPaperType != null)
                    {
                        // The dialog starts on the default paper when one exists.
                        SelectOutputPaperDlg.PaperType = _defaultPaperType;
                    }
                    result = SelectOutputPaperDlg.ShowDialog(this);
                }
            }
            else
            {
                foreach (EP_PaperType pt in Combobox_SelectOutputPaper.Items)
                {
                    if (pt.rawkind == outputpaper.rawkind)
                    {
                        Combobox_SelectOutputPaper.SelectedItem = pt;
                        break;
                    }
                }
            }
            // OK is returned whenever no dialog was shown, so callers go on as if the user had
            // confirmed.
            return result;
        }

        /// <summary>
        /// N-Up
        /// </summary>
        private void Nup_Done()
        {
            // The result starts as OK, so a real paper already being selected leads straight to
            // the N-up dialog.
            DialogResult result = DialogResult.OK;

            // Switching into N-up from another mode always counts as a change. Staying in N-up
            // counts only if a setting differs after the dialog.
            bool modified = !_layoutprint.Equals(EP_LayoutPrintType.Nup) ? true : false;
            Log.LocalInfoWriteline("Nup_Done");

            EP_PaperType prevOutputPaper = ((EP_PaperType)Combobox_SelectOutputPaper.SelectedItem);
            // The original-print entry cannot be used with a layout, so a real paper is needed
            // first. Two or more candidates bring up the selection dialog, one is selected
            // directly, and none gives No, which stops the flow.
            if (prevOutputPaper.IsOriginalPrint)
            {
                List<EP_PaperType> papers = new List<EP_PaperType>();
                foreach (EP_PaperType pt in Combobox_SelectOutputPaper.Items)
                {
                    if (!pt.IsOriginalPrint)
                    {
                        papers.Add(pt);
                    }
                }

                if (papers.Count > 1)
                {
                    result = showSelectPaperDialog(papers);
                }
                else if (papers.Count == 1)
                {
                    EP_PaperType onepaper = papers[0];
                    foreach (EP_PaperType pt in Combobox_SelectOutputPaper.Items)
                    {
                        if (pt.rawkind == onepaper.rawkind)
                        {
                            Combobox_SelectOutputPaper.SelectedIndex = Combobox_SelectOutputPaper.Items.IndexOf(pt);
                            break;
                        }
                    }        
                }
                else
                {
                    result = DialogResult.No;
                }

                // If the paper step fails, the selection goes back to the original-print entry. No
                // dialog is shown and no layout event is raised.
                if (result != DialogResult.OK)
                {
                    Combobox_SelectOutputPaper.SelectedIndex = Combobox_SelectOutputPaper.Items.IndexOf(prevOutputPaper);
                }
            }

            if (result == DialogResult.OK)
            {
                // The dialog learns the page orientation before it is shown, so its choices and
                // icon match the page.
                _nupdlg.IsPageLandscape = _isPageLandscape;

                // The four values are copied before the dialog opens, so they can be compared with
                // what the dialog returns.
                EP_NupType prevnup = new EP_NupType(_nup.sheet, _nup.order, _nup.border, _nup.mixedOrientation);
                result = _nupdlg.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    RButton_NoLayout.Checked = false;
                    RButton_Nup.Checked = true;
                    RButton_Booklet.Checked = false;

                    ChangeBookletDuplexImage();
                    ComboBox_SelectDuplex.Invalidate();
                    
                    _layoutprint = EP_LayoutPrintType.Nup;

                    EP_NupSheetType sheet = _nupdlg.NupSheet;
                    bool isLandscape = false;
                    switch (sheet)
                    {
                        case EP_NupSheetType.Sheet2up:
                        case EP_NupSheetType.Sheet6up:
                        case EP_NupSheetType.Sheet8up:
                            isLandscape = true;
                            break;
                    }
                    // 2, 6 and 8 per sheet need an output turned against the page. The other
                    // counts keep it with the page. Example: landscape page and 6up gives a
                    // portrait output; landscape page and 4up gives landscape.
                    if (isLandscape && _isOutputPaperLandscape == _isPageLandscape)
                    {
                        _isOutputPaperLandscape = !_isPageLandscape;
                    }
                    else if (!isLandscape && _isOutputPaperLandscape != _isPageLandscape)
                    {
                        _isOutputPaperLandscape = _isPageLandscape;
                    }

                    if (_isOutputPaperLandscape)
                    {
                        Button_SheetOrientation.Image = new System.Drawing.Bitmap(Properties.Resources.Dup_n_l.ToBitmap(), new System.Drawing.Size(24, 24));
                    }
                    else
                    {
                        Button_SheetOrientation.Image = new System.Drawing.Bitmap(Properties.Resources.Dup_n_p.ToBitmap(), new System.Drawing.Size(24, 24));
                    }

                    ComboBox_SelectDuplex.Invalidate();

                    RButton_Nup.Image = _nupdlg.SelectedNupImageIcon;
                    RButton_Booklet.Image = Properties.Resources._2202;
                    ((System.Drawing.Bitmap)RButton_Booklet.Image).MakeTransparent(System.Drawing.Color.Black);

                    _nup = _nupdlg.NupSettings;
                    // When the control was already in N-up, a difference in any of border, mixed
                    // orientation, order or sheet marks the settings as modified.
                    if (!modified)
                    {
                        if (prevnup.border != _nup.border)
                        {
                            modified = true;
                        }
                        else if (prevnup.mixedOrientation != _nup.mixedOrientation)
                        {
                            modified = true;
                        }
                        else if (prevnup.order != _nup.order)
                        {
                            modified = true;
                        }
                        else if (prevnup.sheet != _nup.sheet)
                        {
                            modified = true;
                        }
                    }
                }
                else
                {
                    // On cancel the mode stays as it was and modified becomes false. A paper
                    // chosen earlier in this flow is undone back to the original-print entry.
                    if (modified)
                    {
                        modified = false;
                    }
                    if (prevOutputPaper.IsOriginalPrint)
                    {
                        Combobox_SelectOutputPaper.SelectedIndex = Combobox_SelectOutputPaper.Items.IndexOf(prevOutputPaper);
                    }
                }

                // The event fires whether the N-up dialog was confirmed or canceled, but not when
                // the paper step failed.
                OnLayoutPrintChangedEvent(new LayoutPrintChangedEventArgs(_layoutprint, _nup, _booklet, modified));
            }
        }

        /// <summary>
        /// Booklet設定終了
        /// </summary>
        private void Booklet_Done()
        {
            DialogResult result = DialogResult.OK;

            // Switching into booklet from another mode counts as a change. Staying in booklet
            // counts only if a setting differs after the dialog.
            bool modified = !_layoutprint.Equals(EP_LayoutPrintType.Booklet) ? true : false;
            Log.LocalInfoWriteline("PrintConfig_Booklet_Click");

            EP_PaperType prevOutputPaper = ((EP_PaperType)Combobox_SelectOutputPaper.SelectedItem);
            // The paper step is the same as in Nup_Done: a real paper must be chosen before
            // booklet mode can start.
            if (prevOutputPaper.IsOriginalPrint)
            {
                List<EP_PaperType> papers = new List<EP_PaperType>();
                foreach (EP_PaperType pt in Combobox_SelectOutputPaper.Items)
                {
                    if (!pt.IsOriginalPrint)
                    {
                        papers.Add(pt);
                    }
                }

                if (papers.Count > 1)
                {
                    result = showSelectPaperDialog(papers);
                }
                else if (papers.Count == 1)
                {
                    EP_PaperType onepaper = papers[0];
                    foreach (EP_PaperType pt in Combobox_SelectOutputPaper.Items)
                    {
                        if (pt.rawkind == onepaper.rawkind)
                        {
                            Combobox_SelectOutputPaper.SelectedIndex = Combobox_SelectOutputPaper.Items.IndexOf(pt);
                            break;
                        }
                    }
                }
                else
                {         
                    result = DialogResult.No;
                }

                if (result != DialogResult.OK)
                {
                    Combobox_SelectOutputPaper.SelectedIndex = Combobox_SelectOutputPaper.Items.IndexOf(prevOutputPaper);
                }
            }

            if (result == DialogResult.OK)
            {
                // The four booklet values are copied so they can be compared after the dialog.
                EP_BookletType prevBookletSetting = new EP_BookletType(_booklet.binding, _booklet.unit, _booklet.gutter, _booklet.mixedOrientation);
                result = _bookletdlg.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    RButton_NoLayout.Checked = false;
                    RButton_Nup.Checked = false;
                    RButton_Booklet.Checked = true;

                    _layoutprint = EP_LayoutPrintType.Booklet;

                    // Booketが垂直の場合は、2ページずつ水平の紙に印刷する
                    _isOutputPaperLandscape = !_isPageLandscape;
                    // Runs after RButton_Booklet is checked, so the duplex list becomes the
                    // short-edge item only.
                    ChangeBookletDuplexImage();
                    ComboBox_SelectDuplex.Invalidate();

                    RButton_Booklet.Image = _bookletdlg.SelectedBookletImageIcon;
                    RButton_Nup.Image = Properties.Resources._2201;
                    ((System.Drawing.Bitmap)RButton_Nup.Image).MakeTransparent(System.Drawing.Color.Black);

                    if (_isOutputPaperLandscape)
                    {
                        Button_SheetOrientation.Image = new System.Drawing.Bitmap(Properties.Resources.Dup_n_l.ToBitmap(), new System.Drawing.Size(24, 24));
                    }
                    else
                    {
                        Button_SheetOrientation.Image = new System.Drawing.Bitmap(Properties.Resources.Dup_n_p.ToBitmap(), new System.Drawing.Size(24, 24));
                    }

                    _booklet = _bookletdlg.BookletSetting;
                    // When the control was already in booklet, a difference in binding, gutter,
                    // mixed orientation or unit marks the settings as modified.
                    if (!modified)
                    {
                        if (prevBookletSetting.binding != _booklet.binding)
                        {
                            modified = true;
                        }
                        else if (prevBookletSetting.gutter != _booklet.gutter)
                        {
                            modified = true;
                        }
                        else if (prevBookletSetting.mixedOrientation != _booklet.mixedOrientation)
                        {
                            modified = true;
                        }
                        else if (prevBookletSetting.unit != _booklet.unit)
                        {
                            modified = true;
                        }
                    }
                }
                else
                {
                    // On cancel the mode is kept, modified becomes false, and an original-print
                    // paper that was replaced is restored.
                    if (modified)
                    {
                        modified = false;
                    }
                    if (prevOutputPaper.IsOriginalPrint)
                    {
                        Combobox_SelectOutputPaper.SelectedIndex = Combobox_SelectOutputPaper.Items.IndexOf(prevOutputPaper);
                    }
                }

                // As with N-up, the event fires after either dialog result, but not when the paper
                // step failed.
                OnLayoutPrintChangedEvent(new LayoutPrintChangedEventArgs(_layoutprint, _nup, _booklet, modified));
            }
        }
        #endregion
    }
}
