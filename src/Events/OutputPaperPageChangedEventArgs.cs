/*
 * Carries the output paper page number to OutputPaperPageChangedEventHandler subscribers. The
 * constructor sets the value once and a getter exposes it, so handlers cannot change it.
 */
using System;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events
{
    /// <summary>
    /// 出力用紙ページ変更イベント引数
    /// </summary>
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
                [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class OutputPaperPageChangedEventArgs : EventArgs
    {
        #region OutputPaperPage プロパティ
        /// <summary>
        /// 出力用紙ページ
        /// </summary>
        private int _outputpaperpage;
        /// <summary>
        /// No range check is made, so any int the sender passed, including zero or a negative
        /// number, comes back unchanged.
        /// </summary>
        public int OutputPaperPage
        {
            get { return _outputpaperpage; }
        }
        #endregion

        #region OutputPaperPageChangedEventArgs コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="outputpaperpage">出力用紙ページ</param>
        public OutputPaperPageChangedEventArgs(int outputpaperpage)
        {
            this._outputpaperpage = outputpaperpage;
        }
        #endregion
    }
}
