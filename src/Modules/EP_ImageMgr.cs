/*
 * Keeps the ordered list of received pages across print jobs, with each page's rotation, print
 * flag, deletion and restore, and maps that list onto preview and print sheets. New documents
 * enter through the ImageAdded handler and SetImageInfo. The list-view handlers for rotate, move,
 * check, blank insert, delete and restore edit _pageinfos and then call UpdateImages. UpdateImages
 * recomputes _printpage and _totalpages in ChkTotalPages, resolves the current sheet to page
 * indexes in GetImageIndexies, and raises ImageChanged only when those indexes differ or
 * _IsNeedChangeImage forces it. Pages are identified from outside by job id and page number, read
 * from list-view sub-items 1 and 3 and resolved by IndexOfPageInfo.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;
using System.Security.Permissions;
using System.Drawing.Imaging;
using System.Windows.Forms;

using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using static Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common.WIN32API;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Print;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.EMFWriter;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintPreview;
using PrintPreviewControl = Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintPreview.PrintPreviewControl;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules
{
    /// <summary>
    /// Page列表管理类,负责：
    ///  1. 提供已接收原始Page列表管理.
    /// </summary>
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"),
    PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class EP_ImageMgr
    {
        /// <summary>
        /// 存储路径
        /// </summary>
        public static readonly string DATADIR = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + EasyPrint_Common.EP_USERDIR + EasyPrint_Common.EP_DATADIR;
        /// <summary>
        /// 选择文档中的Page
        /// </summary>
        private int _selectindex;
        /// <summary>
        /// 打印页
        /// </summary>
        private int _printpage;
        /// <summary>
        /// 页数
        /// </summary>
        private int _totalpages;
        /// <summary>
        /// 老的画面索引
        /// </summary>
        private List<int> _oldimageindexies;
        /// <summary>
        /// 文档列表
        /// </summary>
        private List<EP_ImageMgrDocInfo> _docinfos;
        /// <summary>
        /// Page列表
        /// </summary>
        private List<EP_ImageMgrPageInfo> _pageinfos;
        /// <summary>
        /// 删除Page列表
        /// </summary>
        private LinkedList<EP_ImageMgrPageInfo> _deletepageinfos;
        /// <summary>
        /// 是否需要更换画面
        /// </summary>
        private bool _IsNeedChangeImage;
        /// <summary>
        /// 页面方向
        /// </summary>
        private EP_PageOrientationType _pageorientation;
        /// <summary>
        /// 打印引擎指针
        /// </summary>
        private EP_PrintEngine _epengine;
        /// <summary>
        /// 报纸类型列表
        /// </summary>
        private Dictionary<DEVMODE_PAPERSIZE, System.Drawing.Printing.PaperSize> _paperTypes;
        /// <summary>
        /// 是否有效页
        /// </summary>
        private bool _isNoprintPage;
        /// <summary>
        /// 已选的页列表
        /// </summary>
        private LinkedList<int> _selectedpagelist;

        #region 内部可连接虚函数

        #region ImageAdded

        /// <summary>
        /// Raised at the end of SetImageInfo, after the new pages are stored and the preview has
        /// been refreshed, so listeners already see the updated list. It is not raised when the EOJ
        /// data is invalid or the page limit would be exceeded.
        /// </summary>
        public event ImageAddedEventHandler ImageAddedEvent;
        /// <summary>
        /// 引发ImageAdded事件--保护类型，不会被此类的外部调用，但可以被此类或者派生类调用
        /// </summary>
        /// <param name="e">ImageAddedEventArgs</param>
        protected virtual void OnImageAddedEvent(ImageAddedEventArgs e)
        {
            // With no subscriber the raise does nothing. The other On... methods below follow the
            // same pattern.
            if (this.ImageAddedEvent != null)
            {
                this.ImageAddedEvent(this, e);
            }
        }

        #endregion

        #region ImageChanged

        /// <summary>
        /// ImageChanged事件
        /// </summary>
        public event ImageChangedEventHandler ImageChangedEvent;
        /// <summary>
        /// 引发ImageChanged事件--保护类型，不会被此类的外部调用，但可以被此类或者派生类调用
        /// </summary>
        /// <param name="e">ImageChangedEventArgs</param>
        protected virtual void OnImageChangedEvent(ImageChangedEventArgs e)
        {
            // The arguments carry the current PreviewMode and whether the shown page is a no-print
            // page, so a listener can redraw without querying back.
            if (this.ImageChangedEvent != null)
            {
                this.ImageChangedEvent(this, e);
            }
        }

        #endregion

        #region PageChanged

        /// <summary>
        /// PageChanged事件
        /// </summary>
        public event PageChangedEventHandler PageChangedEvent;
        /// <summary>
        /// 引发PageChanged事件--保护类型，不会被此类的外部调用，但可以被此类或者派生类调用
        /// </summary>
        /// <param name="e">PageChangedEventArgs</param>
        protected virtual void OnPageChangedEvent(PageChangedEventArgs e)
        {
            // The arguments carry _printpage and _totalpages as computed by ChkTotalPages.
            if (this.PageChangedEvent != null)
            {
                this.PageChangedEvent(this, e);
            }
        }

        #endregion

        #region PageOrientationChanged

        /// <summary>
        /// PageOrientationChanged事件
        /// </summary>
        public event PageOrientationChangedEventHandler PageOrientationChangedEvent;
        /// <summary>
        /// 引发PageOrientationChanged事件--保护类型，不会被此类的外部调用，但可以被此类或者派生类调用
        /// </summary>
        /// <param name="e">PageOrientationChangedEventArgs</param>
        protected virtual void OnPageOrientationChangedEvent(PageOrientationChangedEventArgs e)
        {
            // The orientation passed in is either the rotation-adjusted PageOrientation property
            // or the raw _pageorientation, depending on the caller.
            if (this.PageOrientationChangedEvent != null)
            {
                this.PageOrientationChangedEvent(this, e);
            }
        }

        #endregion

        #region PagePaperTypesChanged

        /// <summary>
        /// PagePaperTypesChanged事件
        /// </summary>
        public event PagePaperTypesChangedEventHandler PagePaperTypesChangedEvent;
        /// <summary>
        /// 引发PagePaperTypesChanged事件--保护类型，不会被此类的外部调用，但可以被此类或者派生类调用
        /// </summary>
        /// <param name="e">PagePaperTypesChangedEventArgs</param>
        protected virtual void OnPagePaperTypesChangedEvent(PagePaperTypesChangedEventArgs e)
        {
            // The arguments are built over the _paperTypes dictionary, which the handlers here
            // update and rebuild in place.
            if (this.PagePaperTypesChangedEvent != null)
            {
                this.PagePaperTypesChangedEvent(this, e);
            }
        }

        #endregion

        #region ImageMgr外部事件控制

        // 原始page图片变化
        public void EP_ImageMgr_ImageAddedEvent(object sender, ImageAddedEventArgs e)
        {
            // Handler for pages received from outside. It only logs and delegates.
            Log.StartLocalMethod("ImageMgr_ImageAddedEvent", null);

            // Validation, the page-limit check, storage and the re-raise of ImageAddedEvent all
            // happen in SetImageInfo.
            this.SetImageInfo(e.DocumentName, e.JobID, e.EOJ, e.EWI);

            Log.EndLocalMethod("ImageMgr_ImageAddedEvent", null);
        }

        // 页面方向旋转
        public void EP_ImageMgr_SheetRotateChangedEvent(object sender, SheetRotateChangedEventArgs e)
        {
            Log.StartLocalMethod("ImageMgr_SheetRotateChangedEvent", "isRotateSheet=" + e.IsRotateSheet.ToString());

            // The engine flag must be set before the event is built, because the PageOrientation
            // property reads _epengine.IsRotateSheet. The event therefore carries the already
            // swapped orientation.
            _epengine.IsRotateSheet = e.IsRotateSheet;
            //抛出页面方向变更事件
            this.OnPageOrientationChangedEvent(new PageOrientationChangedEventArgs(this.PageOrientation));


            Log.EndLocalMethod("ImageMgr_SheetRotateChangedEvent", null);
        }

        // 原始Page旋转变化
        public void EP_ImageMgr_PageNodeRotateChangedEvent(object sender, PageNodeRotateChangedEventArgs e)
        {
            string jobid;
            int page;
            int index;
            EP_ImageMgrPageInfo pageinfo;
            EP_ImageMgrPageInfo.RotateType tmprotate = EP_ImageMgrPageInfo.RotateType.none;

            // Each selected item is resolved by job id in sub-item 1 and page number in sub-item
            // 3. Items with fewer than six sub-items, non-numeric page text or no matching page
            // are skipped.
            foreach (ListViewItem item in e.PageList)
            {
                if (item != null && item.SubItems.Count >= 6)
                {
                    bool isChanged = false;
                    jobid = item.SubItems[1].Text;
                    page = 0;

                    //取得真正页码
                    isChanged = int.TryParse(item.SubItems[3].Text, out page);
                    if (isChanged)
                    {
                        index = this.IndexOfPageInfo(jobid, page);

                        if (index >= 0 && index < this._pageinfos.Count)
                        {
                            pageinfo = this._pageinfos[index];

                            //根据当前的Page的旋转情况修正当前Page的Rotate值
                            tmprotate = pageinfo.Rotate;

                            // Composes the stored rotation with the requested one in quarter
                            // turns. For example, right90 then right90 gives invert, and left90
                            // then right90 returns to none. A requested none leaves an already
                            // rotated page unchanged, because the inner switches have no none
                            // case.
                            switch (tmprotate)
                            {
                                case EP_ImageMgrPageInfo.RotateType.none:
                                    pageinfo.Rotate = e.Rotate;
                                    break;

                                case EP_ImageMgrPageInfo.RotateType.right90:
                                    switch (e.Rotate)
                                    {
                                        case EP_ImageMgrPageInfo.RotateType.right90:
                                            pageinfo.Rotate = EP_ImageMgrPageInfo.RotateType.invert;
                                            break;
                                        case EP_ImageMgrPageInfo.RotateType.invert:
                                            pageinfo.Rotate = EP_ImageMgrPageInfo.RotateType.left90;
                                            break;
                                        case EP_ImageMgrPageInfo.RotateType.left90:
                                            pageinfo.Rotate = EP_ImageMgrPageInfo.RotateType.none;
                                            break;
                                    }
                                    break;

                                case EP_ImageMgrPageInfo.RotateType.invert:
                                    switch (e.Rotate)
                                    {
                                        case EP_ImageMgrPageInfo.RotateType.right90:
                                            pageinfo.Rotate = EP_ImageMgrPageInfo.RotateType.left90;
                                            break;
                                        case EP_ImageMgrPageInfo.RotateType.invert:
                                            pageinfo.Rotate = EP_ImageMgrPageInfo.RotateType.none;
                                            break;
                                        case EP_ImageMgrPageInfo.RotateType.left90:
                                            pageinfo.Rotate = EP_ImageMgrPageInfo.RotateType.right90;
                                            break;
                                    }
                                    break;

                                case EP_ImageMgrPageInfo.RotateType.left90:
                                    switch (e.Rotate)
                                    {
                                        case EP_ImageMgrPageInfo.RotateType.right90:
                                            pageinfo.Rotate = EP_ImageMgrPageInfo.RotateType.none;
                                            break;
                                        case EP_ImageMgrPageInfo.RotateType.invert:
                                            pageinfo.Rotate = EP_ImageMgrPageInfo.RotateType.right90;
                                            break;
                                        case EP_ImageMgrPageInfo.RotateType.left90:
                                            pageinfo.Rotate = EP_ImageMgrPageInfo.RotateType.invert;
                                            break;
                                    }
                                    break;
                            }

                            // Logs the page's HashID and its resulting rotation.
                            Log.LocalInfoWriteline("HashID=" + pageinfo.HashID + ", Rotate=" + pageinfo.Rotate.ToString());
                        }
                    }
                }
            }

            // Rotation does not change which indexes are on screen, so IsNeedUpdate would report
            // no change unless the refresh is forced.
            this._IsNeedChangeImage = true;     //强制更新画面
            this.UpdateImages();
        }

        // Page顺序移动
        public void EP_ImageMgr_PageNodeLocationChangedEvent(object sender, PageNodeLocationChangedEventArgs e)
        {
            // Nothing moves unless both the source list and a target item with at least six
            // sub-items are present and the target page text parses as a number.
            if (e.SourceNode != null && e.TargetNode != null && e.TargetNode.SubItems.Count >= 6)
            {
                bool IsGetValue = false;
                string targetjobid = e.TargetNode.SubItems[1].Text;
                int targetpage = 0;
                IsGetValue = int.TryParse(e.TargetNode.SubItems[3].Text, out targetpage);

                if (IsGetValue)
                {
                    string sourcejobid = string.Empty;
                    int sourcepage = 0;
                    //多选时相当于依次对Page进行移动
                    foreach (ListViewItem item in e.SourceNode)
                    {
                        // Sources are moved one at a time in selection order, so a multi-selection
                        // acts as a sequence of single moves.
                        if (item.SubItems.Count >= 6)
                        {
                            sourcejobid = item.SubItems[1].Text;

                            IsGetValue = int.TryParse(item.SubItems[3].Text, out sourcepage);
                            if (IsGetValue)
                            {
                                //Page移动
                                if (e.IsBefore)
                                {
                                    // When inserting before, the target stays fixed, so each
                                    // source lands just ahead of it and the selection order is
                                    // kept. Sources A and B dropped before T give A, B, T.
                                    this.MovePage(sourcejobid, sourcepage, targetjobid, targetpage, e.IsBefore);
                                }
                                else
                                {
                                    // When inserting after, the page just moved becomes the new
                                    // target, so the next source lands after it. Sources A and B
                                    // dropped after T give T, A, B rather than T, B, A.
                                    this.MovePage(sourcejobid, sourcepage, targetjobid, targetpage, e.IsBefore);
                                    targetjobid = sourcejobid;
                                    targetpage = sourcepage;
                                }

                            }
                        }
                    }
                }
            }
        }

        // Page是否有效
        public void EP_ImageMgr_PageNodeCheckBoxChangedEvent(object sender, PageNodeCheckBoxChangedEventArgs e)
        {
            // Checking or unchecking a page toggles whether it prints. The state change and
            // refresh are handled by SetValidPage.
            this.SetValidPage(e.NodeJobID, e.Page, e.IsChecked);
        }

        // 插入空白页
        public void EP_ImageMgr_PageNodeBlankInsertedEvent(object sender, PageNodeBlankInsertedEventArgs e)
        {
            // The blank item already carries the job id and page number chosen for the new page.
            // Both it and the target need six sub-items and numeric page text.
            if (e.BlankNode != null && e.TargetNode != null && e.TargetNode.SubItems.Count >= 6)
            {
                bool IsGetValue = false;
                string targetjobid = e.TargetNode.SubItems[1].Text;
                int targetpage = 0;
                IsGetValue = int.TryParse(e.TargetNode.SubItems[3].Text, out targetpage);

                if (IsGetValue)
                {
                    if (e.BlankNode.SubItems.Count >= 6)
                    {
                        string blankjobid = e.BlankNode.SubItems[1].Text;
                        int blankpage = 0;
                        IsGetValue = int.TryParse(e.BlankNode.SubItems[3].Text, out blankpage);

                        if (IsGetValue)
                        {
                            // The blank page is placed immediately before the target page.
                            InsertBlankPage(targetjobid, targetpage, blankjobid, blankpage);
                        }
                    }
                }
            }
        }

        // 删除Page
        public void EP_ImageMgr_PageNodeDeletedEvent(object sender, PageNodeDeletedEventArgs e)
        {
            string jobid;
            int page;
            // Each selected item is deleted separately, and each deletion triggers its own
            // refresh.
            foreach (ListViewItem item in e.DeleteNode)
            {
                if (item.SubItems.Count >= 6)
                {
                    bool IsGetValue = false;
                    jobid = item.SubItems[1].Text;
                    page = 0;

                    //获得删除的Page
                    IsGetValue = int.TryParse(item.SubItems[3].Text, out page);    //实际页

                    if (IsGetValue)
                    {
                        // Items whose page text is not numeric are skipped.
                        this.DeletePage(jobid, page);
                    }
                }
            }
        }

        // 恢复全部Page
        public void EP_ImageMgr_PageNodeRestoredEvent(object sender, PageNodeRestoredEventArgs e)
        {
            // Restores everything deleted so far in one step.
            this.RestoreAllPage();
        }

        #endregion

        #endregion

        #region 属性

        /// <summary>
        /// 是否无效页
        /// </summary>
        public bool IsNoPrint
        {
            // True when the selected preview page has been unchecked. GetImageIndexies then shows
            // that page alone.
            get { return this._isNoprintPage; }
        }

        /// <summary>
        /// 当前打印的文档名称
        /// </summary>
        public string Document
        {
            get
            {
                // Returns the name of the document that owns the first page marked for printing.
                // It is empty when no page prints.
                string document = string.Empty;
                EP_ImageMgrDocInfo docinfo;
                foreach (EP_ImageMgrPageInfo pageinfo in _pageinfos)
                {
                    if (pageinfo.IsPrint)
                    {
                        docinfo = _docinfos[pageinfo.DocInfoIndex];
                        document = docinfo.DocumentName;
                        break;
                    }
                }
                return document;
            }
        }

        /// <summary>
        /// 当前实际打印页
        /// </summary>
        public int PrintPage
        {
            // 1-based sheet that holds the selected page, maintained by ChkTotalPages. It stays 0
            // until a printable page has been selected.
            get { return this._printpage; }
        }

        /// <summary>
        /// 打印总页数
        /// </summary>
        public int TotalPage
        {
            // Number of sheets counted by ChkTotalPages. For example, 5 printable pages at 2-up
            // give 3. In booklet layout every printable page counts as one.
            get { return this._totalpages; }
        }

        /// <summary>
        /// 文档列表
        /// </summary>
        public List<EP_ImageMgrDocInfo> DocInfos
        {
            get { return this._docinfos; }
        }

        /// <summary>
        /// 页面方向
        /// </summary>
        public EP_PageOrientationType PageOrientation
        {
            get
            {
                // Starts from the orientation derived from the received pages. When the sheet is
                // rotated, Portrait and Landscape swap, and so do the two mixed kinds. Any other
                // value passes through unchanged.
                EP_PageOrientationType pageOrientation = _pageorientation;
                //页面方向旋转，页面方向值修正
                if (_epengine.IsRotateSheet)
                {
                    switch (pageOrientation)
                    {
                        case EP_PageOrientationType.Portrait:
                            pageOrientation = EP_PageOrientationType.Landscape;
                            break;
                        case EP_PageOrientationType.Landscape:
                            pageOrientation = EP_PageOrientationType.Portrait;
                            break;
                        case EP_PageOrientationType.Mix_Portrait:
                            pageOrientation = EP_PageOrientationType.Mix_Landscape;
                            break;
                        case EP_PageOrientationType.Mix_Landscape:
                            pageOrientation = EP_PageOrientationType.Mix_Portrait;
                            break;
                    }
                }
                return pageOrientation;
            }
        }

        /// <summary>
        /// 页面方向,用于纸张图片旋转
        /// </summary>
        public bool IsPageLandscape
        {
            get
            {
                // Mixed-landscape counts as landscape. Sheet rotation inverts the result, so
                // Mix_Portrait with rotation on yields true.
                bool isLandScape = false;

                if (this._pageorientation == EP_PageOrientationType.Landscape ||
                    this._pageorientation == EP_PageOrientationType.Mix_Landscape)
                {
                    isLandScape = true;
                }

                //图片需要旋转
                if (this._epengine.IsRotateSheet == true)
                {
                    isLandScape = !isLandScape;
                }

                return isLandScape;
            }
        }

        /// <summary>
        /// 预览方向类型
        /// </summary>
        public PrintPreviewControl.PreviewMode PreviewMode
        {
            get
            {
                // Booklet layout takes priority. Otherwise the mode is Duplex only when the engine
                // prints duplex, and Normal in every other case.
                PrintPreviewControl.PreviewMode previewMode = PrintPreviewControl.PreviewMode.Normal;
                switch (_epengine.LayoutPrint)
                {
                    //booklet优先
                    case EP_LayoutPrintType.Booklet:
                        previewMode = PrintPreviewControl.PreviewMode.Booklet;
                        break;

                    //duplex判断
                    default:
                        if (_epengine.IsDuplex)
                        {
                            previewMode = PrintPreviewControl.PreviewMode.Duplex;
                        }
                        break;
                }

                return previewMode;
            }
        }

        /// <summary>
        /// 混载报纸类型列表
        /// </summary>
        public Dictionary<DEVMODE_PAPERSIZE, System.Drawing.Printing.PaperSize> MixedPaperList
        {
            get
            {
                // Returns the live dictionary rather than a snapshot, so callers see later
                // additions and the rebuild done by UpdatePagePaperTypes.
                return this._paperTypes;
            }
        }

        /// <summary>
        /// PageInfos的Count
        /// </summary>
        public int PageInfosCount
        {
            // Counts every page still in the list, whether or not it prints. Deleted pages held
            // for restore are not included.
            get { return this._pageinfos.Count; }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="epengine">打印引擎指针</param>
        public EP_ImageMgr(EP_PrintEngine epengine)
        {
            // The engine must be stored first because most members read its settings. Init then
            // creates every collection, so later methods can assume none is null.
            this._epengine = epengine;
            this.Init();
        }

        #endregion

        #region 外部接口

        /// <summary>
        /// 更新页面报纸类型
        /// </summary>
        public void UpdatePagePaperTypes()
        {
            // Re-resolves every collected paper size against the engine, keeping the same keys.
            // When no page has arrived yet, nothing happens and no event is raised.
            if (this._paperTypes.Count > 0)
            {
                // A snapshot is needed because _paperTypes is cleared and refilled below, and a
                // dictionary cannot be modified while its keys are being enumerated.
                Dictionary<DEVMODE_PAPERSIZE, System.Drawing.Printing.PaperSize> oldpapertypes = new Dictionary<DEVMODE_PAPERSIZE, System.Drawing.Printing.PaperSize>();

                foreach (DEVMODE_PAPERSIZE key in this._paperTypes.Keys)
                {
                    oldpapertypes.Add(key, this._paperTypes[key]);
                }

                this._paperTypes.Clear();

                foreach (DEVMODE_PAPERSIZE key in oldpapertypes.Keys)
                {
                    System.Drawing.Printing.PaperSize papersize = new System.Drawing.Printing.PaperSize();
                    // The previous PaperSize's raw kind, width, height and name are the lookup
                    // input, so each entry is mapped from its former resolution.
                    this._epengine.GetPrinterPaperSize(oldpapertypes[key].RawKind, oldpapertypes[key].Width, oldpapertypes[key].Height,
                        oldpapertypes[key].PaperName, out papersize);
                    this._paperTypes[key] = papersize;
                }

                // One event is raised for the whole rebuild, not one per entry.
                this.OnPagePaperTypesChangedEvent(new PagePaperTypesChangedEventArgs(this._paperTypes));
            }
        }

        /// <summary>
        /// 刷新处理
        /// </summary>
        public void Update()
        {
            // Forces ImageChanged even when the visible indexes are unchanged, for example after
            // engine settings such as N-up or duplex have changed.
            this._IsNeedChangeImage = true;
            this.UpdateImages();
        }

        #region 小册子

        /// <summary>
        /// 获得当前页对应小册子对开页信息--打印.
        /// </summary>
        /// <param name="page">当前页</param>
        /// <param name="booklettype">小册子类型</param>
        /// <returns>返回页范围信息(page)</returns>
        public List<EP_ImageMgrPageInfo> GetPageInfos_Booklet(int page, EP_BookletType booklettype)
        {
            // Returns the pages for booklet side number page, left page first and then right.
            // Missing positions are simply left out of the list.
            List<EP_ImageMgrPageInfo> rets = new List<EP_ImageMgrPageInfo>();

            // A null booklet type or a page below 1 yields an empty list.
            if (booklettype != null && page > 0)
            {
                // Pads the count up to whole blocks of four. For example, 6 printable pages give 2
                // blocks and 8 positions, of which positions 7 and 8 are blanks.
                int blocknum = this._totalpages / 4 + (this._totalpages % 4 == 0 ? 0 : 1);         //小册子块数
                int allpage = blocknum * 4;                                                         //插空白后小册子总页数

                int print_l = -1;     //对开左页
                int print_r = -1;     //对开右页
                // With Page_1, each block of four is folded on its own. With left binding, side 1
                // pairs positions 1 and 4, and side 2 pairs 3 and 2. Right binding mirrors this:
                // side 1 is 4 and 1, and side 2 is 2 and 3. Side 3 then moves on to the next
                // block, with positions 5 and 8.
                switch (booklettype.BookletUnit)
                {
                    //单Page检索：需要变换打印页
                    case EP_BookletUnitType.Page_1:
                        //Right Binding
                        if (booklettype.BookletBinding == EP_BookletBindingType.Right)
                        {
                            //page:单数
                            if (page % 2 == 1)
                            {
                                print_l = 2 * (page + 1);
                                print_r = 2 * (page - 1) + 1;
                            }
                            //page:双数
                            else
                            {
                                print_l = 2 * (page - 1);
                                print_r = 2 * page - 1;
                            }
                        }
                        //Left Binding
                        else
                        {
                            //page:单数
                            if (page % 2 == 1)
                            {
                                print_l = 2 * (page - 1) + 1;
                                print_r = 2 * (page + 1);
                            }
                            //page:双数
                            else
                            {
                                print_l = 2 * page - 1;

                                print_r = 2 * (page - 1);
                            }
                        }
                        break;
                    //合块：不需要变换打印页
                    case EP_BookletUnitType.Page_ALL:
                        //Right Binding
                        if (booklettype.BookletBinding == EP_BookletBindingType.Right)
                        {
                            //page:单数
                            if (page % 2 == 1)
                            {
                                print_l = allpage - page + 1;
                                print_r = page;
                            }
                            //page:双数
                            else
                            {
                                print_l = page;
                                print_r = allpage - page + 1;
                            }
                        }
                        //Left Binding
                        else
                        {
                            //page:单数
                            if (page % 2 == 1)
                            {
                                print_l = page;
                                print_r = allpage - page + 1;
                            }
                            //page:双数
                            else
                            {
                                print_l = allpage - page + 1;
                                print_r = page;
                            }
                        }
                        break;
                }

                // Positions count only printable pages. A padded position past the real count
                // matches nothing, so with 6 pages side 1 under left binding returns only position
                // 1.
                int realpage = 0;    //实际Page页码
                int index_l = -1;
                int index_r = -1;
                for (int i = 0; i < this._pageinfos.Count; i++)
                {
                    if (this._pageinfos[i].IsPrint)
                    {
                        realpage++;

                        if (realpage == print_l)
                        {
                            index_l = i;
                        }
                        else if (realpage == print_r)
                        {
                            index_r = i;
                        }
                    }
                }
                if (index_l != -1 && index_l < this._pageinfos.Count)
                {
                    // Writes the booklet position into the shared page info, so this query also
                    // changes page state.
                    this._pageinfos[index_l].PrintPage = print_l;
                    rets.Add(this._pageinfos[index_l]);
                }
                if (index_r != -1 && index_r < this._pageinfos.Count)
                {
                    this._pageinfos[index_r].PrintPage = print_r;
                    rets.Add(this._pageinfos[index_r]);
                }
            }

            return rets;
        }

        #endregion

        /// <summary>
        /// 获取索引列表
        /// </summary>
        /// <param name="page"></param>
        /// <param name="drawtype"></param>
        /// <returns></returns>
        public List<EP_ImageMgrPageInfo> GetPageInfos(int page, EP_PrintEngine.DrawType drawtype)
        {
            // Turns a sheet number into page infos and refreshes each returned page's IsSelected
            // flag from the current selection.
            List<EP_ImageMgrPageInfo> rets = new List<EP_ImageMgrPageInfo>();

            if (page > 0)
            {
                List<int> imageindexies;
                this.GetImageIndexies(page, drawtype, out imageindexies);

                if (imageindexies.Count > 0)
                {
                    EP_ImageMgrPageInfo pageinfo;
                    foreach (int index in imageindexies)
                    {
                        // Indexes beyond the list are dropped.
                        if (index < this._pageinfos.Count)
                        {
                            pageinfo = this._pageinfos[index];
                            // Selection is held by list position, so it follows positions rather
                            // than pages if the list is reordered before the next SetSelectPage.
                            if (_selectedpagelist.Contains(index))
                            {
                                pageinfo.IsSelected = true;
                            }
                            else
                            {
                                pageinfo.IsSelected = false;
                            }
                            rets.Add(pageinfo);
                        }
                    }
                }

            }

            return rets;
        }

        /// <summary>
        /// 是否还有后续页
        /// </summary>
        /// <param name="page">页码</param>
        /// <returns>true--有后续页/false--没有</returns>
        public bool HasMorePages(int page)
        {
            bool bRtn = false;
            // In normal layout, pages up to _totalpages remain.
            if (this._epengine.LayoutPrint != EP_LayoutPrintType.Booklet)
            {
                if (page > this._totalpages)
                {
                    bRtn = false;
                }
                else
                {
                    bRtn = true;
                }
            }
            else
            {
                // In booklet layout each block of four yields two sides. For example, 6 pages give
                // 8 positions and 4 sides, so page 5 returns false.
                int blocknum = this._totalpages / 4 + (this._totalpages % 4 == 0 ? 0 : 1);         //小册子块数
                int allpage = blocknum * 4;                                                         //插空白后小册子总页数
                int printpage = allpage / 2;                                                        //实际小册子打印页数
                if (page > printpage)
                {
                    bRtn = false;
                }
                else
                {
                    bRtn = true;
                }
            }

            return bRtn;
        }

        /// <summary>
        /// 外部指定换页预览（4迭代）
        /// </summary>
        /// <param name="outputpage">预览页码</param>
        public void SetOutputPaperPage(int outputpage)
        {
            //文档与外部设定相同
            this._isNoprintPage = false;

            // The no-print flag is cleared first so that GetImageIndexies does a real sheet lookup
            // instead of returning the selected page.
            List<int> imageindexies;
            GetImageIndexies(outputpage, EP_PrintEngine.DrawType.Preview, out imageindexies);

            //生成屏幕显示画面
            if (imageindexies.Count > 0)
            {
                // Selects the first page of the requested sheet. The refresh then recomputes
                // _printpage to that sheet through ChkTotalPages.
                SetPageInfoIndex(imageindexies[0]);
            }
            else
            {
                //重置老的画面索引，保证强制刷新屏幕
                _oldimageindexies.Clear();
                // For a sheet with no pages, the snapshot is cleared so that the next UpdateImages
                // sees a difference, and listeners are notified directly.
                this.OnImageChangedEvent(new ImageChangedEventArgs(this.PreviewMode, this._isNoprintPage));
            }
        }

        /// <summary>
        /// 外部指定选页预览
        /// </summary>
        /// <param name="jobid">selectedIndex页JobID</param>
        /// <param name="page">selectedIndex页所在页数</param>
        /// <param name="isValid">指定页是否有效</param>
        /// <param name="selecteditems">选择页列表</param>
        public void SetSelectPage(string jobid, int page, bool isValid, LinkedList<ListViewItem> selecteditems)
        {
            // The selection is rebuilt from scratch on every call. Items whose page is no longer
            // in the list are dropped.
            this._selectedpagelist.Clear();
            string selectjobid;
            int selectpage;
            int selectindex;
            foreach (ListViewItem item in selecteditems)
            {
                if (item.SubItems.Count >= 6)
                {
                    selectjobid = item.SubItems[1].Text;
                    // The page text must be numeric here, because int.Parse throws on anything
                    // else.
                    selectpage = int.Parse(item.SubItems[3].Text);

                    selectindex = IndexOfPageInfo(selectjobid, selectpage);
                    if (selectindex >= 0 && selectindex < this._pageinfos.Count)
                    {
                        this._selectedpagelist.AddLast(selectindex);
                    }
                }
            }

            Log.PublicInfoWriteline("JobID=" + jobid + ", Page=" + page + ", IsValid=" + isValid.ToString());

            // If the page is not found, the index is -1 and SetPageInfoIndex ignores it, leaving
            // the previous selection and preview in place.
            int index = this.IndexOfPageInfo(jobid, page);

            // Set before the refresh so that GetImageIndexies, during UpdateImages, already knows
            // whether to show the selected page alone.
            this._isNoprintPage = !isValid;

            SetPageInfoIndex(index);
        }

        #endregion

        #region 内部处理

        /// <summary>
        /// 逻辑处理--接收原始Page信息
        /// </summary>
        /// <param name="documentname"></param>
        /// <param name="jobid"></param>
        /// <param name="eoj"></param>
        /// <param name="ewi"></param>
        private void SetImageInfo(string documentname, string jobid, EPD_EMFWriter_EOJ eoj, EPD_EMFWriter_EWI ewi)
        {
            Log.PublicInfoWriteline(documentname + ", JOBID = " + jobid);

            //有有效数据
            if (eoj.isValid())
            {
                // Deleted pages count against the limit because they can be restored. Going over
                // the limit shows a message and drops the whole job, not only the excess pages.
                if (this._pageinfos.Count + ewi.PageInfos.Count + this._deletepageinfos.Count > EasyPrint_Common.MAXPAGENUM)
                {
                    Log.LocalInfoWriteline("Max Page Over Error, Count=" + this._pageinfos.Count.ToString() + ", Add=" + ewi.PageInfos.Count.ToString());
                    MessageBox.Show(EasyPrint_Common.MBOX_PAGEOVER, EasyPrint_Common.STRING_AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                //文档
                EP_ImageMgrDocInfo docinfo = new EP_ImageMgrDocInfo(documentname, jobid, eoj, ewi);
                // Pages refer to their document by this list position. This class only ever
                // appends to _docinfos.
                int docindex = this._docinfos.Count;
                this._docinfos.Add(docinfo);

                //Page
                lock (this._pageinfos)
                {
                    EP_ImageMgrPageInfo pageinfo;
                    DEVMODE_PAPERSIZE devpapersize;
                    foreach (EPD_EMFWriter_EWI_PAGEINFO tewi in ewi.PageInfos)
                    {
                        pageinfo = new EP_ImageMgrPageInfo(tewi, docindex);
                        // HashID is 1-based and counts pages in both the live and the deleted
                        // lists, so the first page ever received gets 1.
                        pageinfo.HashID = this._pageinfos.Count + this._deletepageinfos.Count + 1;  //外部接口是从1开始
                        devpapersize = pageinfo.PageInfo.PaperSize;

                        //页面方向，报纸类型列表
                        if (pageinfo.HashID == 1)
                        {
                            //页面方向
                            this._pageorientation = pageinfo.IsLandscape ? EP_PageOrientationType.Landscape : EP_PageOrientationType.Portrait;
                            this.OnPageOrientationChangedEvent(new PageOrientationChangedEventArgs(this._pageorientation));

                            //首次报纸类型
                            System.Drawing.Printing.PaperSize papersize = new System.Drawing.Printing.PaperSize();
                            // DEVMODE sizes are in tenths of a millimetre, while PaperSize uses
                            // hundredths of an inch. The factor 100/254 converts between them, and
                            // integer division truncates, so 2100 becomes 826.
                            this._epengine.GetPrinterPaperSize((short)pageinfo.PageInfo.PaperSize, pageinfo.PageInfo.PaperWidth * 100 / 254, pageinfo.PageInfo.PaperLength * 100 / 254,
                                pageinfo.PageInfo.FormName, out papersize);

                            this._paperTypes.Add(devpapersize, papersize);
                            this.OnPagePaperTypesChangedEvent(new PagePaperTypesChangedEventArgs(this._paperTypes));
                        }
                        else
                        {
                            //混载方向
                            EP_PageOrientationType ori = pageinfo.IsLandscape ? EP_PageOrientationType.Landscape : EP_PageOrientationType.Portrait;
                            // Once the orientation is mixed it stays mixed. The first page that
                            // differs turns Portrait into Mix_Portrait and Landscape into
                            // Mix_Landscape, so the mixed value still records the first page's
                            // orientation.
                            if (ori != this._pageorientation && this._pageorientation != EP_PageOrientationType.Mix_Portrait
                                && this._pageorientation != EP_PageOrientationType.Mix_Landscape)
                            {
                                this._pageorientation = this._pageorientation == EP_PageOrientationType.Portrait ? EP_PageOrientationType.Mix_Portrait : EP_PageOrientationType.Mix_Landscape;
                                this.OnPageOrientationChangedEvent(new PageOrientationChangedEventArgs(this._pageorientation));
                            }

                            //混载报纸类型
                            if (this._paperTypes.ContainsKey(devpapersize) == false)
                            {
                                System.Drawing.Printing.PaperSize papersize = new System.Drawing.Printing.PaperSize();
                                this._epengine.GetPrinterPaperSize((short)pageinfo.PageInfo.PaperSize, pageinfo.PageInfo.PaperWidth * 100 / 254, pageinfo.PageInfo.PaperLength * 100 / 254,
                                    pageinfo.PageInfo.FormName, out papersize);
                                this._paperTypes.Add(devpapersize, papersize);
                                this.OnPagePaperTypesChangedEvent(new PagePaperTypesChangedEventArgs(this._paperTypes));
                            }
                        }


                        // Pages are appended in received order after any existing pages, including
                        // after pages that were reordered.
                        this._pageinfos.Add(pageinfo);
                        Log.LocalInfoWriteline("[Pagenum]=" + pageinfo.Page.ToString());
                        Log.LocalInfoWriteline("[PageOrientation]=" + this._pageorientation.ToString());
                        Log.LocalInfoWriteline("[DEVMODE.PAPERSIZE]=" + devpapersize.ToString());
                    }
                }

                // The refresh comes before ImageAddedEvent, so listeners observe the new totals.
                this._IsNeedChangeImage = true;      //强制更新画面
                this.UpdateImages();

                this.OnImageAddedEvent(new ImageAddedEventArgs(documentname, jobid, eoj, ewi));
            }
        }

        /// <summary>
        /// 逻辑处理--删除Page
        /// </summary>
        /// <param name="jobid"></param>
        /// <param name="page"></param>
        private void DeletePage(string jobid, int page)
        {
            // Resolves the job and page to a list position before removing the page.
            int index = this.IndexOfPageInfo(jobid, page);

            lock (this._pageinfos)
            {
                // Only pages that have an EMF file are kept for restore. Pages with an empty
                // EmfFile are dropped for good.
                if (string.Compare(this._pageinfos[index].EmfFile, string.Empty) != 0)
                {
                    //临时存储
                    this._deletepageinfos.AddLast(this._pageinfos[index]);
                }

                // Removing the page shifts the later pages, so HasMorePages, PrintPage and
                // TotalPage change after the refresh.
                this._pageinfos.Remove(this._pageinfos[index]);
            }

            this._IsNeedChangeImage = true;      //强制更新画面
            this.UpdateImages();
        }

        /// <summary>
        /// 逻辑处理--恢复全部Page
        /// </summary>
        private void RestoreAllPage()
        {
            lock (this._pageinfos)
            {
                // Restored pages are appended at the end in the order they were deleted. They do
                // not return to their former positions.
                foreach (EP_ImageMgrPageInfo pageinfo in this._deletepageinfos)
                {
                    this._pageinfos.Add(pageinfo);
                }

                this._deletepageinfos.Clear();
            }

            this._IsNeedChangeImage = true;      //强制更新画面
            this.UpdateImages();
        }

        /// <summary>
        /// 逻辑处理--Page移动
        /// </summary>
        /// <param name="sourcejobid"></param>
        /// <param name="sourcepage"></param>
        /// <param name="targetjobid"></param>
        /// <param name="targetpage"></param>
        /// <param name="isBefore"></param>
        private void MovePage(string sourcejobid, int sourcepage, string targetjobid, int targetpage, bool isBefore)
        {
            Log.LocalInfoWriteline("SourceJOBID=" + sourcejobid + "SourcePage" + sourcepage.ToString());
            Log.LocalInfoWriteline("targetjobid=" + targetjobid + "targetpage" + targetpage.ToString());
            Log.LocalInfoWriteline("IsBefore=" + isBefore.ToString());

            // Always a move rather than a copy. The force flag is set only when the move actually
            // happens.
            MoveOrCopyPageEngine(sourcejobid, sourcepage, targetjobid, targetpage, isBefore, true);

            // Not forced here: an ignored move triggers ImageChanged only when the indexes differ
            // or an earlier force is still pending.
            this.UpdateImages();
        }

        /// <summary>
        /// 逻辑处理--设置有效页
        /// </summary>
        /// <param name="jobid"></param>
        /// <param name="page"></param>
        /// <param name="isValid"></param>
        private void SetValidPage(string jobid, int page, bool isValid)
        {
            // Maps the checkbox's job id and page number to the page's current list position.
            int index = this.IndexOfPageInfo(jobid, page);

            bool IsChange = false;

            lock (this._pageinfos)
            {
                //改变选中框状态
                if (this._pageinfos[index].IsPrint != isValid)
                {
                    this._pageinfos[index].IsPrint = isValid;
                    IsChange = true;
                }
            }

            //选中框发生变化
            if (IsChange)
            {
                Log.LocalInfoWriteline("JobID=" + jobid + ", Page=" + page + ", IsValid=" + isValid.ToString());

                // The no-print preview flag follows the page only when it is the selected one.
                // Unchecking another page leaves the preview mode alone.
                if (this._selectindex == index)
                {
                    //预览页不变
                    this._isNoprintPage = !isValid;             //如果非法，该页不打印...空白也不要打印                   
                }
                this._IsNeedChangeImage = true;
                // Clamps the selection before the refresh recounts sheets and indexes.
                this.ChkValidSelectIndex();
                this.UpdateImages();
            }
        }

        /// <summary>
        /// 逻辑处理--插入空白页
        /// </summary>
        /// <param name="targetjobid"></param>
        /// <param name="targetpage"></param>
        /// <param name="blankjobid"></param>
        /// <param name="blankpage"></param>
        private void InsertBlankPage(string targetjobid, int targetpage, string blankjobid, int blankpage)
        {
            Log.PublicInfoWriteline("TargetJobID=" + targetjobid + "TargetPage=" + targetpage);

            // The target must exist, otherwise nothing is inserted and no refresh occurs.
            int index = this.IndexOfPageInfo(targetjobid, targetpage);

            if (index >= 0 && index < this._pageinfos.Count)
            {
                lock (this._pageinfos)
                {
                    EP_ImageMgrPageInfo pageinfo;

                    //取得空白页jobid
                    int docindex = IndexOfDocInfo(blankjobid);

                    //取得空白来源页信息(按docindex查找)
                    EP_ImageMgrPageInfo sourcepageinfo = null;

                    foreach (EP_ImageMgrPageInfo s_pageinfo in this._pageinfos)
                    {
                        if (s_pageinfo.DocInfoIndex == docindex)
                        {
                            sourcepageinfo = s_pageinfo;
                            break;
                        }
                    }
                    if (sourcepageinfo == null)
                    {
                        // The list cannot be empty here, because the target index was found.
                        sourcepageinfo = this._pageinfos[0];
                    }

                    //取得空白页PageInfo
                    pageinfo = sourcepageinfo.GetBlankPageInfo();

                    //因为个数问题做重新编页
                    pageinfo.Page = blankpage;

                    // Inserting at the target's index places the blank before the target and
                    // shifts the target one position later.
                    this._pageinfos.Insert(index, pageinfo);
                }

                this._IsNeedChangeImage = true;      //强制更新画面
                this.UpdateImages();
            }
        }

        #endregion

        #region 辅助函数

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            this._selectindex = 0;
            this._printpage = 0;
            this._totalpages = 0;
            this._oldimageindexies = new List<int>();
            this._docinfos = new List<EP_ImageMgrDocInfo>();
            this._pageinfos = new List<EP_ImageMgrPageInfo>();
            this._IsNeedChangeImage = false;
            // Orientation stays Portrait until the first page arrives and sets it.
            this._pageorientation = EP_PageOrientationType.Portrait;    //页面方向初始化为Portrait
            this._paperTypes = new Dictionary<DEVMODE_PAPERSIZE, System.Drawing.Printing.PaperSize>();      //报纸类型初始化
            // Deleted pages are held here until RestoreAllPage moves them back.
            this._deletepageinfos = new LinkedList<EP_ImageMgrPageInfo>();    //删除Page初始化
            this._isNoprintPage = false;
            this._selectedpagelist = new LinkedList<int>();
        }

        /// <summary>
        /// 有效页内修正
        /// </summary>
        private void ChkValidSelectIndex()
        {
            // Any out-of-range selection falls back to 0. With an empty list, 0 is still out of
            // range, and later lookups simply find nothing.
            if (this._selectindex < 0 || this._selectindex >= this._pageinfos.Count)
            {
                this._selectindex = 0;
            }
        }

        /// <summary>
        /// 设置打印页
        /// </summary>
        /// <param name="index">文档中的指定页</param>
        private void SetPageInfoIndex(int index)
        {
            // Out-of-range positions, including -1 from a failed lookup, are ignored without a
            // refresh.
            if (index >= 0 && this._pageinfos.Count > index)
            {
                this._selectindex = index;
                this._IsNeedChangeImage = true;      //强制更新画面
                this.ChkValidSelectIndex();
                this.UpdateImages();
            }
        }

        /// <summary>
        /// 取得文档List的index值
        /// </summary>
        /// <param name="jobid"></param>
        /// <returns></returns>
        private int IndexOfDocInfo(string jobid)
        {
            // Returns the position of the first document with this job id, or -1. With duplicate
            // job ids, the earliest document wins.
            int index = 0;
            bool IsGet = false;
            foreach (EP_ImageMgrDocInfo docinfo in this._docinfos)
            {
                //查找匹配文档
                if (string.Compare(docinfo.JobID, jobid) == 0)
                {
                    IsGet = true;
                    break;
                }
                index++;
            }

            if (!IsGet)
            {
                index = -1;
            }
            return index;
        }

        /// <summary>
        /// 取得页列表的index值
        /// </summary>
        /// <param name="jobid"></param>
        /// <param name="page">真正页码</param>
        /// <returns></returns>
        private int IndexOfPageInfo(string jobid, int page)
        {
            // Returns the list position of the first page with this document and page number,
            // counting unprinted pages too, or -1 when the job or the page is unknown.
            int index = 0;
            int docindex = this.IndexOfDocInfo(jobid);
            bool IsGet = false;

            if (docindex != -1)
            {
                foreach (EP_ImageMgrPageInfo pageinfo in this._pageinfos)
                {
                    //查找匹配页
                    if (pageinfo.DocInfoIndex == docindex && pageinfo.Page == page)
                    {
                        IsGet = true;
                        break;
                    }
                    index++;
                }
            }

            if (!IsGet)
            {
                index = -1;
            }
            return index;
        }

        /// <summary>
        /// Page移动/拷贝共通
        /// </summary>
        /// <param name="sourcejobid"></param>
        /// <param name="sourcepage"></param>
        /// <param name="targetjobid"></param>
        /// <param name="targetpage"></param>
        /// <param name="isBefore"></param>
        /// <param name="isMove"></param>
        private void MoveOrCopyPageEngine(string sourcejobid, int sourcepage, string targetjobid, int targetpage, bool isBefore, bool isMove)
        {
            //取得sourceindex位置对应的画面(已考虑删除的Page)
            int sourceindex = this.IndexOfPageInfo(sourcejobid, sourcepage);
            //取得targetindex位置对应的画面(已考虑删除的Page)
            int targetindex = this.IndexOfPageInfo(targetjobid, targetpage);
            // Both pages must exist and be different pages, otherwise the call does nothing.
            if (sourceindex > -1 && sourceindex < this._pageinfos.Count && targetindex > -1 && targetindex < this._pageinfos.Count && sourceindex != targetindex)
            {
                // The page references are captured first because removing the source shifts later
                // positions. The target is then found again with IndexOf: with source at 1 and
                // target at 3, the target sits at 2 after removal.
                EP_ImageMgrPageInfo sour = this._pageinfos[sourceindex];
                EP_ImageMgrPageInfo targ = this._pageinfos[targetindex];

                lock (this._pageinfos)
                {
                    if (isMove)
                    {
                        // When the source is not removed, the same page object ends up in the list
                        // twice.
                        this._pageinfos.Remove(sour);
                    }
                    if (isBefore)
                    {
                        this._pageinfos.Insert(this._pageinfos.IndexOf(targ), sour);
                    }
                    else
                    {
                        this._pageinfos.Insert(this._pageinfos.IndexOf(targ) + 1, sour);
                    }
                }

                this._IsNeedChangeImage = true;      //强制更新画面
            }
        }

        /// <summary>
        /// 获取画面索引
        /// </summary>
        /// <param name="page">页位置</param>
        /// <returns></returns>
        private void GetImageIndexies(int page, EP_PrintEngine.DrawType drawtype, out List<int> imageindexies)
        {
            // Returns the list positions shown on the given 1-based sheet. Nothing is returned for
            // an out-of-range sheet.
            imageindexies = new List<int>();

            //无效页
            if (this._isNoprintPage && drawtype == EP_PrintEngine.DrawType.Preview)
            {
                //预览时返回无效页画面索引
                imageindexies.Add(this._selectindex);
                return;
            }

            int realpage = 0;    //实际Page页码
            int nowpage_start = 0;    //预览画面起始页码
            int nowpage_end = 0;      //预览画面结束页码
            // Number of pages per sheet, taken from the engine at call time.
            int nupsheet = this._epengine.NupSheet;
            bool stopflag = false;    //退出循环标志

            //Booklet不需要查询
            if (this._epengine.LayoutPrint != EP_LayoutPrintType.Booklet)
            {
                //查找打印有效Page
                for (int index = 0; index < this._pageinfos.Count; index++)
                {
                    if (this._pageinfos[index].IsPrint)
                    {
                        realpage++;

                        //计算实际Page对应页面起始页码
                        if (realpage % nupsheet == 1 || nupsheet == 1)
                        {
                            nowpage_start++;
                        }

                        // After the match, nowpage_start is reset to 0 as a marker. Later
                        // printable pages that do not open a sheet keep it at 0 and are added, and
                        // the next sheet start raises it to 1 and ends the scan.
                        if (stopflag)
                        {
                            //对于跨页Page全部添加画面
                            if (nowpage_start == 0)
                            {
                                imageindexies.Add(index);
                            }
                            else
                            {
                                break;
                            }
                        }
                        else if (nowpage_start == page)
                        {
                            stopflag = true;
                            imageindexies.Add(index);
                            nowpage_start = 0;             //同一画面内后续Page的退出条件
                        }
                    }
                }
            }

            //预览时返回打印控制画面索引
            if (drawtype == EP_PrintEngine.DrawType.Preview)
            {
                //Booklet
                if (this._epengine.LayoutPrint == EP_LayoutPrintType.Booklet)
                {
                    //所有Page的index
                    //查找打印有效Page
                    for (int index = 0; index < this._pageinfos.Count; index++)
                    {
                        // In booklet preview, each printable page is its own page. The counter
                        // starts at 0 because the block above was skipped.
                        if (this._pageinfos[index].IsPrint)
                        {
                            nowpage_start++;

                            if (nowpage_start == page)
                            {
                                //实际Page序号修正
                                this._pageinfos[index].PrintPage = nowpage_start;

                                imageindexies.Add(index);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 计算总画面数--打印或预览
        /// </summary>
        private void ChkTotalPages()
        {
            // Recounts sheets and re-derives the sheet holding the selected page. Both values feed
            // PageChanged.
            int realpage = 0;    //实际Page页码
            int nowpage_start = 0;    //预览画面起始页码
            int nupsheet = this._epengine.NupSheet;         //每张纸迭代页数
            if (this._epengine.LayoutPrint == EP_LayoutPrintType.Booklet)
            {
                // Booklet layout counts every printable page separately, which
                // GetPageInfos_Booklet and HasMorePages then group into blocks of four.
                nupsheet = 1;
            }

            bool IsChangePage = false;

            //查找打印有效Page
            for (int index = 0; index < this._pageinfos.Count; index++)
            {
                if (this._pageinfos[index].IsPrint)
                {
                    realpage++;

                    //计算实际Page对应页面起始页码
                    if (realpage % nupsheet == 1 || nupsheet == 1)
                    {
                        nowpage_start++;
                    }

                    // _printpage follows the sheet that holds the selected page. If that page does
                    // not print, it is never counted and _printpage keeps its previous value.
                    if (this._selectindex == index && this._printpage != nowpage_start)
                    {
                        IsChangePage = true;
                        this._printpage = nowpage_start;
                    }
                }
            }

            //计算所有页面数及当前页
            if (nowpage_start != this._totalpages)
            {
                this._totalpages = nowpage_start;
                IsChangePage = true;
            }

            if (IsChangePage)
            {
                // Only one event is raised, even when both the current sheet and the total
                // changed.
                this.OnPageChangedEvent(new PageChangedEventArgs(this._printpage, this._totalpages));
            }
        }

        /// <summary>
        /// 强制更新画面
        /// </summary>
        private void UpdateImages()
        {
            // Must run first so that _printpage is current before it is mapped to indexes.
            this.ChkTotalPages();

            List<int> imageindexies;
            // The lookup always uses Preview mode, because this refresh drives the on-screen
            // preview.
            this.GetImageIndexies(this._printpage, EP_PrintEngine.DrawType.Preview, out imageindexies);
            //画面索引发生变化or强制更新
            if (this.IsNeedUpdate(this._oldimageindexies, imageindexies))
            {
                //备份老的画面索引
                this._oldimageindexies.Clear();
                // Keeps a copy of the indexes so that the next call compares against this state
                // and not a list changed later.
                foreach (int index in imageindexies)
                {
                    this._oldimageindexies.Add(index);
                }

                //画面刷新事件
                this.OnImageChangedEvent(new ImageChangedEventArgs(this.PreviewMode, this._isNoprintPage));
            }
        }

        /// <summary>
        /// 是否需要刷新画面
        /// </summary>
        /// <param name="oldindexies">老的画面索引</param>
        /// <param name="nowindexies">新的画面索引</param>
        /// <returns></returns>
        private bool IsNeedUpdate(List<int> oldindexies, List<int> nowindexies)
        {
            // A pending force, or a different number of indexes, always means an update. Otherwise
            // the two lists are compared position by position.
            bool IsNeedUpdate = true;
            if (!this._IsNeedChangeImage && oldindexies.Count == nowindexies.Count)
            {
                IsNeedUpdate = false;
                for (int i = 0; i < oldindexies.Count; i++)
                {
                    if (oldindexies[i] != nowindexies[i])
                    {
                        IsNeedUpdate = true;
                        break;
                    }
                }
            }

            // Reporting an update consumes the force flag, so each force produces exactly one
            // ImageChanged. When no update is needed, the flag is already false.
            if (IsNeedUpdate)
            {
                this._IsNeedChangeImage = false;
            }

            return IsNeedUpdate;
        }

        #endregion
    }
}
