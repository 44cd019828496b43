/*
 * Tells handlers that a check box in a page tree changed, giving the page number, the job ID and
 * text of that node, and its new check state. The constructor sets all four values once, and
 * getter-only properties return them. IsDocumentCheckChanged is derived from the page number
 * alone, with -1 standing for the document node.
 */
using System;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events
{
    /// <summary>
    /// ページチェックボックス状態を通知するクラス
    /// </summary>	
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class PageNodeCheckBoxChangedEventArgs : EventArgs
	{
        private int _page;
        private string _nodeJobID;
        private string _nodeText;
        private bool _isChecked;

        /// <summary>
        /// ページを返す
        /// </summary>
        public int Page
        {
            get { return _page; }
        }

        /// <summary>
        /// ページを表すジョブID
        /// </summary>
        public string NodeJobID
        {
            get { return _nodeJobID; }
        }

        /// <summary>
        /// ページを表すテキスト
        /// </summary>
        public string NodeText
        {
            get { return _nodeText; }
        }

        /// <summary>
        /// ページのチェック状態
        /// </summary>
        public bool IsChecked
        {
            get { return _isChecked; }
        }

        /// <summary>
        /// ドキュメントノードのチェック状態が変わったとき
        /// </summary>
        public bool IsDocumentCheckChanged
        {
            get
            {
                // Only -1 counts as the document node: page -1 gives true, while 0, 5 or another
                // negative such as -2 gives false.
                if (_page != -1) return false;

                return true;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="page">イベントが出たページ</param>
        /// <param name="jobid">イベントが出たページを表すジョブID</param>
        /// <param name="text">イベントが出たページを表すテキスト</param>
        /// <param name="isChecked">チェック状態の変更後の値</param>
        public PageNodeCheckBoxChangedEventArgs(int page, string jobid, string text, bool isChecked)
        {
            // The arguments are stored as given, so a null jobid or text comes back unchanged from
            // NodeJobID or NodeText.
            _page = page;
            _nodeJobID = jobid;
            _nodeText = text;
            _isChecked = isChecked;
        }
    }

}
