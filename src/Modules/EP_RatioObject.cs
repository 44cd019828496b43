/*
 * Wraps a read-only scale value whose ToString gives its display text.
 */
#region using
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using System.Windows.Forms;
using System.Security.Permissions;
#endregion

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules
{
    /// <summary>
    /// 縮尺リスト表示用クラス
    /// </summary>
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class EP_RatioObject
    {
        private float _ratio;

        /// <summary>
        /// 縮尺属性
        /// </summary>
        public float Ratio
        {
            get { return _ratio; }
        }

        /// <summary>
        /// 縮尺を表示用に文字列化する
        /// </summary>
        /// <returns>文字列化された縮尺</returns>
        public override string ToString()
        {
            // Formats with "f0", which rounds to a whole number in the current culture, then
            // appends CODE_SPACE and CODE_PERCENT; 75.6 gives "76" followed by those two codes.
            // The value is shown as stored, so 100 stands for 100 percent, not 1.
            return _ratio.ToString("f0") + EasyPrint_Common.CODE_SPACE + EasyPrint_Common.CODE_PERCENT;
        }

        /// <summary>
        /// EP_RatioObjectのコンストラクタ
        /// </summary>
        /// <param name="ratio">縮尺</param>
        public EP_RatioObject(float ratio)
        {
            this._ratio = ratio;
        }
    }
}
