/*
 * Reports a change of page node selection: which page and job it belongs to, the node's text,
 * whether it is checked, and the ListView items currently selected. All five values are fixed by
 * the constructor and read through get-only properties.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Permissions;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events
{
    /// <summary>
    /// イベント「PageNodeSelectedChangeEvent」の「EventArgs」クラス
    /// </summary>
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class PageNodeSelectedChangedEventArgs : EventArgs
    {
        #region フィールド
        #region ページ番号のプロパティ
        private int _page;

        /// <summary>
        /// <para>ページ番号</para>
        /// </summary>
        public int Page
        { get { return _page; } }
        #endregion
        #region ジョブIDのプロパティ
        private String _jobid;

        /// <summary>
        /// <para>ジョブID</para>
        /// </summary>
        public String JobID
        { get { return _jobid; } }
        #endregion
        #region ノードテキストのプロパティ
        private String _nodeText;

        /// <summary>
        /// <para>ノードテキスト</para>
        /// </summary>
        public String NodeText
        { get { return _nodeText; } }
        #endregion
        #region チェックONかのプロパティ
        private bool _isChecked;

        /// <summary>
        /// <para>チェックON？</para>
        /// </summary>
        public bool IsChecked
        { get { return _isChecked; } }
        #endregion
        #region ページノードのリスト
        /// <summary>
        /// This is the caller's LinkedList itself, not a copy, so handlers and the caller share one
        /// list and its ListViewItem objects, and a change made by either is seen by the other.
        /// </summary>
        private LinkedList<ListViewItem> _selecteditems;

        /// <summary>
        /// <para>ページノードのリスト</para>
        /// </summary>
        public LinkedList<ListViewItem> SelectedItems
        { get { return _selecteditems; } }
        #endregion
        #endregion

        #region コンストラクタ
        /// <summary>
        /// <para>コンストラクタ</para>
        /// </summary>
        /// <param name="page">ページ番号</param>
        /// <param name="jobid">ジョブID</param>
        /// <param name="text">ノードテキスト</param>
        /// <param name="isChecked">描画対象チェック可否</param>
        /// <param name="selecteditems">選択されているページノードのリスト</param>
        public PageNodeSelectedChangedEventArgs(int page, String jobid, String text, bool isChecked, LinkedList<ListViewItem> selecteditems)
        {
            // No range check is made, so any int, including zero or a negative value, is accepted
            // as the page number.
            _page = page;
            _jobid = jobid;
            // The constructor parameter named text becomes NodeText; like the job ID, it may be
            // null.
            _nodeText = text;
            // IsChecked carries the check state exactly as passed, independent of whether the node
            // is among the selected items.
            _isChecked = isChecked;
            _selecteditems = selecteditems;
        }
        #endregion
    }
}
