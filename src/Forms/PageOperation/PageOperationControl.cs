/*
 * Shows the pages of spooled print jobs as a checkable ListView and lets the user reorder, rotate,
 * cut and paste, delete, restore and insert blank pages, raising one event for each kind of change
 * so the host can apply it. Each row keeps six texts by position: node text, job ID, document
 * path, page number, blank flag and rotation, and every helper reads them by index. Icons are
 * cached in ImageList_PageIcon under keys built from the job ID or blank tag, then a rotation
 * suffix, then a cut suffix, so the key builders must match the order in which AddPageList and
 * AddBlankNode register images. Each insertion or removal sets the _compare sorter, edits the
 * items, calls Sort and then clears the sorter. Cut rows live in _cutitemlist and deleted rows in
 * _deletedpagelist, and the Enabled flags of the context menu items double as guards for the
 * keyboard shortcuts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;
using System.Security.Permissions;
using System.IO;
using System.Runtime.InteropServices;

using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PageOperation
{
    /// <summary>ページ操作部のユーザコントロールクラス</summary>
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    public partial class PageOperationControl : UserControl
    {

        #region <定数/変数>

        /// <summary>削除ページリスト</summary>
        private LinkedList<ListViewItem> _deletedpagelist;

        /// <summary>ページ操作リストビューを管理する構造体</summary>
        private ListViewItemComparer _compare;

        /// <summary>切り取りページリスト</summary>
        private LinkedList<ListViewItem> _cutitemlist;

        /// <summary>チェックが入っているページの色</summary>
        private Color _checkColor;

        /// <summary>チェックが入っていないページの色</summary>
        private Color _nocheckColor;

        /// <summary>最終行</summary>
        private ListViewItem _lastitem;

        /// <summary>最終行表示状態</summary>
        private bool _isLastItemViewed;

        #endregion

        #region <パブリックプロパティ>

        #endregion

        #region <パブリックイベント>

        /// <summary>ページノード情報変更時に発生するイベント</summary>
        public event PageNodeSelectedChangedEventHandler PageNodeSelectedChangedEvent;

        /// <summary>ページノード情報変更(回転)時に発生するイベント</summary>
        public event PageNodeRotateChangedEventHandler PageNodeRotateChangedEvent;

        /// <summary>ページノード情報変更(移動)時に発生するイベント</summary>
        public event PageNodeLocationChangedEventHandler PageNodeLocationChangedEvent;

        /// <summary>ページノード情報変更(印刷有無)時に発生するイベント</summary>
        public event PageNodeCheckBoxChangedEventHandler PageNodeCheckBoxChangedEvent;

        /// <summary>ページノード情報変更(ブランクの挿入)時に発生するイベント</summary>
        public event PageNodeBlankInsertedEventHandler PageNodeBlankInsertedEvent;

        /// <summary>ページノード情報変更(ページの削除)時に発生するイベント</summary>
        public event PageNodeDeletedEventHandler PageNodeDeletedEvent;

        /// <summary>ページノード情報変更(ページの復帰)時に発生するイベント</summary>
        public event PageNodeRestoredEventHandler PageNodeRestoredEvent;


        #endregion

        #region <プロテクテッドメソッド>

        /// <summary>ページノード情報変更時にページノード情報変更イベントを発生させる</summary>
        /// <param name="e">ページノード情報変更</param>
        protected virtual void OnPageNodeSelectedChanged(PageNodeSelectedChangedEventArgs e)
        {
            // The event is raised only when at least one handler is attached; with none attached
            // the list still changes but nobody is told.
            if (this.PageNodeSelectedChangedEvent != null)
            {
                this.PageNodeSelectedChangedEvent(this, e);
            }
        }

        /// <summary>ページノード情報変更(回転)時にページノード情報変更イベントを発生させる</summary>
        /// <param name="e">ページノード情報変更(回転)</param>
        protected virtual void OnPageNodeRotateChangedEvent(PageNodeRotateChangedEventArgs e)
        {
            // Raised by the three rotate menu handlers after every selected row has been turned,
            // so handlers already see the new rotation text in column 5.
            if (this.PageNodeRotateChangedEvent != null)
            {
                this.PageNodeRotateChangedEvent(this, e);
            }
        }

        /// <summary>ページノード情報変更(移動)時にページノード情報変更イベントを発生させる</summary>
        /// <param name="e">ページノード情報変更(移動)</param>
        protected virtual void OnPageNodeLocationChangedEvent(PageNodeLocationChangedEventArgs e)
        {
            // Raised by PastePages and the drop handler after the clones are in place and the
            // sorter has been cleared.
            if (this.PageNodeLocationChangedEvent != null)
            {
                this.PageNodeLocationChangedEvent(this, e);
            }
        }

        /// <summary>ページノード情報変更(印刷有無)時にページノード情報変更イベントを発生させる</summary>
        /// <param name="e">ページノード情報変更(印刷有無)</param>
        protected virtual void OnPageNodeCheckBoxChangedEvent(PageNodeCheckBoxChangedEventArgs e)
        {
            // Raised from ItemCheck, before the ListView commits the new state, so handlers must
            // read the flag in the args rather than the row's Checked property.
            if (this.PageNodeCheckBoxChangedEvent != null)
            {
                this.PageNodeCheckBoxChangedEvent(this, e);
            }
        }

        /// <summary>ページノード情報変更(ブランクの挿入)時にページノード情報変更イベントを発生させる</summary>
        /// <param name="e">ページノード情報変更(ブランクの挿入)</param>
        protected virtual void OnPageNodeBlankInsertedEvent(PageNodeBlankInsertedEventArgs e)
        {
            // Raised after the blank row has been inserted and sorted, but before it is checked
            // and selected.
            if (this.PageNodeBlankInsertedEvent != null)
            {
                this.PageNodeBlankInsertedEvent(this, e);
            }
        }

        /// <summary>ページノード情報変更(ページの削除)時にページノード情報変更イベントを発生させる</summary>
        /// <param name="e">ページノード情報変更(ページの削除)</param>
        protected virtual void OnPageNodeDeletedEvent(PageNodeDeletedEventArgs e)
        {
            // Raised once per delete with every removed row, blank pages included, after those
            // rows have left the ListView.
            if (this.PageNodeDeletedEvent != null)
            {
                this.PageNodeDeletedEvent(this, e);
            }
        }

        /// <summary>ページノード情報変更(ページの復帰)時にページノード情報変更イベントを発生させる</summary>
        /// <param name="e">ページノード情報変更(ページの復帰)</param>
        protected virtual void OnPageNodeRestoredEvent(PageNodeRestoredEventArgs e)
        {
            // The args carry no pages; handlers only learn that the kept deleted pages have been
            // appended to the end of the list.
            if (this.PageNodeRestoredEvent != null)
            {
                this.PageNodeRestoredEvent(this, e);
            }
        }

        /// <summary>ページ操作部にリストビューアイテムを追加する。</summary>
        /// <param name="jobid">JobID</param>
        /// <param name="documentname">DocumentName</param>
        /// <param name="pageinfos">ページ情報リスト</param>
        private void AddPageList(string jobid, string documentname, List<Modules.EMFWriter.EPD_EMFWriter_EWI_PAGEINFO> pageinfos)
        {
            // All list and image work is wrapped in one delegate so that it runs on the control's
            // UI thread; either branch below runs it synchronously, so the rows exist once this
            // method returns.
            MethodInvoker ivk;
            ivk = new MethodInvoker(
                delegate()
                {
                    // リスト・表示用イメージ作成処理
                    string _displayrootnodename = string.Empty;
                    // Fallback extension used for the icon lookup when the document name cannot be
                    // parsed as a path; a successful FileInfo replaces it with CODE_ASTERISK
                    // followed by the real extension.
                    string _extension = EasyPrint_Common.EP_DatExt;
                    System.Drawing.Icon _jobicon = null;

                    try
                    {
                        // FileInfo throws for an empty or malformed name, which sends control to
                        // the catch below; otherwise only the file name part is displayed.
                        System.IO.FileInfo _fi = new System.IO.FileInfo(documentname);

                        _displayrootnodename = _fi.Name;
                        _extension = EasyPrint_Common.CODE_ASTERISK + _fi.Extension;
                    }
                    catch
                    {
                        // An empty document name gets the no-title caption, and any other name
                        // that FileInfo rejected is displayed unchanged.
                        if (string.Compare(documentname, string.Empty) == 0)
                        {
                            _displayrootnodename = EasyPrint_Common.STRING_PRINTJOBNoTitle;
                        }
                        else
                        {
                            _displayrootnodename = documentname;
                        }
                    }

                    // Icons are cached per job ID. The first batch of pages for a job builds all
                    // eight variants (plain, right, left and invert, each with a faded cut copy),
                    // and later batches of the same job reuse them.
                    int _imgindex = ImageList_PageIcon.Images.IndexOfKey(jobid);
                    // アイコンのリストに該当しない場合
                    if (_imgindex < 0)
                    {
                        // イメージのリストに追加
                        _jobicon = WIN32API.GetIcon(_extension, true);

                        // 通常ページのイメージを追加
                        ImageList_PageIcon.Images.Add(jobid, _jobicon);
                        // 切り取りページのイメージを追加
                        ImageList_PageIcon.Images.Add(jobid + EasyPrint_Common.CutImageString, GetCutImage(_jobicon.ToBitmap()));

                        // 右回転ページのイメージを追加
                        Bitmap _rightimage = _jobicon.ToBitmap();
                        // Rotate90FlipNone turns the icon clockwise to match the right-rotation
                        // key; the cut copy is made from the rotated bitmap so the faded icon
                        // points the same way.
                        _rightimage.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipNone);
                        ImageList_PageIcon.Images.Add(jobid + EasyPrint_Common.RotateRightImageString, _rightimage);
                        ImageList_PageIcon.Images.Add(jobid + EasyPrint_Common.RotateRightImageString + EasyPrint_Common.CutImageString, GetCutImage(_rightimage));
                        // 左回転ページのイメージを追加
                        Bitmap _leftimage = _jobicon.ToBitmap();
                        // Rotate270FlipNone is a quarter turn counter-clockwise and serves the
                        // left-rotation key.
                        _leftimage.RotateFlip(System.Drawing.RotateFlipType.Rotate270FlipNone);
                        ImageList_PageIcon.Images.Add(jobid + EasyPrint_Common.RotateLeftImageString, _leftimage);
                        ImageList_PageIcon.Images.Add(jobid + EasyPrint_Common.RotateLeftImageString + EasyPrint_Common.CutImageString, GetCutImage(_leftimage));
                        // 上下反転ページのイメージを追加
                        Bitmap _flipimage = _jobicon.ToBitmap();
                        // A half turn serves the invert key. GetImageIndex and GetCutImageIndex
                        // append these same suffixes in the same order: job key, then rotation,
                        // then cut.
                        _flipimage.RotateFlip(System.Drawing.RotateFlipType.Rotate180FlipNone);
                        ImageList_PageIcon.Images.Add(jobid + EasyPrint_Common.InvertImageString, _flipimage);
                        ImageList_PageIcon.Images.Add(jobid + EasyPrint_Common.InvertImageString + EasyPrint_Common.CutImageString, GetCutImage(_flipimage));

                        // The index is read again after the adds because ImageList indices follow
                        // insertion order; new rows always start with the plain, unrotated icon.
                        _imgindex = ImageList_PageIcon.Images.IndexOfKey(jobid);
                    }

                    // リストに追加
                    System.Collections.Generic.List<ListViewItem> _addlists = new List<ListViewItem>();
                    // One row is built per page info, in the order the list gives them.
                    foreach (Modules.EMFWriter.EPD_EMFWriter_EWI_PAGEINFO _pageinfo in pageinfos)
                    {
                        int _pageno = (int)_pageinfo.PageNo;
                        System.Text.StringBuilder _nodebuilder = new System.Text.StringBuilder();
                        _nodebuilder.Append(_pageno.ToString());
                        _nodebuilder.Append(EasyPrint_Common.STRING_PAGENODEBEFORE);
                        // Trailing CODE_ENDSTRING characters are trimmed from the display name
                        // before it is wrapped, so page 3 of report.txt reads 3,
                        // STRING_PAGENODEBEFORE, report.txt, STRING_PAGENODEAFTER joined together.
                        _nodebuilder.Append(_displayrootnodename.TrimEnd(EasyPrint_Common.CODE_ENDSTRING));
                        _nodebuilder.Append(EasyPrint_Common.STRING_PAGENODEAFTER);
                        string _nodetext = _nodebuilder.ToString();
                        int _angle = 0;

                        // This column order is the layout every other method indexes into: 0 node
                        // text, 1 job ID, 2 document name, 3 page number, 4 blank flag ("False"
                        // for real pages), 5 rotation number, starting at 0.
                        string[] _temparray = new string[] { _nodetext, jobid, documentname, _pageno.ToString(), false.ToString(), _angle.ToString() };
                        ListViewItem _addlist = new ListViewItem(_temparray, _imgindex);
                        // ページは常にチェックが入っている状態にする
                        _addlist.Checked = true;
                        _addlist.Selected = false;
                        _addlists.Add(_addlist);
                    }

                    // リスト追記
                    ListView_PageOperation.SuspendLayout();
                    // AddRange appends the whole batch in one call. When
                    // ListView_PageOperation_ImageAddedEvent calls this, the _compare sorter is
                    // already set, and that caller's Sort settles the order afterwards.
                    ListView_PageOperation.Items.AddRange(_addlists.ToArray());
                    ListView_PageOperation.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                    ListView_PageOperation.ResumeLayout();
                });

            // InvokeRequired is true when this runs off the UI thread; Invoke then blocks until
            // the delegate has finished on the UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(ivk);
            }
            else
            {
                ivk.Invoke();
            }
        }

        /// <summary>
        /// ブランクページを挿入する。
        /// </summary>
        /// <param name="targetnode">アンカー位置</param>
        /// <returns>挿入ノード</returns>
        private ListViewItem AddBlankNode(ListViewItem targetnode)
        {
            // Stays null when the anchor lacks the six-column layout, and callers receive that
            // null as the result.
            ListViewItem _blanknode = null;
            MethodInvoker ivk;
            ivk = new MethodInvoker(
                delegate()
                {
                    // リストを取り直し
                    bool _parseresult = false;
                    // Only a row with the full six columns can supply the job ID and path that the
                    // blank copies.
                    if (targetnode.SubItems.Count >= 6)
                    {
                        _parseresult = true;
                    }

                    if (_parseresult)
                    {
                        ListView_PageOperation.SuspendLayout();

                        // ブランクページのリスト追加
                        string _jobid = targetnode.SubItems[1].Text;
                        // The blank inherits the anchor's job ID and document path, but its icon
                        // comes from the blank tag because column 4 is set to True.
                        string _fullpath = targetnode.SubItems[2].Text;

                        string _blankpagename = EasyPrint_Common.STRING_BlankPage;

                        string _blankstatus;
                        bool _isblank = true;
                        _blankstatus = _isblank.ToString();

                        string _blanktag = EasyPrint_Common.STRING_BlankPage;
                        // The new page number is one past every page the control knows about,
                        // listed or deleted. For example, with 10 rows and 2 deleted pages the
                        // blank is numbered 13.
                        string _pageno = (ListView_PageOperation.Items.Count + _deletedpagelist.Count + 1).ToString();

                        int _imageindex;
                        // Blank icons share one cache under the blank tag. On first use they are
                        // built from the embedded blank-page resource, with the same eight
                        // variants as job icons.
                        _imageindex = ImageList_PageIcon.Images.IndexOfKey(_blanktag);
                        if (_imageindex < 0)
                        {
                            System.Drawing.Icon _jobicon = Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Properties.Resources.blankpage;
                            // 通常ページのイメージを追加
                            ImageList_PageIcon.Images.Add(_blanktag, _jobicon);
                            // 切り取りページのイメージを追加
                            ImageList_PageIcon.Images.Add(_blanktag + EasyPrint_Common.CutImageString, GetCutImage(_jobicon.ToBitmap()));

                            // 右回転ページのイメージを追加
                            Bitmap _rightimage = _jobicon.ToBitmap();
                            _rightimage.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipNone);
                            ImageList_PageIcon.Images.Add(_blanktag + EasyPrint_Common.RotateRightImageString, _rightimage);
                            ImageList_PageIcon.Images.Add(_blanktag + EasyPrint_Common.RotateRightImageString + EasyPrint_Common.CutImageString, GetCutImage(_rightimage));
                            // 左回転ページのイメージを追加
                            Bitmap _leftimage = _jobicon.ToBitmap();
                            _leftimage.RotateFlip(System.Drawing.RotateFlipType.Rotate270FlipNone);
                            ImageList_PageIcon.Images.Add(_blanktag + EasyPrint_Common.RotateLeftImageString, _leftimage);
                            ImageList_PageIcon.Images.Add(_blanktag + EasyPrint_Common.RotateLeftImageString + EasyPrint_Common.CutImageString, GetCutImage(_leftimage));
                            // 上下反転ページのイメージを追加
                            Bitmap _flipimage = _jobicon.ToBitmap();
                            _flipimage.RotateFlip(System.Drawing.RotateFlipType.Rotate180FlipNone);
                            ImageList_PageIcon.Images.Add(_blanktag + EasyPrint_Common.InvertImageString, _flipimage);
                            ImageList_PageIcon.Images.Add(_blanktag + EasyPrint_Common.InvertImageString + EasyPrint_Common.CutImageString, GetCutImage(_flipimage));

                            _imageindex = ImageList_PageIcon.Images.IndexOfKey(_blanktag);
                        }

                        int _angle = 0;

                        // Same six-column layout as AddPageList, with True in the blank column and
                        // rotation 0. The new item starts unchecked and is checked by the caller.
                        string[] _temparray = new string[] { _blankpagename, _jobid, _fullpath, _pageno, _blankstatus, _angle.ToString() };
                        _blanknode = new ListViewItem(_temparray, _imageindex);

                        // ブランクページを挿入する
                        ListView_PageOperation.Items.Insert(targetnode.Index, _blanknode);

                        ListView_PageOperation.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);

                        ListView_PageOperation.ResumeLayout();
                    }
                });

            if (this.InvokeRequired)
            {
                this.Invoke(ivk);
            }
            else
            {
                ivk.Invoke();
            }

            // Reading the captured result here works because Invoke and the direct call both run
            // the delegate to completion before returning.
            return _blanknode;
        }

        /// <summary>
        /// カットページをページ操作部から削除し、ページ操作部の削除リストに保持する。
        /// </summary>
        private void DeletePages()
        {
            System.Windows.Forms.MethodInvoker ivk;
            ivk = new System.Windows.Forms.MethodInvoker(
                delegate()
                {
                    // Nothing happens, not even the confirmation, when no row is selected. Cancel
                    // in the dialog also leaves everything untouched.
                    if (ListView_PageOperation.SelectedItems.Count > 0)
                    {
                        DialogResult _result;
                        _result = MessageBox.Show(EasyPrint_Common.MBOX_PAGEDELETE, EasyPrint_Common.STRING_AppTitle,
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                        if (_result == DialogResult.OK)
                        {
                            ListView_PageOperation.SuspendLayout();

                            // The sorter stays set across the removals and is cleared after Sort,
                            // the same pattern the insertion paths use.
                            ListView_PageOperation.ListViewItemSorter = _compare;

                            // 削除リストに追加
                            LinkedList<ListViewItem> _deletenodes = new LinkedList<ListViewItem>();
                            // Two fallbacks decide the selection after deletion. _focusitem_front
                            // is the nearest unselected checked row; _focusitem_behind is the
                            // first unselected row met during the search.
                            ListViewItem _focusitem_front = null;
                            ListViewItem _focusitem_behind = null;
                            // Only the first selected row's position anchors the search; the
                            // backward scan starts just above it.
                            int _firstselectedindex = ListView_PageOperation.SelectedItems[0].Index;

                            // 選択位置から前のページノードを取得
                            for (int _index = _firstselectedindex - 1; _index >= 0; _index--)
                            {
                                ListViewItem _listitem = ListView_PageOperation.Items[_index];

                                if (!_listitem.Selected)
                                {
                                    if (_focusitem_behind == null)
                                    {
                                        _focusitem_behind = _listitem;
                                    }

                                    // Example: rows 0 to 5, rows 2 and 3 selected, row 1 unchecked
                                    // and row 0 checked. This scan sets _focusitem_behind to row 1
                                    // and _focusitem_front to row 0, so the forward scan is
                                    // skipped.
                                    if (_listitem.Checked)
                                    {
                                        _focusitem_front = _listitem;
                                        break;
                                    }
                                }
                            }

                            // The search continues below the first selected row only when no
                            // checked row lies above it. Selected rows are skipped in both
                            // directions, and a behind item already found above is kept.
                            if (_focusitem_front == null)
                            {
                                // 選択位置から後ろのページノードを取得
                                for (int _index = _firstselectedindex + 1; _index < ListView_PageOperation.Items.Count; _index++)
                                {
                                    ListViewItem _listitem = ListView_PageOperation.Items[_index];

                                    if (!_listitem.Selected)
                                    {
                                        if (_focusitem_behind == null)
                                        {
                                            _focusitem_behind = _listitem;
                                        }

                                        if (_listitem.Checked)
                                        {
                                            _focusitem_front = _listitem;
                                            break;
                                        }
                                    }
                                }
                            }

                            // Each selected row is handled in turn: it leaves the cut list if it
                            // was cut, is unchecked, is recorded for the event and is removed from
                            // the ListView.
                            foreach (ListViewItem _deleteitem in ListView_PageOperation.SelectedItems)
                            {
                                ListViewItem _compareitem = null;
                                string _selecteditem_nodetext = _deleteitem.SubItems[0].Text;
                                string _selecteditem_jobid = _deleteitem.SubItems[1].Text;

                                // 切り取りリストに存在するかチェック
                                foreach (ListViewItem _cutitem in _cutitemlist)
                                {
                                    string _cutitem_nodetext = _cutitem.SubItems[0].Text;
                                    string _cutitem_jobid = _cutitem.SubItems[1].Text;

                                    // Cut entries are matched by job ID and node text rather than
                                    // by reference. The matched entry gets its normal icon back
                                    // before it leaves the cut list.
                                    if (string.Compare(_selecteditem_jobid, _cutitem_jobid) == 0 && string.Compare(_selecteditem_nodetext, _cutitem_nodetext) == 0)
                                    {
                                        int _cutimageidx = GetImageIndex(_cutitem);
                                        if (_cutimageidx >= 0)
                                        {
                                            _cutitem.ImageIndex = _cutimageidx;
                                        }

                                        _compareitem = _cutitem;
                                        break;
                                    }
                                }

                                if (_compareitem != null)
                                {
                                    _cutitemlist.Remove(_compareitem);
                                    _compareitem = null;

                                    // Once the last cut page has been deleted there is nothing to
                                    // paste, so the menus return to the uncut state.
                                    if (_cutitemlist.Count == 0)
                                    {
                                        // 貼り付け不可
                                        MenuItem_Cut.Enabled = true;
                                        MenuItem_Paste.Enabled = false;
                                    }
                                }

                                // 削除ページはチェックを外す
                                _deleteitem.Checked = false;
                                // 削除リストに追加
                                _deletenodes.AddLast(_deleteitem);
                                // リストから削除
                                ListView_PageOperation.Items.Remove(_deleteitem);

                                // 削除ページリストにも追加する
                                bool _isblank = false;
                                // Blank pages are reported in the deleted event but not kept in
                                // _deletedpagelist, so Restore never brings them back. A row with
                                // fewer than six columns, or with an unparsable flag, counts as a
                                // real page.
                                if (_deleteitem.SubItems.Count >= 6 &&
                                    !bool.TryParse(_deleteitem.SubItems[4].Text, out _isblank))
                                {
                                    _isblank = false;
                                }

                                if (!_isblank)
                                {
                                    _deletedpagelist.AddLast(_deleteitem);
                                }
                            }

                            // Sorting with _compare set keeps the remaining rows ordered by their
                            // index before the sorter is cleared.
                            ListView_PageOperation.Sort();
                            ListView_PageOperation.ListViewItemSorter = null;

                            // The event fires before the new selection is set, so the
                            // selection-changed notification caused by the lines below follows the
                            // delete notification.
                            this.OnPageNodeDeletedEvent(new PageNodeDeletedEventArgs(_deletenodes));

                            // Selection prefers the checked neighbour. If only unchecked rows
                            // remain, the first unselected row met is used; with no rows left,
                            // nothing is selected.
                            if (_focusitem_front != null)
                            {
                                _focusitem_front.Selected = true;
                            }
                            else if (_focusitem_behind != null)
                            {
                                _focusitem_behind.Selected = true;
                            }

                            // Restore is enabled only when a non-blank page was kept, so deleting
                            // only blanks leaves the menu as it was.
                            if (_deletedpagelist.Count > 0)
                            {
                                // 復帰メニューを有効化
                                MenuItem_Restore.Enabled = true;
                            }

                            ListView_PageOperation.ResumeLayout();
                        }
                    }
                });

            if (this.InvokeRequired)
            {
                this.Invoke(ivk);
            }
            else
            {
                ivk.Invoke();
            }
        }

        /// <summary>
        /// 選択ページを切り取り状態にする。
        /// </summary>
        private void CutPages()
        {
            // The menu click and Ctrl+X both come here, and the Cut menu's Enabled flag is the
            // guard, so a keyboard cut is refused whenever the menu would be greyed out.
            if (MenuItem_Cut.Enabled && ListView_PageOperation.SelectedItems.Count > 0)
            {
                // Cut is disabled here, and SelectedIndexChanged keeps it disabled while
                // _cutitemlist is not empty, so a second cut is not started over a pending one
                // through the menu.
                this.MenuItem_Cut.Enabled = false;
                this.ListView_PageOperation.SuspendLayout();
                // 切り取りページの状態を元に戻す。
                int _imageindex = 0;
                // Any earlier cut rows get their normal icon back before the list is replaced.
                foreach (ListViewItem _listitem in this._cutitemlist)
                {
                    _imageindex = GetImageIndex(_listitem);
                    if (_imageindex >= 0)
                    {
                        _listitem.ImageIndex = _imageindex;
                    }
                }
                this._cutitemlist.Clear();

                // 選択ページを切り取り状態にする
                foreach (ListViewItem _listitem in this.ListView_PageOperation.SelectedItems)
                {
                    // Cut rows keep their place in the list; only their icon changes to the faded
                    // variant for their job and rotation. A missing key (-1) leaves the icon
                    // unchanged.
                    _imageindex = GetCutImageIndex(_listitem);
                    if (_imageindex >= 0)
                    {
                        _listitem.ImageIndex = _imageindex;
                    }
                    _cutitemlist.AddLast(_listitem);
                }

                this.MenuItem_Paste.Enabled = true;
                this.ListView_PageOperation.ResumeLayout();
            }
        }

        /// <summary>
        /// 切り取りページを選択位置に貼り付ける。
        /// </summary>
        private void PastePages()
        {
            // Paste needs both the enabled menu and a non-empty cut list. The menu is disabled at
            // once, and Cut is re-enabled at the end whatever happens in between.
            if (MenuItem_Paste.Enabled && _cutitemlist.Count > 0)
            {
                this.MenuItem_Paste.Enabled = false;

                // Without a selection there is no anchor, so the cut rows keep their faded icons
                // and stay in _cutitemlist.
                if (this.ListView_PageOperation.SelectedItems.Count > 0)
                {
                    // 選択ページに切り取りページが含まれていないかをチェックする。
                    bool _isvalidanchor = true;
                    ListViewItem _lastselecteditem = null;
                    // The anchor is the first selected row, in selection order, that is not itself
                    // cut. If every selected row is cut, the loop ends with _isvalidanchor false
                    // and nothing moves.
                    foreach (ListViewItem _item in this.ListView_PageOperation.SelectedItems)
                    {
                        _lastselecteditem = _item;
                        _isvalidanchor = true;
                        foreach (ListViewItem _cutitem in this._cutitemlist)
                        {
                            // 切り取りページが含まれていた場合は挿入不可
                            if (_cutitem == _item)
                            {
                                _isvalidanchor = false;
                                break;
                            }
                        }

                        // 挿入可能な場合はループを抜ける
                        if (_isvalidanchor)
                        {
                            break;
                        }
                    }

                    if (_isvalidanchor)
                    {
                        // 選択を解除
                        _lastselecteditem.Selected = false;
                        // 切り取りリストから移動ページリストを作成する
                        this.ListView_PageOperation.SuspendLayout();
                        this.ListView_PageOperation.ListViewItemSorter = this._compare;
                        int _insertcounter = 0;
                        ListViewItem _firstpasteitem = null;
                        // Each cut row is cloned, the clone is inserted just before the anchor,
                        // and the original is removed, so the pages arrive above the anchor in cut
                        // order. Example: rows A B C D E, B cut, E the anchor. B' goes in at index
                        // 4, giving A B C D B' E, and removing B leaves A C D B' E.
                        foreach (ListViewItem _sourceitem in this._cutitemlist)
                        {
                            ListViewItem _moveitem = (ListViewItem)_sourceitem.Clone();
                            if (_insertcounter == 0)
                            {
                                _firstpasteitem = _moveitem;
                                // Only the clones after the first are selected here. The first is
                                // selected and focused after the event, which leaves the whole
                                // pasted block selected.
                                _moveitem.Selected = false;
                            }
                            else
                            {
                                _moveitem.Selected = true;
                            }

                            _insertcounter++;
                            // The clone gets the normal icon worked out from its source's columns,
                            // which drops the faded cut look.
                            _moveitem.ImageIndex = GetImageIndex(_sourceitem);

                            // 該当ページを移動する
                            this.ListView_PageOperation.Items.Insert(this.ListView_PageOperation.Items.IndexOf(_lastselecteditem), _moveitem);
                            this.ListView_PageOperation.Items.Remove(_sourceitem);
                        }
                        this.ListView_PageOperation.Sort();
                        this.ListView_PageOperation.ListViewItemSorter = null;

                        // イベント発生
                        this.OnPageNodeLocationChangedEvent(
                                new PageNodeLocationChangedEventArgs(
                                    this._cutitemlist, _lastselecteditem, DragDropEffects.Move, true));
                        // Cleared only after the location event, whose args were built from this
                        // list of original rows, which have already been removed.
                        this._cutitemlist.Clear();

                        // 貼り付けしたページをフォーカスをあてる
                        if (_firstpasteitem != null)
                        {
                            _firstpasteitem.Focused = true;
                            _firstpasteitem.Selected = true;
                        }

                        this.ListView_PageOperation.ResumeLayout();
                    }
                }

                // Reached on every paste that passed the first check, including the cases where
                // nothing was moved.
                this.MenuItem_Cut.Enabled = true;
            }
        }

        /// <summary>
        /// マスク画像を作成する。
        /// </summary>
        /// <param name="maskbmp">マスク画像</param>
        /// <returns>マスク画像</returns>
        private Bitmap GetIconMask(Bitmap maskbmp)
        {
            // Turns every pixel that is not exactly transparent black (ARGB 0,0,0,0) into opaque
            // white. It works in place and returns the same bitmap, so callers must pass a copy
            // they can afford to alter.
            int _width = maskbmp.Width;
            int _height = maskbmp.Height;

            Rectangle _lockarea = new Rectangle(0, 0, _width, _height);   // 領域を作る
                                                                          // 1ピクセルあたり32bitの指定でロック
            BitmapData _lockedData = maskbmp.LockBits(_lockarea, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);

            // 先頭アドレスを取得する
            IntPtr _ptrToBitmap = _lockedData.Scan0;

            // Stride is the byte length of one row and can exceed width times 4. Rows are
            // addressed with the stride and pixels within a row at 4 bytes each; for row 2, column
            // 3 with a 64-byte stride, the offset is 2*64 + 3*4 = 140.
            int _linewidth = _lockedData.Stride;
            int _size = _linewidth * _height;                            // バイト数を取得する
            byte[] _byteInfo = new byte[_size];
            // The whole locked buffer is copied into a managed array, edited there, and copied
            // back before UnlockBits.
            System.Runtime.InteropServices.Marshal.Copy(_ptrToBitmap, _byteInfo, 0, _size);

            // Only this exact value is left alone; a pixel with zero alpha but any colour bits set
            // still compares unequal and is turned white.
            Color _Transcolor = Color.FromArgb(0, 0, 0, 0);          // 透明色の生成
                                                                      // アイコンの下地の色を白く(見えなくする)
            byte _Transalpha = Color.White.A;
            byte _Transred = Color.White.R;
            byte _Transgreen = Color.White.G;
            byte _Transblue = Color.White.B;
            // ロック範囲を回す
            for (int _heightcounter = 0; _heightcounter < _height; _heightcounter++)
            {
                // 垂直方向の位置を計算
                int _linepos = _linewidth * _heightcounter;

                // 横方向に回す
                for (int _widthcounter = 0; _widthcounter < _width; _widthcounter++)
                {
                    // ピクセルの横方向の位置を計算
                    int _pixelpos = _linepos + _widthcounter * 4;
                    // ピクセルはB,G,R,Aの順に並んでいる
                    Color _targetPixColor = Color.FromArgb((int)_byteInfo[_pixelpos + 3], (int)_byteInfo[_pixelpos + 2], (int)_byteInfo[_pixelpos + 1], (int)_byteInfo[_pixelpos]);
                    // 透明部分と黒い部分
                    if (_targetPixColor != _Transcolor)
                    {
                        // 透明以外を白くする
                        _byteInfo[_pixelpos + 3] = _Transalpha;
                        _byteInfo[_pixelpos + 2] = _Transred;
                        _byteInfo[_pixelpos + 1] = _Transgreen;
                        _byteInfo[_pixelpos] = _Transblue;
                    }
                }
            }

            // The edits reach the bitmap only through this copy back, which must happen while the
            // bits are still locked and Scan0 is valid.
            System.Runtime.InteropServices.Marshal.Copy(_byteInfo, 0, _ptrToBitmap, _size);

            maskbmp.UnlockBits(_lockedData);


            return maskbmp;
        }

        /// <summary>
        /// アイコンの半透明画像を作成する。
        /// </summary>
        /// <param name="bmp">アイコン</param>
        /// <returns>半透明アイコン</returns>
        private Bitmap GetCutImage(Bitmap bmp)
        {
            // Builds the faded icon for cut pages: the white silhouette from GetIconMask, then the
            // original drawn over it at half alpha. Two clones are taken because GetIconMask
            // overwrites its input.
            Bitmap _srcimg = (Bitmap)bmp.Clone();
            // GetIconMask edits _srcimg in place and returns it, so _maskimg and _srcimg are the
            // same bitmap object.
            Bitmap _maskimg = GetIconMask(_srcimg);
            Bitmap _destimg = (Bitmap)bmp.Clone();
            // The result is a new 32-bit ARGB bitmap that is handed to the caller; everything else
            // created here is disposed before returning.
            Bitmap _compimg = new Bitmap(_destimg.Width, _destimg.Height, PixelFormat.Format32bppArgb);
            Graphics _comgra = Graphics.FromImage(_compimg);

            // イメージを画像（画面）から取り除く
            _comgra.Clear(Color.Transparent);
            // マスク画像をコピー
            _comgra.DrawImage(_maskimg, new Rectangle(0, 0, _maskimg.Width, _maskimg.Height));

            // 色の割合の設定
            ColorMatrix _colormatrix = new ColorMatrix();
            _colormatrix.Matrix00 = 1.0F;  // 変更する色を決める　Red 
            _colormatrix.Matrix11 = 1.0F;  // 変更する色を決める　Green
            _colormatrix.Matrix22 = 1.0F;  // 変更する色を決める　Blue
            // The matrix is the identity except that alpha is scaled by 0.5. An opaque pixel is
            // drawn at about half strength, so an opaque black pixel over the white mask comes out
            // near mid grey, roughly 128 per channel.
            _colormatrix.Matrix33 = 0.5F;  // 透明度
            _colormatrix.Matrix44 = 1.0F;  // ガンマ値

            // 画像の属性値
            ImageAttributes _ia = new ImageAttributes();
            // 属性値の設定
            _ia.SetColorMatrix(_colormatrix);

            // 画像（画面）に対して色を付ける
            _comgra.DrawImage(_destimg, new Rectangle(0, 0, _destimg.Width, _destimg.Height), 0, 0, _destimg.Width, _destimg.Height, GraphicsUnit.Pixel, _ia);

            // Only _compimg survives; the clones, graphics and attributes are released here.
            _maskimg.Dispose();
            _destimg.Dispose();
            _comgra.Dispose();
            _srcimg.Dispose();
            _ia.Dispose();

            return _compimg;
        }

        /// <summary>
        /// 対象のアイテムを左回転する。
        /// </summary>
        /// <param name="item">対象アイテム</param>
        private void DoLeftRotation(ListViewItem item)
        {
            if (item != null && item.SubItems.Count >= 6)
            {
                // Column 5 holds the rotation as the unsigned number of a RotateType value.
                // uint.Parse throws if that text is not a non-negative number.
                EP_ImageMgrPageInfo.RotateType _currenttype =
                            (EP_ImageMgrPageInfo.RotateType)uint.Parse(item.SubItems[5].Text);

                // Left rotation steps none → left90 → invert → right90 → none. A value outside
                // these four passes through unchanged.
                switch (_currenttype)
                {
                    case EP_ImageMgrPageInfo.RotateType.none:
                        _currenttype = EP_ImageMgrPageInfo.RotateType.left90;
                        break;
                    case EP_ImageMgrPageInfo.RotateType.right90:
                        _currenttype = EP_ImageMgrPageInfo.RotateType.none;
                        break;
                    case EP_ImageMgrPageInfo.RotateType.invert:
                        _currenttype = EP_ImageMgrPageInfo.RotateType.right90;
                        break;
                    case EP_ImageMgrPageInfo.RotateType.left90:
                        _currenttype = EP_ImageMgrPageInfo.RotateType.invert;
                        break;
                }

                // After the new state is written back, the icon is picked again, so rows still
                // waiting to be pasted keep their faded look.
                item.SubItems[5].Text = ((uint)_currenttype).ToString();
                if (IsCutItem(item))
                {
                    item.ImageIndex = GetCutImageIndex(item);
                }
                else
                {
                    item.ImageIndex = GetImageIndex(item);
                }
            }
        }

        /// <summary>
        /// 対象のアイテムを右回転する。
        /// </summary>
        /// <param name="item">対象アイテム</param>
        private void DoRightRotation(ListViewItem item)
        {
            if (item != null && item.SubItems.Count >= 6)
            {
                EP_ImageMgrPageInfo.RotateType _currenttype =
                            (EP_ImageMgrPageInfo.RotateType)uint.Parse(item.SubItems[5].Text);

                // Right rotation steps the other way, none → right90 → invert → left90 → none, so
                // one right turn undoes one left turn.
                switch (_currenttype)
                {
                    case EP_ImageMgrPageInfo.RotateType.none:
                        _currenttype = EP_ImageMgrPageInfo.RotateType.right90;
                        break;
                    case EP_ImageMgrPageInfo.RotateType.right90:
                        _currenttype = EP_ImageMgrPageInfo.RotateType.invert;
                        break;
                    case EP_ImageMgrPageInfo.RotateType.invert:
                        _currenttype = EP_ImageMgrPageInfo.RotateType.left90;
                        break;
                    case EP_ImageMgrPageInfo.RotateType.left90:
                        _currenttype = EP_ImageMgrPageInfo.RotateType.none;
                        break;
                }

                item.SubItems[5].Text = ((uint)_currenttype).ToString();
                if (IsCutItem(item))
                {
                    item.ImageIndex = GetCutImageIndex(item);
                }
                else
                {
                    item.ImageIndex = GetImageIndex(item);
                }
            }
        }

        /// <summary>
        /// 対象のアイテムを上下反転する。
        /// </summary>
        /// <param name="item">対象アイテム</param>
        private void DoInvertRotation(ListViewItem item)
        {
            if (item != null && item.SubItems.Count >= 6)
            {
                EP_ImageMgrPageInfo.RotateType _currenttype =
                            (EP_ImageMgrPageInfo.RotateType)uint.Parse(item.SubItems[5].Text);

                // Inverting undoes itself: none and invert swap, as do right90 and left90, so
                // applying it twice returns the row to where it started.
                switch (_currenttype)
                {
                    case EP_ImageMgrPageInfo.RotateType.none:
                        _currenttype = EP_ImageMgrPageInfo.RotateType.invert;
                        break;
                    case EP_ImageMgrPageInfo.RotateType.right90:
                        _currenttype = EP_ImageMgrPageInfo.RotateType.left90;
                        break;
                    case EP_ImageMgrPageInfo.RotateType.invert:
                        _currenttype = EP_ImageMgrPageInfo.RotateType.none;
                        break;
                    case EP_ImageMgrPageInfo.RotateType.left90:
                        _currenttype = EP_ImageMgrPageInfo.RotateType.right90;
                        break;
                }

                item.SubItems[5].Text = ((uint)_currenttype).ToString();
                if (IsCutItem(item))
                {
                    item.ImageIndex = GetCutImageIndex(item);
                }
                else
                {
                    item.ImageIndex = GetImageIndex(item);
                }
            }
        }

        /// <summary>
        /// ドロップ用( ListView_PageOperation_DragDrop )の空きスペースに
        /// ドロップされた場合に使用する一時リストビューアイテム
        /// </summary>
        /// <param name="target">挿入アンカー位置</param>
        /// <param name="image_index">ラストページのイメージインデックス</param>
        /// <returns>ラストアイテム</returns>
        private ListViewItem GetLastNode(ListViewItem target, int image_index)
        {
            // The placeholder is built once per drag. While _isLastItemViewed is true, or when
            // target is null, the previously built _lastitem is returned.
            if (target != null && !_isLastItemViewed)
            {
                // ページ操作部に最終行を表示中とする
                _isLastItemViewed = true;

                string _jobid = target.SubItems[1].Text;
                string _fullpath = target.SubItems[2].Text;
                string _endednodename = EasyPrint_Common.STRING_LASTPAGE;
                // int.Parse and bool.Parse throw if the target's page or blank column is not in
                // the expected form.
                int _pageno = int.Parse(target.SubItems[3].Text);
                bool _isblank = bool.Parse(target.SubItems[4].Text);
                string _angletext = target.SubItems[5].Text;

                // The placeholder copies job, path, page number and rotation from the target, but
                // carries STRING_LASTPAGE as its text and False as its blank flag. It uses the
                // image index passed in and is checked exactly when the target is.
                string[] _temparray = new string[] { _endednodename, _jobid, _fullpath, _pageno.ToString(), false.ToString(), _angletext };
                this._lastitem = new ListViewItem(_temparray, image_index);
                this._lastitem.Checked = target.Checked;
            }

            return this._lastitem;
        }

        /// <summary>
        /// カット画像のインデックスを取得する。
        /// </summary>
        /// <param name="item">リストビューアイテム</param>
        /// <returns>カット画像のインデックス</returns>
        private int GetCutImageIndex(ListViewItem item)
        {
            // Returns -1 for null or short rows, and IndexOfKey also gives -1 when the built key
            // is not cached. CutPages and the cancel paths check for this; the rotation methods
            // assign the result directly.
            int _ret = -1;

            if (item != null && item.SubItems.Count >= 6)
            {
                string _jobid = item.SubItems[1].Text;
                bool _isblank = bool.Parse(item.SubItems[4].Text);
                EP_ImageMgrPageInfo.RotateType _angletype =
                            (EP_ImageMgrPageInfo.RotateType)uint.Parse(item.SubItems[5].Text);

                // Blank rows use the shared blank tag even though they carry their anchor's job
                // ID. For example, a blank turned left and cut looks up the blank tag, then
                // RotateLeftImageString, then CutImageString.
                string _key = _isblank ? EasyPrint_Common.STRING_BlankPage : _jobid;

                switch (_angletype)
                {
                    case EP_ImageMgrPageInfo.RotateType.left90:
                        _key += EasyPrint_Common.RotateLeftImageString;
                        break;
                    case EP_ImageMgrPageInfo.RotateType.right90:
                        _key += EasyPrint_Common.RotateRightImageString;
                        break;
                    case EP_ImageMgrPageInfo.RotateType.invert:
                        _key += EasyPrint_Common.InvertImageString;
                        break;
                    default:
                        break;
                }

                // The cut suffix always comes last, matching the keys that AddPageList and
                // AddBlankNode register.
                _key += EasyPrint_Common.CutImageString;

                _ret = ImageList_PageIcon.Images.IndexOfKey(_key);
            }

            return _ret;
        }

        /// <summary>
        /// イメージのインデックスを取得する。
        /// </summary>
        /// <param name="item">リストビューアイテム</param>
        /// <returns>イメージのインデックス</returns>
        private int GetImageIndex(ListViewItem item)
        {
            int _ret = -1;

            if (item != null && item.SubItems.Count >= 6)
            {
                string _jobid = item.SubItems[1].Text;
                bool _isblank = bool.Parse(item.SubItems[4].Text);
                EP_ImageMgrPageInfo.RotateType _angletype =
                            (EP_ImageMgrPageInfo.RotateType)uint.Parse(item.SubItems[5].Text);

                // Same key as GetCutImageIndex without the cut suffix. A rotation of none adds
                // nothing, giving the plain job or blank key.
                string _key = _isblank ? EasyPrint_Common.STRING_BlankPage : _jobid;

                switch (_angletype)
                {
                    case EP_ImageMgrPageInfo.RotateType.left90:
                        _key += EasyPrint_Common.RotateLeftImageString;
                        break;
                    case EP_ImageMgrPageInfo.RotateType.right90:
                        _key += EasyPrint_Common.RotateRightImageString;
                        break;
                    case EP_ImageMgrPageInfo.RotateType.invert:
                        _key += EasyPrint_Common.InvertImageString;
                        break;
                    default:
                        break;
                }


                _ret = ImageList_PageIcon.Images.IndexOfKey(_key);
            }

            return _ret;
        }

        /// <summary>
        /// ページが切り取りページかを返す。
        /// </summary>
        /// <param name="item">対象ページ</param>
        /// <returns>ページが切り取りページか</returns>
        private bool IsCutItem(ListViewItem item)
        {
            bool _ret = false;
            // Membership is tested by reference, unlike DeletePages, which matches cut rows by job
            // ID and node text.
            if (_cutitemlist.Contains(item))
            {
                _ret = true;
            }

            return _ret;
        }

        #endregion

        #region <パブリックメソッド>

        /// <summary>イメージ追加時にページ操作部へページを追加する</summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イメージ追加情報</param>
        public void ListView_PageOperation_ImageAddedEvent(object sender, ImageAddedEventArgs e)
        {
            Log.StartLocalMethod("PageOperation_ImageAddedEvent", null);
            Log.LocalInfoWriteline("DocumentName=" + e.DocumentName + ",JobID=" + e.JobID);

            string _documentname = e.DocumentName;
            string _jobid = e.JobID;
            Modules.EMFWriter.EPD_EMFWriter_EWI _ewi = e.EWI;

            // The sorter is set before AddPageList and cleared after the selection loop, so the
            // new rows go through the same sort as other insertions.
            ListView_PageOperation.ListViewItemSorter = _compare;
            AddPageList(_jobid, _documentname, _ewi.PageInfos);

            if (_ewi.PageInfos.Count > 0)
            {
                int _firstpageno = (int)_ewi.PageInfos[0].PageNo;
                int _pageno = 0;
                // Rows of this job are found by their icon: only unrotated, uncut rows of the job
                // carry the plain job icon index. Among them, the row whose page number equals the
                // first page info's number is chosen.
                int _imgindex = ImageList_PageIcon.Images.IndexOfKey(_jobid);

                // 追加したジョブの先頭ページを選択する
                foreach (ListViewItem _item in ListView_PageOperation.Items)
                {
                    if (_item.SubItems.Count >= 6 && _imgindex == _item.ImageIndex)
                    {
                        _pageno = int.Parse(_item.SubItems[3].Text);
                        if (_pageno == _firstpageno)
                        {
                            ListView_PageOperation.SuspendLayout();
                            // Every other selection is cleared first, so only the new page ends
                            // selected. Selecting it raises SelectedIndexChanged and, through it,
                            // the selected-page event.
                            foreach (ListViewItem _selecteditem in ListView_PageOperation.SelectedItems)
                            {
                                _selecteditem.Selected = false;
                            }
                            ListView_PageOperation.ResumeLayout();

                            _item.Selected = true;
                            _item.EnsureVisible();
                            break;
                        }
                    }
                }
            }

            ListView_PageOperation.Sort();
            ListView_PageOperation.ListViewItemSorter = null;

            Log.EndLocalMethod("PageOperation_ImageAddedEvent", null);
        }

        #endregion

        #region <イベントハンドラ>

        /// <summary>ページのドロップ時の処理</summary>
        private void ListView_PageOperation_DragDrop(object sender, DragEventArgs e)
        {
            // Only a LinkedList<ListViewItem>, as built by ListView_PageOperation_ItemDrag, is
            // accepted; any other data is refused with DragDropEffects.None.
            if (e.Data.GetDataPresent(typeof(LinkedList<ListViewItem>)))
            {
                Log.StartLocalMethod("PageOperation_DragDrop", null);
                ListView_PageOperation.SuspendLayout();
                try
                {
                    try
                    {
                        LinkedList<ListViewItem> _dragitems = (LinkedList<ListViewItem>)e.Data.GetData(typeof(LinkedList<ListViewItem>));
                        // The drag coordinates are screen coordinates and must be converted to the
                        // list's client area before GetItemAt.
                        Point _clientpoint = ListView_PageOperation.PointToClient(new Point(e.X, e.Y));
                        ListViewItem _targetitem = ListView_PageOperation.GetItemAt(_clientpoint.X, _clientpoint.Y);

                        // ドロップ先がドラッグページに含まれていないかをチェックする
                        bool _isvalidtarget = true;
                        // Dropping onto one of the dragged rows is refused. ItemDrag then receives
                        // None and keeps the originals in place.
                        foreach (ListViewItem _dragitem in _dragitems)
                        {
                            if (_dragitem == _targetitem)
                            {
                                _isvalidtarget = false;
                                break;
                            }
                        }

                        if (_isvalidtarget)
                        {
                            // 最終行にドロップされた場合は最後のページの後ろに挿入する
                            bool _islastitem = false;
                            // A drop on the placeholder row means after the last page: the target
                            // becomes the row just above it, and the insert index moves one
                            // further. With pages at 0 to 4 and the placeholder at 5, the target
                            // is row 4 and the clones go in from index 5.
                            if (_isLastItemViewed && _lastitem == _targetitem)
                            {
                                _islastitem = true;
                                _targetitem = ListView_PageOperation.Items[_lastitem.Index - 1];
                            }

                            _targetitem.Selected = false;
                            ListView_PageOperation.ListViewItemSorter = _compare;

                            int _insertindex = ListView_PageOperation.Items.IndexOf(_targetitem);
                            if (_islastitem)
                            {
                                _insertindex++;
                            }

                            int _insertcounter = 0;
                            ListViewItem _firstdropitem = null;
                            // Clones are inserted in drag order at consecutive indices starting at
                            // the target, which pushes the target below them. The originals stay
                            // until ItemDrag removes them after DoDragDrop returns.
                            foreach (ListViewItem _sourceitem in _dragitems)
                            {
                                ListViewItem _moveitem = (ListViewItem)_sourceitem.Clone();
                                ListView_PageOperation.Items.Insert(_insertindex + _insertcounter, _moveitem);
                                if (_insertcounter == 0)
                                {
                                    _firstdropitem = _moveitem;
                                    _moveitem.Selected = false;
                                }
                                else
                                {
                                    _moveitem.Selected = true;
                                }

                                _insertcounter++;
                            }

                            ListView_PageOperation.Sort();
                            // After the sorter is cleared, the location event follows. Its final
                            // flag is false only for drops on the placeholder, which marks that
                            // the pages went after the target rather than before it.
                            ListView_PageOperation.ListViewItemSorter = null;

                            // イベント発生
                            this.OnPageNodeLocationChangedEvent(
                                    new PageNodeLocationChangedEventArgs(
                                        _dragitems, _targetitem, e.Effect, !_islastitem));

                            // ドロップしたページにフォーカスをあてる
                            if (_firstdropitem != null)
                            {
                                _firstdropitem.Focused = true;
                                _firstdropitem.Selected = true;
                            }
                        }
                        else
                        {
                            // Setting None here becomes the DoDragDrop result seen by ItemDrag, so
                            // no originals are removed.
                            e.Effect = DragDropEffects.None;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are logged and rethrown. The finally block still resumes layout,
                        // but the exit log line is skipped.
                        Log.StackTrace(ex);
                        throw;
                    }
                }
                finally
                {
                    ListView_PageOperation.ResumeLayout();
                }

                Log.EndLocalMethod("PageOperation_DragDrop", null);
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>ページのドラッグ中の処理</summary>
        private void ListView_PageOperation_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(LinkedList<ListViewItem>)))
            {
                // Only a move is offered; a drag source that does not allow Move gets None.
                if ((e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
                {
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }

            // The rest runs only for an acceptable move and also drives autoscroll: selecting a
            // row and calling EnsureVisible brings rows near the edges into view.
            if (e.Effect != DragDropEffects.None)
            {
                ListView _listview = (ListView)sender;
                Point _clientpoint = _listview.PointToClient(new Point(e.X, e.Y));
                ListViewItem _overitem = _listview.GetItemAt(_clientpoint.X, _clientpoint.Y);
                LinkedList<ListViewItem> _dragitems = (LinkedList<ListViewItem>)e.Data.GetData(typeof(LinkedList<ListViewItem>));

                if (_overitem != null)
                {
                    // ドラッグページ上にはドロップ不可
                    foreach (ListViewItem _dragitem in _dragitems)
                    {
                        // Hovering over a dragged row shows None, but the selection and scrolling
                        // below still run.
                        if (_dragitem == _overitem)
                        {
                            e.Effect = DragDropEffects.None;
                            break;
                        }
                    }

                    ListViewItem _selectitem = null;
                    // Within PAGELISTVIEWSCROLLSIZE pixels of the top, the row above the hovered
                    // one is selected, scrolling up by one row per DragOver.
                    if (_clientpoint.Y <= EasyPrint_Common.PAGELISTVIEWSCROLLSIZE)
                    {
                        // 上端付近では前のページを選択してスクロールする
                        if (_overitem.Index > 0)
                        {
                            _selectitem = ListView_PageOperation.Items[_overitem.Index - 1];
                        }
                    }
                    else if (ListView_PageOperation.Height - _clientpoint.Y <= EasyPrint_Common.PAGELISTVIEWSCROLLSIZE * 1.5)
                    {
                        // 下端付近では次のページを選択してスクロールする
                        if (_overitem.Index + 1 < ListView_PageOperation.Items.Count)
                        {
                            // The bottom band is 1.5 times as deep as the top band. Inside it the
                            // next row is selected, or, past the last real row, the placeholder
                            // row is appended once.
                            _selectitem = ListView_PageOperation.Items[_overitem.Index + 1];
                        }
                        else if (!_isLastItemViewed)
                        {
                            // 最終行を追加する
                            int _imageindex = -1;
                            if (_dragitems != null && _dragitems.Count > 0)
                            {
                                // The placeholder takes the first dragged row's icon; with no
                                // dragged rows it gets -1.
                                _imageindex = _dragitems.First.Value.ImageIndex;
                            }
                            _selectitem = GetLastNode(_overitem, _imageindex);
                            // Items.Add puts the placeholder after the real pages. It exists only
                            // while _isLastItemViewed is true, and ItemDrag removes it when the
                            // drag ends.
                            ListView_PageOperation.Items.Add(_selectitem);
                        }
                        else
                        {
                            _selectitem = _overitem;
                        }
                    }
                    else
                    {
                        _selectitem = _overitem;
                    }

                    if (_selectitem != null)
                    {
                        ListView_PageOperation.SuspendLayout();
                        foreach (ListViewItem _selecteditem in _listview.SelectedItems)
                        {
                            // Every other selected row, compared by Index, is deselected before
                            // the chosen row is selected, so exactly one row stays selected.
                            if (_selectitem.Index != _selecteditem.Index)
                            {
                                _selecteditem.Selected = false;
                            }
                        }
                        ListView_PageOperation.ResumeLayout();

                        _selectitem.Selected = true;
                        _selectitem.EnsureVisible();
                    }
                }
                else
                {
                    // Empty space is not a drop target, but the placeholder is appended once so
                    // there is a row to drop on for after the last page. With no rows at all,
                    // nothing is added.
                    e.Effect = DragDropEffects.None;
                    if (!_isLastItemViewed && ListView_PageOperation.Items.Count > 0)
                    {
                        // 最終行を追加する
                        int _imageindex = -1;
                        if (_dragitems != null && _dragitems.Count > 0)
                        {
                            _imageindex = _dragitems.First.Value.ImageIndex;
                        }
                        ListView_PageOperation.Items.Add(GetLastNode(ListView_PageOperation.Items[ListView_PageOperation.Items.Count - 1], _imageindex));
                    }
                }
            }
        }

        /// <summary>ページのドラッグ開始時の処理</summary>
        private void ListView_PageOperation_ItemDrag(object sender, ItemDragEventArgs e)
        {
            Log.StartLocalMethod("PageOperation_ItemDrag", null);

            ListView _listview = (ListView)sender;
            LinkedList<ListViewItem> _dragitems = new LinkedList<ListViewItem>();
            // The selection is copied into the drag data and then cleared, which leaves DragOver
            // free to select target rows during the drag.
            foreach (ListViewItem _item in _listview.SelectedItems)
            {
                _dragitems.AddLast(_item);
                _item.Selected = false;
            }

            _listview.Focus();

            // DoDragDrop blocks until the drop completes or is cancelled, so DragOver and DragDrop
            // run before the lines below; its result is the effect the drop target set.
            DragDropEffects _effect = _listview.DoDragDrop(_dragitems, DragDropEffects.All);

            // 最終行を削除する
            if (_isLastItemViewed)
            {
                _isLastItemViewed = false;
                if (_lastitem != null)
                {
                    ListView_PageOperation.Items.Remove(_lastitem);
                }
            }

            // 移動元のページを削除する
            if ((_effect & DragDropEffects.Move) == DragDropEffects.Move)
            {
                // For a move, the drop handler has already inserted clones, so removing the
                // originals completes it. Any other result leaves the rows unchanged apart from
                // the cleared selection.
                foreach (ListViewItem _item in _dragitems)
                {
                    _listview.Items.Remove(_item);
                }
            }

            Log.EndLocalMethod("PageOperation_ItemDrag", null);
        }

        /// <summary>選択ページ変更時の処理</summary>
        private void ListView_PageOperation_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ListView_PageOperation.SelectedItems.Count > 0)
            {
                // ブランクの挿入は単一選択時のみ可能
                MenuItem_InsertBlank.Enabled = (ListView_PageOperation.SelectedItems.Count == 1);
                MenuItem_RotateLeft.Enabled = true;
                MenuItem_RotateRight.Enabled = true;
                MenuItem_Invert.Enabled = true;
                // While pages are cut, Cut stays off and Paste on. Otherwise Cut is allowed unless
                // every row is selected: with 5 of 5 selected it is off, with 4 of 5 it is on.
                if (_cutitemlist.Count == 0)
                {
                    // 全ページ選択時は切り取り不可
                    MenuItem_Cut.Enabled = (ListView_PageOperation.SelectedItems.Count != ListView_PageOperation.Items.Count);
                    MenuItem_Paste.Enabled = false;
                }
                else
                {
                    MenuItem_Cut.Enabled = false;
                    MenuItem_Paste.Enabled = true;
                }
                MenuItem_Delete.Enabled = true;

                // The event carries every selected row, in selection order.
                LinkedList<ListViewItem> _selectedlist = new LinkedList<ListViewItem>();
                foreach (ListViewItem _item in ListView_PageOperation.SelectedItems)
                {
                    _selectedlist.AddLast(_item);
                }

                // チェックが入っているページを優先して通知する
                ListViewItem _targetitem = ListView_PageOperation.SelectedItems[0];
                // If the first selected row is unchecked, the first checked one in selection order
                // is reported instead. If none is checked, the first selected row is reported.
                if (!_targetitem.Checked)
                {
                    foreach (ListViewItem _item in ListView_PageOperation.SelectedItems)
                    {
                        if (_item.Checked)
                        {
                            _targetitem = _item;
                            break;
                        }
                    }
                }

                string _nodetext = _targetitem.SubItems[0].Text;
                string _jobid = _targetitem.SubItems[1].Text;
                // int.Parse relies on the six-column layout. The placeholder row also meets it
                // because it copies its target's page number.
                int _pageno = int.Parse(_targetitem.SubItems[3].Text);
                this.OnPageNodeSelectedChanged(new PageNodeSelectedChangedEventArgs(_pageno, _jobid, _nodetext, _targetitem.Checked, _selectedlist));
            }
            else
            {
                // With nothing selected, every row-level action is off. Restore is left as it is
                // because it does not depend on the selection.
                MenuItem_InsertBlank.Enabled = false;
                MenuItem_RotateLeft.Enabled = false;
                MenuItem_RotateRight.Enabled = false;
                MenuItem_Invert.Enabled = false;
                MenuItem_Cut.Enabled = false;
                MenuItem_Paste.Enabled = false;
                MenuItem_Delete.Enabled = false;
            }

            ListView_PageOperation.Invalidate();
        }

        /// <summary>マウス押下時の処理</summary>
        private void ListView_PageOperation_MouseDown(object sender, MouseEventArgs e)
        {
            ListView _listview = (ListView)sender;
            // Only clicks on empty space are handled. The focused state is cleared along with the
            // selection, so no row keeps the focus.
            ListViewItem _clickeditem = _listview.GetItemAt(e.X, e.Y);

            // 空きスペースをクリックした場合は選択を解除する
            if (_clickeditem == null)
            {
                foreach (ListViewItem _item in _listview.SelectedItems)
                {
                    _item.Focused = false;
                    _item.Selected = false;
                }
            }
        }

        /// <summary>チェック状態変更時の処理</summary>
        private void ListView_PageOperation_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            ListView_PageOperation.SuspendLayout();

            // ItemCheck fires before Checked changes, so the colour and the event both use
            // e.NewValue: black for checked, grey for unchecked.
            ListViewItem _item = ListView_PageOperation.Items[e.Index];
            if (e.NewValue == CheckState.Unchecked)
            {
                _item.ForeColor = _nocheckColor;
            }
            else
            {
                _item.ForeColor = _checkColor;
            }

            bool _parseresult = false;
            string _nodetext = string.Empty;
            string _jobid = string.Empty;
            int _pageno = 0;
            // Rows without six columns, or with a non-numeric page column, are recoloured but not
            // reported.
            if (_item.SubItems.Count >= 6)
            {
                _nodetext = _item.Text;
                _jobid = _item.SubItems[1].Text;
                _parseresult = int.TryParse(_item.SubItems[3].Text, out _pageno);
            }

            if (_parseresult)
            {
                this.OnPageNodeCheckBoxChangedEvent(new PageNodeCheckBoxChangedEventArgs(_pageno, _jobid, _nodetext, e.NewValue == CheckState.Checked));
            }

            ListView_PageOperation.ResumeLayout();
        }

        /// <summary>ブランクの挿入メニュー選択時の処理</summary>
        private void MenuItem_InsertBlank_Click(object sender, EventArgs e)
        {
            // The limit counts listed and deleted pages together, because deleted pages can come
            // back; cut pages are already among the listed rows. When the total reaches
            // MAXPAGENUM, the message is shown and nothing is inserted.
            if (EasyPrint_Common.MAXPAGENUM <= ListView_PageOperation.Items.Count + _deletedpagelist.Count)
            {
                // 最大ページ数を超える場合は挿入不可
                Log.LocalInfoWriteline("Max Page Over Error, Insert blank page. count=" + ListView_PageOperation.Items.Count.ToString()
                    + "; cut pages=" + _cutitemlist.Count.ToString() + "; delete Pages=" + _deletedpagelist.Count.ToString());
                MessageBox.Show(EasyPrint_Common.MBOX_PAGEOVER, EasyPrint_Common.STRING_AppTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (ListView_PageOperation.SelectedItems.Count > 0)
            {
                // The blank goes in front of the first selected row and pushes it down.
                // SelectedIndexChanged enables this menu only when exactly one row is selected.
                ListViewItem _targetitem = ListView_PageOperation.SelectedItems[0];
                if (_targetitem != null)
                {
                    ListView_PageOperation.ListViewItemSorter = _compare;
                    ListViewItem _blanknode = AddBlankNode(_targetitem);
                    ListView_PageOperation.Sort();
                    ListView_PageOperation.ListViewItemSorter = null;

                    // The event names the anchor and the new row. Only after it is the blank
                    // checked, which passes through ItemCheck and the checkbox event, and the
                    // selection moved onto the blank.
                    this.OnPageNodeBlankInsertedEvent(new PageNodeBlankInsertedEventArgs(_targetitem, _blanknode));

                    _blanknode.Checked = true;
                    _targetitem.Selected = false;
                    _blanknode.Selected = true;
                }
            }
        }

        /// <summary>左回転メニュー選択時の処理</summary>
        private void MenuItem_RotateLeft_Click(object sender, EventArgs e)
        {
            if (ListView_PageOperation.SelectedItems.Count > 0)
            {
                // Every selected row is turned one step. The event carries the direction applied,
                // not each row's resulting rotation, which handlers read from column 5.
                LinkedList<ListViewItem> _rotateitems = new LinkedList<ListViewItem>();
                foreach (ListViewItem _item in ListView_PageOperation.SelectedItems)
                {
                    DoLeftRotation(_item);
                    _rotateitems.AddLast(_item);
                }

                this.OnPageNodeRotateChangedEvent(new PageNodeRotateChangedEventArgs(_rotateitems, EP_ImageMgrPageInfo.RotateType.left90));
            }
        }

        /// <summary>上下反転メニュー選択時の処理</summary>
        private void MenuItem_Invert_Click(object sender, EventArgs e)
        {
            LinkedList<ListViewItem> _rotateitems = new LinkedList<ListViewItem>();
            if (ListView_PageOperation.SelectedItems.Count > 0)
            {
                foreach (ListViewItem _item in ListView_PageOperation.SelectedItems)
                {
                    DoInvertRotation(_item);
                    _rotateitems.AddLast(_item);
                }

                // Same pattern as the left turn, with the invert step applied to each selected
                // row.
                this.OnPageNodeRotateChangedEvent(new PageNodeRotateChangedEventArgs(_rotateitems, EP_ImageMgrPageInfo.RotateType.invert));
            }
        }

        /// <summary>右回転メニュー選択時の処理</summary>
        private void MenuItem_RotateRight_Click(object sender, EventArgs e)
        {
            LinkedList<ListViewItem> _rotateitems = new LinkedList<ListViewItem>();
            if (ListView_PageOperation.SelectedItems.Count > 0)
            {
                foreach (ListViewItem _item in ListView_PageOperation.SelectedItems)
                {
                    DoRightRotation(_item);
                    _rotateitems.AddLast(_item);
                }

                // Same pattern again with the right step; rows already at left90 come back to
                // none.
                this.OnPageNodeRotateChangedEvent(new PageNodeRotateChangedEventArgs(_rotateitems, EP_ImageMgrPageInfo.RotateType.right90));
            }
        }

        /// <summary>切り取りメニュー選択時の処理</summary>
        private void MenuItem_Cut_Click(object sender, EventArgs e)
        {
            CutPages();
        }

        /// <summary>貼り付けメニュー選択時の処理</summary>
        private void MenuItem_Paste_Click(object sender, EventArgs e)
        {
            PastePages();
        }

        /// <summary>キー押下時の処理</summary>
        private void ListView_PageOperation_KeyDown(object sender, KeyEventArgs e)
        {
            // Escキーで切り取りを解除する
            if (e.KeyCode == Keys.Escape && _cutitemlist.Count != 0)
            {
                // A pending cut is dropped: faded icons go back to normal, the cut list is emptied
                // and Cut is available again. No rows move.
                MenuItem_Paste.Enabled = false;
                ListView_PageOperation.SuspendLayout();

                int _imageindex = 0;
                foreach (ListViewItem _listitem in _cutitemlist)
                {
                    _imageindex = GetImageIndex(_listitem);
                    if (_imageindex >= 0)
                    {
                        _listitem.ImageIndex = _imageindex;
                    }
                }
                _cutitemlist.Clear();

                MenuItem_Cut.Enabled = true;
                ListView_PageOperation.ResumeLayout();
            }
        }

        /// <summary>キー解放時の処理</summary>
        private void ListView_PageOperation_KeyUp(object sender, KeyEventArgs e)
        {
            // Shortcuts act on key release. Ctrl+A selects every row, which also turns Cut off
            // through SelectedIndexChanged when nothing is cut.
            if ((e.Modifiers & Keys.Control) == Keys.Control)
            {
                if (e.KeyCode == Keys.A)
                {
                    // 全ページを選択する
                    ListView_PageOperation.SuspendLayout();
                    foreach (ListViewItem _item in ListView_PageOperation.Items)
                    {
                        _item.Selected = true;
                    }
                    ListView_PageOperation.ResumeLayout();
                }
                else if (e.KeyCode == Keys.X)
                {
                    CutPages();
                }
                else if (e.KeyCode == Keys.V)
                {
                    PastePages();
                }
            }
            else if (e.KeyCode == Keys.Delete && ListView_PageOperation.SelectedItems.Count > 0)
            {
                // The Delete key goes through the same confirmation dialog as the menu item.
                DeletePages();
            }
        }

        /// <summary>削除メニュー選択時の処理</summary>
        private void MenuItem_Delete_Click(object sender, EventArgs e)
        {
            DeletePages();
        }

        /// <summary>復帰メニュー選択時の処理</summary>
        private void MenuItem_Restore_Click(object sender, EventArgs e)
        {
            MethodInvoker ivk;
            ivk = new MethodInvoker(
                delegate()
                {
                    // Runs through the same Invoke pattern as the other list edits. Nothing
                    // happens when there are no deleted pages or when the dialog is cancelled.
                    if (_deletedpagelist.Count > 0)
                    {
                        DialogResult _result;
                        _result = MessageBox.Show(EasyPrint_Common.MBOX_PAGERESTORE, EasyPrint_Common.STRING_AppTitle,
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                        if (_result == DialogResult.OK)
                        {
                            ListView_PageOperation.SuspendLayout();

                            // 復帰ページの先頭位置
                            int _firstrestoreindex = 0;
                            if (ListView_PageOperation.Items.Count > 0)
                            {
                                // The first restored row will sit at the current row count. With 5
                                // rows and 2 deleted pages, they are appended at 5 and 6 and row 5
                                // is selected.
                                _firstrestoreindex = ListView_PageOperation.Items[ListView_PageOperation.Items.Count - 1].Index;
                                _firstrestoreindex++;
                            }

                            // 削除ページを末尾に戻す
                            foreach (ListViewItem _deleteditem in _deletedpagelist)
                            {
                                // Deleted pages return at the end in the order they were deleted,
                                // not at their old positions, and they stay unchecked because
                                // DeletePages cleared their checkboxes.
                                ListView_PageOperation.Items.Add(_deleteditem);
                            }
                            _deletedpagelist.Clear();

                            this.OnPageNodeRestoredEvent(new PageNodeRestoredEventArgs());

                            // The selection is cleared before focusing, so only the first restored
                            // row ends up selected and focused.
                            ListView_PageOperation.SelectedIndices.Clear();
                            ListView_PageOperation.ResumeLayout();
                            ListView_PageOperation.Focus();

                            // 復帰したページの先頭にフォーカスをあてる
                            if (_firstrestoreindex < ListView_PageOperation.Items.Count)
                            {
                                ListViewItem _restoreitem = ListView_PageOperation.Items[_firstrestoreindex];
                                if (_restoreitem != null)
                                {
                                    _restoreitem.EnsureVisible();
                                    _restoreitem.Selected = true;
                                    _restoreitem.Focused = true;
                                }
                            }

                            MenuItem_Restore.Enabled = false;
                        }
                    }
                });

            if (this.InvokeRequired)
            {
                this.Invoke(ivk);
            }
            else
            {
                ivk.Invoke();
            }
        }

        #endregion

        #region <プライベートメソッド>

        /// <summary>コンストラクタ</summary>
        public PageOperationControl()
        {
            // Designer setup must come first, because InitMyComponent attaches handlers to the
            // controls that InitializeComponent creates.
            InitializeComponent();
            InitMyComponent();
        }

        /// <summary>コントロールの初期化を行う</summary>
        private void InitMyComponent()
        {
            // 各定数/変数の初期化
            this._checkColor = Color.Black;
            this._nocheckColor = Color.Gray;
            this._isLastItemViewed = false;
            // Both page lists start empty. They hold the same ListViewItem objects that appear, or
            // appeared, in the ListView.
            this._deletedpagelist = new LinkedList<ListViewItem>();
            this._cutitemlist = new LinkedList<ListViewItem>();
            // Mono's ListView adds an item inserted while a sorter is set at the end, so on Mono
            // no sorter is set and the inserted pages stay where they are put.
            this._compare = Type.GetType("Mono.Runtime") == null ? new ListViewItemComparer() : null;

            // ページ操作部のリストビューのダブルバッファリング設定(ページリストビューのちらつき問題の対応)
            WIN32API.SetListviewDoubleBuffer(ref ListView_PageOperation);

            // コントロールにハンドラを登録する
            ListView_PageOperation.SelectedIndexChanged += new EventHandler(this.ListView_PageOperation_SelectedIndexChanged);
            // Every list and menu handler is attached here in code. Attaching one again elsewhere
            // would make it run twice per event.
            ListView_PageOperation.ItemDrag += new ItemDragEventHandler(this.ListView_PageOperation_ItemDrag);
            ListView_PageOperation.DragOver += new DragEventHandler(this.ListView_PageOperation_DragOver);
            ListView_PageOperation.DragDrop += new DragEventHandler(this.ListView_PageOperation_DragDrop);
            ListView_PageOperation.MouseDown += new MouseEventHandler(this.ListView_PageOperation_MouseDown);
            ListView_PageOperation.ItemCheck += new ItemCheckEventHandler(this.ListView_PageOperation_ItemCheck);
            ListView_PageOperation.KeyDown += new KeyEventHandler(this.ListView_PageOperation_KeyDown);
            ListView_PageOperation.KeyUp += new KeyEventHandler(this.ListView_PageOperation_KeyUp);
            MenuItem_InsertBlank.Click += new EventHandler(this.MenuItem_InsertBlank_Click);
            MenuItem_RotateLeft.Click += new EventHandler(this.MenuItem_RotateLeft_Click);
            MenuItem_Invert.Click += new EventHandler(this.MenuItem_Invert_Click);
            MenuItem_RotateRight.Click += new EventHandler(this.MenuItem_RotateRight_Click);
            MenuItem_Cut.Click += new EventHandler(this.MenuItem_Cut_Click);
            MenuItem_Paste.Click += new EventHandler(this.MenuItem_Paste_Click);
            MenuItem_Delete.Click += new EventHandler(this.MenuItem_Delete_Click);
            MenuItem_Restore.Click += new EventHandler(this.MenuItem_Restore_Click);

            // コンテキストメニューの状態を設定する
            MenuItem_InsertBlank.Enabled = false;
            // Every menu starts disabled. SelectedIndexChanged enables the row actions once rows
            // are selected, and DeletePages enables Restore.
            MenuItem_RotateLeft.Enabled = false;
            MenuItem_RotateRight.Enabled = false;
            MenuItem_Invert.Enabled = false;
            MenuItem_Cut.Enabled = false;
            MenuItem_Paste.Enabled = false;
            MenuItem_Delete.Enabled = false;
            MenuItem_Restore.Enabled = false;
        }

        /// <summary>ページリストを整列化するための構造体</summary>
        private class ListViewItemComparer : System.Collections.IComparer
        {
            /// <summary>コンストラクタ</summary>
            public ListViewItemComparer()
            {
            }

            /// <summary>2つのオブジェクトを比較し、互いに対する相対的な値を示す整数を返す</summary>
            /// <param name="x">比較対象のクラスオブジェクト</param>
            /// <param name="y">比較対象のクラスオブジェクト</param>
            /// <returns>xがyより小さい場合は負の数、xがyと等しい場合は 0、xがyより大きい場合は正の数</returns>
            public int Compare(object x, object y)
            {
                // Ranks two items by their current Index and never reports equality: x comes first
                // whenever its index is not greater than y's. Sorting therefore compares
                // positions, not text.
                if (((ListViewItem)x).Index <= ((ListViewItem)y).Index)
                {
                    return -1;
                }
                else
                {
                    return 1;
                }
            }
        }

        #endregion
    }
}
