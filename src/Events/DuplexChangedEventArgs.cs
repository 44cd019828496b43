/*
 * Carries the new duplex setting to handlers of a duplex-change event. The value is fixed when the
 * arguments are built and can only be read afterwards.
 */
using System;
using System.Security;
using System.Security.Permissions;
using System.Drawing.Printing;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events
{
    #region 両面印刷設定変更のイベント引数を扱うクラス

    /// <summary>
    /// 両面印刷設定が変更されたときに発生させられるイベントのための独自データを保持するクラスです。
    /// </summary>
    [PermissionSetAttribute(SecurityAction.LinkDemand, Name = "FullTrust"),
    PermissionSetAttribute(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class DuplexChangedEventArgs : EventArgs
    {
        private EP_DuplexType _duplex;
        public EP_DuplexType DuplexType
        {
            get
            {
                return _duplex;
            }
        }

        /// <summary>
        /// The constructor stores the value without checking it, so handlers receive whatever
        /// EP_DuplexType value was passed in.
        /// </summary>
        public DuplexChangedEventArgs(EP_DuplexType duplex)
        {
            this._duplex = duplex;
        }
    }
    #endregion
}
