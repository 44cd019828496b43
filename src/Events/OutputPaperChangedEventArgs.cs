/*
 * Carries the paper type chosen in an output-paper change to handlers; PaperType returns exactly
 * the value given to the constructor.
 */
using System;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;
using System.Security.Permissions;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events
{
    /// <summary>
    /// 出力用紙イベント
    /// </summary>
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class OutputPaperChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Set only in the constructor, since the property has no setter.
        /// </summary>
        private EP_PaperType _papertype;

        /// <summary>
        /// 用紙情報の属性
        /// </summary>
        public EP_PaperType PaperType
        {
            get { return this._papertype; }
        }

        /// <summary>
        /// <para>OutputPaperChangedEventArgsのコンストラクタ</para>
        /// </summary>
        /// <param name="papertype">用紙情報</param>
        public OutputPaperChangedEventArgs(EP_PaperType papertype)
        {
            // Stored without a null check, so a null paper type reaches handlers as null.
            this._papertype = papertype;
        }
    }
}
