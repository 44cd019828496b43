/*
 * Keeps the current print job's settings (paper, duplex, Nup or booklet layout, copies, paper
 * source, media type, color, toner save, header, footer and watermark) in step with UI change
 * events. Each handler logs the new value and stores it in a private field. Layout and duplex
 * changes then call the image manager's Update, while appearance changes raise ImageChangedEvent
 * with the manager's PreviewMode and IsNoPrint; most handlers finish by calling
 * ChkModifiedTemplate. Read-only properties turn the stored settings into values for preview and
 * printing, such as sheet size, sheet orientation, pages per sheet and the Windows duplex mode. A
 * printing dialog is shown on BeginPrint and is reused between jobs until it is closed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events;
using Microsoft.Win32;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.MainForms;
using static Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common.WIN32API;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Print
{
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public partial class EP_PrintEngine
    {
        // ------------------------------------------------------------------------
        // Current Printer Capability list
        // ------------------------------------------------------------------------
        public SortedDictionary<string, PRINTER_INFO_2> PrinterList
        {
            // Returns and replaces the same dictionary instance held in _printers, so callers
            // share it; it is null until something assigns it.
            get { return _printers; }
            set { _printers = value; }
        }
        // ------------------------------------------------------------------------
        // Variables
        private ColorConverter cc = new ColorConverter();
        private EP_Template _template;
        private EP_ImageMgr _imgmgr;
        /// <summary>
        /// The paper-type handler assigns a printer paper size to this document's
        /// DefaultPageSettings, while DefaultPaperSize reads the printer's own default settings
        /// through it.
        /// </summary>
        private EP_PrintDocument _doc;
        private int _page;
        /// <summary>
        /// Starts at 1.0 and is read and written only through the Ratio property.
        /// </summary>
        private float _layoutratio = 1.0f;

        // Private Properties in current job
        private string _printer = "";
        private EP_PCCDEVMODE _devmode;
        /// <summary>
        /// Stays null until filled, and SupportPaperTypes hands it out as is, so callers must allow
        /// for null.
        /// </summary>
        private List<EP_PaperType> _papertypes = null;
        private bool _supportCustomPaper;
        private Dictionary<int, string> _papersources;
        private Dictionary<int, string> _mediatypes;
        private bool _canDuplex;
        /// <summary>
        /// Color defaults to supported (true), while _canDuplex and _supportCustomPaper default to
        /// false.
        /// </summary>
        private bool _canColor = true;

        /// <summary>
        /// Both caches start null and are keyed by an int; one holds raw handles, the other
        /// metafile headers.
        /// </summary>
        private Dictionary<int, IntPtr> _imageCache = null;
        private Dictionary<int, MetafileHeader> _imageinfoCache = null;

        // 用紙プレビュー領域
        private RectangleF _sheetPreviewArea;
        // 印刷可能領域プレビュー
        private RectangleF _printablePreviewArea;        
        // print margin
        private Margins _printmargin;
        private RectangleF _originalSheetPreviewArea;
        private RectangleF _originalPrintablePreviewArea;
        private float _originalPenSize;
        private float _pensize;

        // preview flags
        private bool _isNupPreview = false;
        private bool _isBookletPreview = false;
        private bool _isHeaderPreview = false;
        private bool _isWatermarkPreview = false;
        private bool _isFooterPreview = false;

        // バックグラウンド印刷中止判定に使用します
        private DateTime _previewTime;
        private DateTime _printTime;


        // Printerリストの比較用
        SortedDictionary<string, PRINTER_INFO_2> _printers = null;

        /// <summary>
        /// Reset to false in BeginPrint, so it never carries over from an earlier job.
        /// </summary>
        private bool _isPrintOK;
        private PaperSize _defaultPaperSize;

        // Print settings in current job
        private EP_PaperType _paperType;
        /// <summary>
        /// Each of these is written by the matching change handler below and read by the derived
        /// properties such as IsDuplex, NupSheet and IsSheetLandscape.
        /// </summary>
        private EP_DuplexType _duplex;
        private EP_LayoutPrintType _layoutprint;
        private EP_NupType _nup;
        private EP_BookletType _booklet;
        private int _copies;
        private int _papersource;
        private int _mediatype;
        private EP_ColorType _color;
        private bool _tonersave;
        private EP_Effects _effects;
        private EP_HeaderType _header;
        private EP_WatermarkType _watermark;
        private EP_FooterType _footer;

        private Bitmap _fileimage;
        private SolidBrush _selectedbrush;
        private EnhMetaFileProc _emfgdifunc;

        /// <summary>
        /// Created on demand by Init_cancelDialog and set back to null by Close_cancelDialog.
        /// </summary>
        private PrintingDialog _cancelDialog;


        // ------------------------------------------------------------------------
        // Event
        // ------------------------------------------------------------------------
        public event TemplateModifiedEventHandler TemplateModifiedEvent;
        /// <summary>
        /// Raises the event only when there is at least one subscriber, so calling it with none
        /// attached does nothing; the other On methods below follow the same pattern.
        /// </summary>
        protected virtual void OnTemplateModifiedEvent(TemplateModifiedEventArgs e)
        {
            if (TemplateModifiedEvent != null)
            {
                TemplateModifiedEvent(this, e);
            }
        }

        public event EP_PrinterCapabilityChangedEventHandler EP_PrinterCapabilityChangedEvent;
        protected virtual void OnEP_PrinterCapabilityChangedEvent(EP_PrinterCapabilityChangedEventArgs e)
        {
            if (EP_PrinterCapabilityChangedEvent != null)
            {
                EP_PrinterCapabilityChangedEvent(this, e);
            }
        }

        /// <summary>
        /// Raised by most appearance handlers below, always with the image manager's current
        /// PreviewMode and IsNoPrint values.
        /// </summary>
        public event ImageChangedEventHandler ImageChangedEvent;
        protected virtual void OnImageChangedEvent(ImageChangedEventArgs e)
        {
            if (ImageChangedEvent != null)
            {
                ImageChangedEvent(this, e);
            }
        }

        public event PrintEndedEventHandler PrintEndedEvent;
        protected virtual void OnPrintEndedEvent(PrintEndedEventArgs e)
        {
            if (PrintEndedEvent != null)
            {
                PrintEndedEvent(this, e);
            }
        }

        #region ChangedEvent

        // シートプレビュー右クリック
        public void EP_PrintEngine_SheetRotateChangedEvent(object sender, SheetRotateChangedEventArgs e)
        {
            // Only logs and raises ImageChangedEvent: no job setting changes and
            // ChkModifiedTemplate is not called for a sheet rotation.
            Log.LocalInfoWriteline("SheetRotateChangedEvent");

            OnImageChangedEvent(new ImageChangedEventArgs(_imgmgr.PreviewMode, _imgmgr.IsNoPrint));
        }

        // 出力プリンタ変更
        public void EP_PrintEngine_PrinterChangedEvent(object sender, EventArgs e)
        {
            // The sender must be a ComboBox, or the cast throws InvalidCastException; SelectedItem
            // is null when nothing is selected, and then nothing happens.
            ComboBox cb = (ComboBox)sender;

            string selectedPrinter = (string)cb.SelectedItem;
            Log.LocalInfoWriteline("PrinterChangedEvent, Printer= " + selectedPrinter);

            // ユーザーがプリンタを変更した場合は変更先プリンタへ変更開始
            if (selectedPrinter != null)
            {
                // The current printer is saved before ChangePrinter runs so that, if the change
                // fails, the combo box can be put back on it.
                string curPrinter = _printer;
                bool result = false;
                result = this.ChangePrinter(selectedPrinter);

                // 失敗した場合は変更元プリンタへ戻す
                if (result == false)
                {
                    // IndexOf returns -1 if the old printer is no longer listed, and a
                    // SelectedIndex of -1 leaves the combo box with no selection.
                    int index = cb.Items.IndexOf(curPrinter);
                    cb.SelectedIndex = index;
                }
            }
        }

        // 印刷面変更
        public void EP_PrintEngine_DuplexChangedEvent(object sender, DuplexChangedEventArgs e)
        {
            Log.LocalInfoWriteline("DuplexChangedEvent, Duplex= " + e.DuplexType.ToString());
            // Duplex affects how pages are arranged, so the image manager is rebuilt with Update
            // instead of only raising ImageChangedEvent.
            _duplex = e.DuplexType;

            _imgmgr.Update();
            ChkModifiedTemplate();
        }

        // 用紙種類変更
        public void EP_PrintEngine_OutputPaperChangedEvent(object sender, OutputPaperChangedEventArgs e)
        {
            Log.LocalInfoWriteline("OutputPaperChangedEvent, Paper= " + e.PaperType.papername);
            // The new paper is copied into the job's paper type first and then into the
            // template's, so both hold the same values.
            _paperType.SetEP_PaperType(e.PaperType);
            _template.EP_PaperType.SetEP_PaperType(_paperType);
            // Only when the job does not use the original paper is the template's paper (raw kind,
            // width, height, name) matched to a printer paper size; that size goes onto the
            // document and the hard margins are read again afterwards.
            if (!_paperType.IsOriginalPrint)
            {
                PaperSize ps;
                GetPrinterPaperSize(_template.TemplatePaperRawKind, _template.TemplatePaperWidth, _template.TemplatePaperHeight, _template.TemplatePaperName, out ps);
                _doc.DefaultPageSettings.PaperSize = ps;
                getPrinterHardMargin();
            }

            OnImageChangedEvent(new ImageChangedEventArgs(_imgmgr.PreviewMode, _imgmgr.IsNoPrint));

            ChkModifiedTemplate();
        }

        // レイアウト印刷一変更
        public void EP_PrintEngine_LayoutPrintChangedEvent(object sender, LayoutPrintChangedEventArgs e)
        {
            Log.LocalInfoWriteline("LayoutPrintChangedEvent, LayoutPrint= " + e.LayoutPrint.ToString());
            // Both preview flags are cleared and both the Nup and booklet settings are copied,
            // whichever layout was chosen, so switching modes later keeps the last values of each.
            _isNupPreview = false;
            _isBookletPreview = false;
            _layoutprint = e.LayoutPrint;
            _nup.SetEP_NupType(e.Nup);
            _booklet.SetEP_BookletType(e.Booklet);

            _imgmgr.Update();

            // IsCheckModified lets the sender apply the change without running the
            // template-modified check.
            if (e.IsCheckModified)
            {
                ChkModifiedTemplate();
            }
        }

        // Nup変更
        public void EP_PrintEngine_NupChangedEvent(object sender, NupChangedEventArgs e)
        {
            // A null event or null settings makes the whole handler do nothing, not even log.
            if ((e != null) && (e.NupSettings != null))
            {
                Log.LocalInfoWriteline("NupChangedEvent,Sheet=" + e.NupSettings.NupSheet.ToString()
                                                                + ",Order=" + e.NupSettings.NupOrder.ToString()
                                                                + ",Border=" + e.NupSettings.NupBorder.ToString()
                                                                + ",MixedOrientation=" + e.NupSettings.NupMixedOrientation.ToString());
                _isNupPreview = e.IsPreview;
                // A Nup change forces the layout to Nup, even if it was None or Booklet before.
                _layoutprint = EP_LayoutPrintType.Nup;
                _nup.sheet = e.NupSettings.NupSheet;
                _nup.order = e.NupSettings.NupOrder;
                _nup.border = e.NupSettings.NupBorder;
                _nup.mixedOrientation = e.NupSettings.NupMixedOrientation;

                _imgmgr.Update();

                if (e.IsCheckModified)
                {
                    ChkModifiedTemplate();
                }
            }
        }

        // 小冊子変更
        public void EP_PrintEngine_BookletChangedEvent(object sender, BookletChangedEventArgs e)
        {
            if ((e != null) && (e.BookletSettings != null))
            {
                Log.LocalInfoWriteline("BookletChangedEvent,binding=" + e.BookletSettings.BookletBinding.ToString()
                                                              + ",unit=" + e.BookletSettings.BookletUnit.ToString()
                                                              + ",gutter=" + e.BookletSettings.BookletGutter.ToString()
                                                              + ",mixedOrientation=" + e.BookletSettings.BookletMixedOrientation.ToString());
                _isBookletPreview = e.IsPreview;
                // A booklet change forces the layout to Booklet, the same way the Nup handler does
                // for Nup.
                _layoutprint = EP_LayoutPrintType.Booklet;
                _booklet.binding = e.BookletSettings.BookletBinding;
                _booklet.unit = e.BookletSettings.BookletUnit;
                _booklet.gutter = e.BookletSettings.BookletGutter;
                _booklet.mixedOrientation = e.BookletSettings.BookletMixedOrientation;

                _imgmgr.Update();

                if (e.IsCheckModified)
                {
                    ChkModifiedTemplate();
                }
            }
        }

        // 印刷部数変更
        public void EP_PrintEngine_CopiesChangedEvent(object sender, CopiesChangedEventArgs e)
        {
            if (e != null)
            {
                Log.LocalInfoWriteline("CopiesChangedEvent, Copies=" + e.Copies.ToString());
                // Copies are only stored and checked against the template; the count does not
                // change the preview, so no image event is raised.
                _copies = e.Copies;

                ChkModifiedTemplate();
            }
        }

        // 給紙方法変更
        public void EP_PrintEngine_PaperSourceChangedEvent(object sender, PaperSourceChangedEventArgs e)
        {
            // Unlike the copies handler there is no null check here, so a null event argument
            // throws on e.PaperSource.
            Log.LocalInfoWriteline("PaperSourceChangedEvent, PaperSource=" + e.PaperSource.ToString());
            _papersource = e.PaperSource;

            ChkModifiedTemplate();
        }

        // メディアタイプ変更
        public void EP_PrintEngine_MediaTypeChangedEvent(object sender, MediaTypeChangedEventArgs e)
        {
            // When FLAG_ISWIN2000 is true the media type change is ignored entirely: it is not
            // logged, stored or checked.
            if (EasyPrint_Common.FLAG_ISWIN2000 == false)
            {
                Log.LocalInfoWriteline("MediaTypeChangedEvent, MediaType=" + e.MediaType.ToString());
                _mediatype = e.MediaType;

                ChkModifiedTemplate();
            }
        }

        // カラー設定変更
        public void EP_PrintEngine_ColorChangedEvent(object sender, ColorChangedEventArgs e)
        {
            if (e != null)
            {
                Log.LocalInfoWriteline("ColorChangedEvent, Color= " + e.Color.ToString());
                // Color changes the preview, so an image event is raised before the template
                // check.
                _color = e.Color;
                OnImageChangedEvent(new ImageChangedEventArgs(_imgmgr.PreviewMode, _imgmgr.IsNoPrint));

                ChkModifiedTemplate();
            }
        }

        // トナーセーブON/OFF
        public void EP_PrintEngine_TonerSaveChangedEvent(object sender, TonerSaveChangedEventArgs e)
        {
            Log.LocalInfoWriteline("TonerSaveChangedEvent, TonerSave= " + e.IsTonerSave.ToString());
            // Toner save is stored and checked, but it raises no image event.
            _tonersave = e.IsTonerSave;

            ChkModifiedTemplate();
        }

        // フッタ詳細変更
        public void EP_PrintEngine_FooterInformationChangedEvent(object sender, FooterInformationChangedEventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("FooterInformationChangedEvent");
            sb.Append(", FooterName=");
            sb.Append(e.FooterName);
            sb.Append(", FontName=");
            sb.Append(e.FontName);
            sb.Append(", FontSize=");
            sb.Append(e.FontSize.ToString());
            sb.Append(", FontStyle=");
            sb.Append(e.FontStyle.ToString());
            sb.Append(", CharSet=");
            sb.Append(e.CharSet.ToString());
            sb.Append(", FooterColor=");
            sb.Append(e.FooterColor.ToString());
            sb.Append(", PrintPosition=");
            sb.Append(e.PrintPosition.ToString());
            sb.Append(", FooterString=");
            sb.Append(e.FooterString);
            Log.LocalInfoWriteline(sb.ToString());

            // The footer fields are copied one at a time into _footer, and the color is stored as
            // a string.
            _isFooterPreview = e.IsPreview;
            _footer.footerName = e.FooterName;
            _footer.fontname = e.FontName;
            _footer.fontsize = e.FontSize;
            _footer.fontstyle = e.FontStyle;
            _footer.charset = e.CharSet;
            // ColorConverter turns the color into text, for example Color.Red becomes "Red".
            _footer.footercolor = cc.ConvertToString(e.FooterColor);
            _footer.printposition = e.PrintPosition;
            _footer.footerString = e.FooterString;

            OnImageChangedEvent(new ImageChangedEventArgs(_imgmgr.PreviewMode, _imgmgr.IsNoPrint));

            if (e.IsCheckModified)
            {
                ChkModifiedTemplate();
            }
        }

        // ヘッダ詳細変更
        public void EP_PrintEngine_HeaderInformationChangedEvent(object sender, HeaderInformationChangedEventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("HeaderInformationChangedEvent");
            sb.Append(", HeaderName=");
            sb.Append(e.HeaderName);
            sb.Append(", FontName=");
            sb.Append(e.FontName);
            sb.Append(", FontSize=");
            sb.Append(e.FontSize.ToString());
            sb.Append(", FontStyle=");
            sb.Append(e.FontStyle.ToString());
            sb.Append(", CharSet=");
            sb.Append(e.CharSet.ToString());
            sb.Append(", HeaderColor=");
            sb.Append(e.HeaderColor.ToString());
            sb.Append(", PrintPosition=");
            sb.Append(e.PrintPosition.ToString());
            sb.Append(", HeaderString=");
            sb.Append(e.HeaderString);
            Log.LocalInfoWriteline(sb.ToString());

            // The header fields are copied the same way as the footer's, with the color kept as
            // converter text.
            _isHeaderPreview = e.IsPreview;
            _header.headerName = e.HeaderName;
            _header.fontname = e.FontName;
            _header.fontsize = e.FontSize;
            _header.fontstyle = e.FontStyle;
            _header.charset = e.CharSet;
            _header.headercolor = cc.ConvertToString(e.HeaderColor);
            _header.printposition = e.PrintPosition;
            _header.headerString = e.HeaderString;

            OnImageChangedEvent(new ImageChangedEventArgs(_imgmgr.PreviewMode, _imgmgr.IsNoPrint));

            if (e.IsCheckModified)
            {
                ChkModifiedTemplate();
            }
        }

        // 透かし詳細変更
        public void EP_PrintEngine_WatermarkInformationChangedEvent(object sender, WatermarkInformationChangedEventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("WatermarkInformationChangedEvent");
            sb.Append(", WatermarkName=");
            sb.Append(e.WatermarkName);
            sb.Append(", FontName=");
            sb.Append(e.FontName);
            sb.Append(", FontSize=");
            sb.Append(e.FontSize.ToString());
            sb.Append(", FontStyle=");
            sb.Append(e.FontStyle.ToString());
            sb.Append(", CharSet=");
            sb.Append(e.CharSet.ToString());
            sb.Append(", WatermarkColor=");
            sb.Append(e.WatermarkColor.ToString());
            sb.Append(", WatermarkString=");
            sb.Append(e.WatermarkString);
            sb.Append(", WatermarkAngle=");
            sb.Append(e.WatermarkAngle.ToString());
            Log.LocalInfoWriteline(sb.ToString());

            // The watermark copies an angle where header and footer copy a print position.
            _isWatermarkPreview = e.IsPreview;
            _watermark.watermarkName = e.WatermarkName;
            _watermark.fontname = e.FontName;
            _watermark.fontsize = e.FontSize;
            _watermark.fontstyle = e.FontStyle;
            _watermark.charset = e.CharSet;
            _watermark.watermarkcolor = cc.ConvertToString(e.WatermarkColor);
            _watermark.watermarkString = e.WatermarkString;
            _watermark.watermarkangle = e.WatermarkAngle;

            OnImageChangedEvent(new ImageChangedEventArgs(_imgmgr.PreviewMode, _imgmgr.IsNoPrint));

            if (e.IsCheckModified)
            {
                ChkModifiedTemplate();
            }
        }

        // 有効になっているオプション機能リスト更新
        public void EP_PrintEngine_ValidEffectChangedEvent(object sender, ValidEffectChangedEventArgs e)
        {
            Log.LocalInfoWriteline("ValidEffectChangedEvent," + e.Effects.ToString());
            // _effects is a set of flags; IsValidHeader, IsValidFooter and IsValidWatermark each
            // test one bit of it.
            _effects = e.Effects;

            OnImageChangedEvent(new ImageChangedEventArgs(_imgmgr.PreviewMode, _imgmgr.IsNoPrint));

            ChkModifiedTemplate();
        }

        // ヘッダ/フッタ/透かし印刷条件変更
        public void EP_PrintEngine_PrintOptionsChangedEvent(object sender, PrintOptionsChangedEventArgs e)
        {
            // Only a single matching effect routes the location and layer; a combined value such
            // as Header|Footer equals no case and falls to default. Either way an image event is
            // still raised.
            switch (e.Effects)
            {
                case EP_Effects.Header:
                    Log.LocalInfoWriteline("Header PrintOptionsChangedEvent, Location=" + e.PrintLocation.ToString()
                                            + ", Layer=" + e.Layer.ToString());
                    _header.location = e.PrintLocation;
                    _header.layer = e.Layer;
                    break;
                case EP_Effects.Footer:
                    Log.LocalInfoWriteline("Footer PrintOptionsChangedEvent, Location=" + e.PrintLocation.ToString()
                                            + ", Layer=" + e.Layer.ToString());
                    _footer.location = e.PrintLocation;
                    _footer.layer = e.Layer;
                    break;
                case EP_Effects.Watermark:
                    Log.LocalInfoWriteline("Watermark PrintOptionsChangedEvent, Location=" + e.PrintLocation.ToString()
                                            + ", Layer=" + e.Layer.ToString());
                    _watermark.location = e.PrintLocation;
                    _watermark.layer = e.Layer;
                    break;
                case EP_Effects.None:
                default:
                    // 何もしない
                    break;
            }

            OnImageChangedEvent(new ImageChangedEventArgs(_imgmgr.PreviewMode, _imgmgr.IsNoPrint));
            if (e.IsCheckModified)
            {
                ChkModifiedTemplate();
            }
        }

        #endregion

        // ------------------------------------------------------------------------
        // 印刷中ダイアログ
        // ------------------------------------------------------------------------
        private void Init_cancelDialog()
        {
            // The dialog is reused unless it is null or already disposed; its Cancel flag and page
            // count are reset on every call.
            if ((_cancelDialog == null) || _cancelDialog.IsDisposed)
            {
                _cancelDialog = new PrintingDialog();
            }
            _cancelDialog.Cancel = false;
            _cancelDialog.PrintPageCount = 0;
        }

        private void Close_cancelDialog()
        {
            if (_cancelDialog == null)
            {
                return;
            }
            // Init runs first so the flags are reset (and a disposed dialog is replaced) before
            // closing; the reference is then dropped so the next Init builds a new dialog.
            Init_cancelDialog();
            _cancelDialog.Close();
            _cancelDialog = null;
        }

        private void EP_PrintEngine_BeginPrint(object sender, PrintEventArgs e)
        {
            // DoEvents lets the newly shown dialog paint before printing goes on, and _isPrintOK
            // starts false for the new job.
            Init_cancelDialog();
            _cancelDialog.Show();
            Application.DoEvents();
            _isPrintOK = false;
        }

        // ------------------------------------------------------------------------
        // 用紙種類
        // ------------------------------------------------------------------------

        // プレビュー用紙サイズ
        [ReadOnly(true)]
        public float Ratio
        {
            get { return _layoutratio; }
            set { _layoutratio = value; }
        }

        public EP_Template Template
        {
            get { return _template; }
        }

        public EP_ImageMgr ImageManager
        {
            get { return _imgmgr; }
        }

        public EP_PaperType DefaultPaperSize
        {
            // Builds a new EP_PaperType on every read from the printer's default paper size, not
            // from the job's selected paper.
            get { return new EP_PaperType(_doc.PrinterSettings.DefaultPageSettings.PaperSize); }
        }

        public List<EP_PaperType> SupportPaperTypes
        {
            get { return _papertypes; }
        }

        public bool SupportCustomPaper
        {
            get { return _supportCustomPaper; }
        }

        public Dictionary<int, string> PaperSourceList
        {
            get { return _papersources; }
        }

        public Dictionary<int, string> MediaTypeList
        {
            get { return _mediatypes; }
        }

        public bool CanDuplex
        {
            get { return _canDuplex; }
        }

        public bool CanColor
        {
            get { return _canColor; }
        }

        public Size SheetSize
        {
            get
            {
                Size result = Size.Empty;
                // Sizes are cut to whole numbers, for example a 400.7 by 566.3 area gives 400 by
                // 566, and a booklet gives 402 by 568 because it adds 2 to each side.
                if (_layoutprint != EP_LayoutPrintType.Booklet)
                {
                    result = new Size((int)_sheetPreviewArea.Width, (int)_sheetPreviewArea.Height);
                }
                else
                {
                    result = new Size((int)_sheetPreviewArea.Width + 2, (int)_sheetPreviewArea.Height + 2);
                }

                return result;
            }
        }

        public bool IsValidHeader
        {
            get
            {
                bool result = false;
                // True only when the Header bit is set in _effects, whatever other bits are set.
                if ((this._effects & EP_Effects.Header) == EP_Effects.Header)
                {
                    result = true;
                }
                return result;
            }
        }

        public bool IsValidFooter
        {
            get
            {
                bool result = false;
                if ((this._effects & EP_Effects.Footer) == EP_Effects.Footer)
                {
                    result = true;
                }
                return result;
            }
        }

        public bool IsValidWatermark
        {
            get
            {
                bool result = false;
                if ((this._effects & EP_Effects.Watermark) == EP_Effects.Watermark)
                {
                    result = true;
                }
                return result;
            }
        }

        public bool IsSheetLandscape
        {
            get
            {
                bool result = false;

                // 原稿方向判定
                if (_imgmgr.IsPageLandscape)
                {
                    result = true;
                }

                // シートの方向判定
                switch (_layoutprint)
                {
                    case EP_LayoutPrintType.Booklet:
                        result ^= true;
                        break;
                    case EP_LayoutPrintType.Nup:
                        switch (_nup.NupSheet)
                        {
                            default:
                                break;
                            case EP_NupSheetType.Sheet2up:
                            case EP_NupSheetType.Sheet6up:
                            case EP_NupSheetType.Sheet8up:
                                result ^= true;
                                break;
                        }
                        break;
                    case EP_LayoutPrintType.None:
                    default:
                        break;
                }

                return result;
            }
        }


        public bool IsColor
        {
            get
            {
                bool result = false;

                if (_color == EP_ColorType.Color)
                {
                    result = true;
                }

                return result;
            }
        }

        public EP_LayoutPrintType LayoutPrint
        {
            get { return _layoutprint; }
        }

        public int NupSheet
        {

            get
            {
                // Gives 1 with no layout, 2 for a booklet, and the underlying integer value of the
                // Nup sheet enum for Nup.
                int result = 1;

                switch (_layoutprint)
                {
                    case EP_LayoutPrintType.Booklet:
                        result = 2;
                        break;
                    case EP_LayoutPrintType.Nup:
                        result = (int)_nup.NupSheet;
                        break;
                    default:
                        break;
                }

                return result;
            }
        }

        public bool IsDuplex
        {
            get
            {
                // True for either flip direction and false for None or any other value.
                bool result = false;

                switch (_duplex)
                {
                    case EP_DuplexType.FlipOnLong:
                    case EP_DuplexType.FlipOnShort:
                        result = true;
                        break;
                    case EP_DuplexType.None:
                    default:
                        break;
                }

                return result;
            }
        }

        private bool _isRotateSheet = false;
        public bool IsRotateSheet
        {
            get
            { return _isRotateSheet; }
            set { _isRotateSheet = value; }
        }

        public bool IsDrawSheet
        {
            get
            {
                // TotalPage が０より大きいとき（原稿場き時）はシートを表示します
                if (_imgmgr.TotalPage <= 0)
                {
                    return false;
                }
                return true;
            }
        }


        public Duplex WindowsDuplex
        {

            get
            {
                // Maps the job's duplex to the printing enum: None gives Simplex, FlipOnLong gives
                // Vertical, FlipOnShort gives Horizontal, and any other value gives Default.
                Duplex result = System.Drawing.Printing.Duplex.Default;

                // The current job's duplex, which DuplexChangedEvent sets, as IsDuplex reads it.
                switch (_duplex)
                {
                    case EP_DuplexType.None:
                        result = System.Drawing.Printing.Duplex.Simplex;
                        break;
                    case EP_DuplexType.FlipOnLong:
                        result = System.Drawing.Printing.Duplex.Vertical;
                        break;
                    case EP_DuplexType.FlipOnShort:
                        result = System.Drawing.Printing.Duplex.Horizontal;
                        break;
                    default:
                        result = System.Drawing.Printing.Duplex.Default;
                        break;
                }

                return result;
            }
        }

        #region テンプレート警告管理
        // ------------------------------------------------------------------------
        // Parameter
        // ------------------------------------------------------------------------
        private bool _isOverwriteTemplate = false;
        public bool IsOverwriteTemplate
        {
            get { return _isOverwriteTemplate; }
        }

        private bool _isTemplateModified = false;
        /// <summary>
        /// This flag can be set from outside, so any caller can mark the template as modified or
        /// clear it.
        /// </summary>
        public bool IsModifiedTemplate
        {
            get { return _isTemplateModified; }
            set { _isTemplateModified = value; }
        }

        private bool _isTemplateChanging = false;
        /// <summary>
        /// This flag can also be set from outside; it is only stored here and this file never reads
        /// it itself.
        /// </summary>
        public bool IsTemplateChanging
        {
            get { return _isTemplateChanging; }
            set { _isTemplateChanging = value; }
        }
        #endregion
    }
}
