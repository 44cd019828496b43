/*
 * Holds font information for the EMF writer: a shared header, a font count and a list of font
 * names. SetData fills an instance from another one. FONTSIZE is read once from the application
 * settings when the type is first used.
 */
using System.Collections.Generic;
using System.Drawing.Imaging;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Properties;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.EMFWriter
{
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class EPD_EMFWriter_EWI_FONTINFO
    {
        //フォント構造体
        public static readonly int FONTSIZE = Settings.Default.EPD_EMFWriterFONTSIZE; // FONTINFO 構造体のサイズ

        //フィールド
        /// <summary>
        /// 共通ヘッダー部
        /// </summary>
        private EPD_EMFWriter_EMI_CommonHeader cmnHeader;
        /// <summary>
        /// 登録フォント数
        /// </summary>
        private uint dwNumFonts;                     
        /// <summary>
        /// フォント名
        /// </summary>
        private List<string> szFontFile;    

        /// <summary>
        /// フォントのヘッダー
        /// </summary>
        public EPD_EMFWriter_EMI_CommonHeader Header
        {
            get { return cmnHeader; }
        }
        /// <summary>
        /// 登録フォント数
        /// </summary>
        public uint NumFonts
        {
            get { return dwNumFonts; }
            set { dwNumFonts = value; }
        }
        /// <summary>
        /// フォント名リスト
        /// </summary>
        public List<string> FontFileList
        {
            // This returns the live list, so callers' edits change this instance. Assigning a list
            // makes this object share it with the caller.
            get { return szFontFile; }
            set { szFontFile = value; }
        }

        /// <summary>
        /// フォント
        /// </summary>
        public EPD_EMFWriter_EWI_FONTINFO()
        {
            // The header and list are created here so that SetData and callers can use them at
            // once. The header reference is only ever set here, because Header has no setter.
            cmnHeader = new EPD_EMFWriter_EMI_CommonHeader();
            dwNumFonts = 0;
            szFontFile = new List<string>();
        }

        /// <summary>
        /// 設定
        /// </summary>
        /// <param name="fontinfo">コピーフォント</param>
        public void SetData(EPD_EMFWriter_EWI_FONTINFO fontinfo)
        {
            // A null fontinfo fails on this first access, before anything has been changed.
            this.cmnHeader.SetData(fontinfo.Header);
            // The count is copied as a separate value and is never recomputed from the list, so
            // NumFonts and FontFileList.Count can disagree.
            this.dwNumFonts = fontinfo.NumFonts;
            // Names are appended to the current list rather than replacing it. A target that
            // already holds fonts keeps them, and a second call with the same source adds every
            // name again.
            foreach (string font in fontinfo.FontFileList)
            {
                this.szFontFile.Add(font);
            }
        }
    }
}
