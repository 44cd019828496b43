/*
 * Carries the layout print, N-up and booklet settings in effect after a change, with a flag for
 * whether the change came from a check state change, to event handlers. The constructor fills the
 * four fields once and the read-only properties return them, so every handler reads the same
 * snapshot and cannot alter it.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules;

using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events
{
    /// <summary>
    /// 面付レイアウト、面付面付、小冊子製本印刷変更のイベントを通知するクラス
    /// </summary>	
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust"), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
	public class LayoutPrintChangedEventArgs : EventArgs
	{
        /// <summary>
        /// These hold enum values and a bool by value, so later changes to the sender's settings do
        /// not show up in an event already raised.
        /// </summary>
        private EP_LayoutPrintType _layoutprint;
        private EP_NupType _nup;
        private EP_BookletType _booklet;
        private bool _isCheckModified;

        public EP_LayoutPrintType LayoutPrint
        {
            get { return _layoutprint; }
        }

        public EP_NupType Nup
        {
            get { return _nup; }
        }

        public EP_BookletType Booklet
        {
            get { return _booklet; }
        }

        public bool IsCheckModified
        {
            get { return _isCheckModified; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="layoutprint">変更後のレイアウト印刷設定</param>
        /// <param name="nup">変更後の面付設定</param>
        /// <param name="booklet">変更後の小冊子設定</param>
        /// <param name="isCheckModified">チェック状態の変更によるものか</param>
        public LayoutPrintChangedEventArgs(EP_LayoutPrintType layoutprint, EP_NupType nup, EP_BookletType booklet, bool isCheckModified)
        {
            _layoutprint = layoutprint;
            _nup = nup;
            _booklet = booklet;
            _isCheckModified = isCheckModified;
        }
	}
}
