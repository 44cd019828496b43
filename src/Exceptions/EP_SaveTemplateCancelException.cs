/*
 * Carries the outcome of a cancelled template save to whoever catches it: the constructor stores a
 * DialogResult and the read-only Result property returns it.
 */
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using System.Windows.Forms;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Exceptions
{
    /// <summary>
    /// EP_SaveTemplateをキャンセルした時の例外
    /// </summary>
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class EP_SaveTemplateCancelException : EP_Exception
    {
        /// <summary>
        /// Assigned only in the constructor and exposed without a setter, so the result stays fixed
        /// once the exception is created.
        /// </summary>
        private DialogResult _result;

        /// <summary>
        /// ダイアログの結果を取得する
        /// </summary>
        public DialogResult Result
        {
            get { return _result; }
        }

        /// <summary>
        /// 保存解除が選択された場合は, Yes
        /// 保存解除しない場合は,No を返す
        /// </summary>
        /// <param name="result">ダイアログの結果</param>
        public EP_SaveTemplateCancelException(DialogResult result)
        {
            _result = result;
        }
    }
}
