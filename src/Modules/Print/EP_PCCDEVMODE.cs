using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Print
{
    /// <summary>
    /// プリンタのDEVMODE（公開部分と、対応プリンタのドライバ拡張部分のヘッダ）
    /// </summary>
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class EP_PCCDEVMODE
    {
        #region フィールド
        /// <summary>
        /// A managed copy of the public part only. Later changes in the native buffer are not seen.
        /// </summary>
        private WIN32API.DEVMODE _devmode;
        // 拡張部分の先頭ヘッダ。拡張部分がヘッダに足りない場合は 0
        private uint _signature;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// DocumentProperties が書いた DEVMODE (公開部分に拡張部分が続く) から読み込みます。
        /// </summary>
        /// <param name="pDevMode">DEVMODE の先頭</param>
        public EP_PCCDEVMODE(IntPtr pDevMode)
        {
            // Marshal.PtrToStructure copies the bytes, and pDevMode is not kept after the
            // constructor.
            _devmode = (WIN32API.DEVMODE)Marshal.PtrToStructure(pDevMode, typeof(WIN32API.DEVMODE));
            // The driver's private part starts right after the public part, dmSize bytes in.
            if (_devmode.dmDriverExtra >= EasyPrint_Common.PRIVATEDEVMODESIZE)
            {
                // The offset is dmSize, the public size the driver wrote, not the size of the
                // managed struct, so the read still lands on the private part when the two differ.
                // The cast keeps the 32-bit pattern, so a negative Int32 becomes a large uint.
                _signature = (uint)Marshal.ReadInt32(pDevMode, _devmode.dmSize);
            }
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 対応プリンタのDEVMODEか（拡張部分が PRIVATEDEVMODESIZE 以上で、ヘッダが PCCPRINTERSIGNATURE）
        /// </summary>
        public bool IsSupportedDEVMODE
        {
            get
            {
                // Both conditions must hold. The signature is read only when the size test passes
                // and otherwise stays 0.
                return (_devmode.dmDriverExtra >= EasyPrint_Common.PRIVATEDEVMODESIZE)
                    && (_signature == EasyPrint_Common.PCCPRINTERSIGNATURE);
            }
        }

        /// <summary>
        /// 用紙サイズ (DMPAPER_xxx)
        /// </summary>
        public WIN32API.DEVMODE_PAPERSIZE PaperSize
        {
            get { return _devmode.dmPaperSize; }
        }

        /// <summary>
        /// 用紙の幅 (0.1mm)
        /// </summary>
        public short PaperWidth
        {
            get { return _devmode.dmPaperWidth; }
        }

        /// <summary>
        /// 用紙の長さ (0.1mm)
        /// </summary>
        public short PaperLength
        {
            get { return _devmode.dmPaperLength; }
        }
        #endregion

        #region public method
        /// <summary>
        /// DEVMODE に値の入っている設定（部数、給紙方法、用紙種別、カラー、両面印刷）をテンプレートに設定します。
        /// 用紙はテンプレートのまま残します（レイアウト印刷の用紙は呼び出し側が PaperSize から決めます）。
        /// </summary>
        /// <param name="template">設定先のテンプレート</param>
        public void SetEP_Template(ref EP_Template template)
        {
            // Each setting is copied only when its DM_ bit is set in dmFields. Otherwise the
            // template keeps its own value.
            if ((_devmode.dmFields & WIN32API.DEVMODE_FIELDS.DM_COPIES) != 0)
            {
                template.EP_Copies = _devmode.dmCopies;
            }
            if ((_devmode.dmFields & WIN32API.DEVMODE_FIELDS.DM_DEFAULTSOURCE) != 0)
            {
                template.EP_PaperSource = _devmode.dmDefaultSource;
            }
            if ((_devmode.dmFields & WIN32API.DEVMODE_FIELDS.DM_MEDIATYPE) != 0)
            {
                template.EP_MediaType = (int)_devmode.dmMediaType;
            }
            if ((_devmode.dmFields & WIN32API.DEVMODE_FIELDS.DM_COLOR) != 0)
            {
                // Any value other than DMCOLOR_COLOR, monochrome included, becomes GrayScale.
                template.EP_Color = (_devmode.dmColor == WIN32API.DEVMODE_COLOR.DMCOLOR_COLOR) ? EP_ColorType.Color : EP_ColorType.GrayScale;
            }
            if ((_devmode.dmFields & WIN32API.DEVMODE_FIELDS.DM_DUPLEX) != 0)
            {
                // Flip on the long edge is the vertical duplex, as in EP_PrintEngine.WindowsDuplex.
                switch (_devmode.dmDuplex)
                {
                    case WIN32API.DEVMODE_DUPLEX.DMDUP_VERTICAL:
                        template.EP_DuplexType = EP_DuplexType.FlipOnLong;
                        break;
                    case WIN32API.DEVMODE_DUPLEX.DMDUP_HORIZONTAL:
                        template.EP_DuplexType = EP_DuplexType.FlipOnShort;
                        break;
                    // Simplex and any value not listed above map to no duplex.
                    default:
                        template.EP_DuplexType = EP_DuplexType.None;
                        break;
                }
            }
        }
        #endregion
    }
}
