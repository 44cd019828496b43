/*
 * Holds the settings of one page written by the EMF writer: the page number and flags, resolution,
 * paper size and dimensions, orientation, and the names of the page's form, EMF file and thumbnail
 * file, plus a common record header. A new instance starts with zeros and null names. SetData
 * copies another instance's values into this one field by field.
 */
using System;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Properties;
using System.Security.Permissions;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.EMFWriter
{
    /// <summary>
    /// <para>EP_EMFWriterの文書情報クラス</para>
    /// </summary>
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    public class EPD_EMFWriter_EWI_PAGEINFO
    {
        #region パラメタ
        /// <summary>
        /// This class checks none of these sizes, so FormName, EmfFile and ThumbnailFile accept
        /// strings of any length.
        /// </summary>
        public static readonly int FORMNAMESIZE = 64;
        /// <summary>
        /// These two sizes come from application settings; because they are static readonly rather
        /// than const, they are read once when the type is initialised, and later changes to the
        /// settings are not seen.
        /// </summary>
        public static readonly int EMFNAMESIZE = Settings.Default.EPD_EMFWriterEMFNAMESIZE;
        public static readonly int THUMBNAILNAMESIZE = Settings.Default.EPD_EMFWriterTHUMBNAILNAMESIZE;
        #endregion

        #region フィールド
        /// <summary>
        /// Created in the constructor and never replaced; Header only returns it, and SetData fills
        /// it in place instead of swapping the object.
        /// </summary>
        private EPD_EMFWriter_EMI_CommonHeader cmnHeader;
        private EPD_EMFWriter_EWI_PAGEINFO_Flags dwFlags;
        private UInt32 dwPageNo;
        private WIN32API.DEVMODE_RESOLUTION sXResolution;
        private Int16 sYResolution;
        private WIN32API.DEVMODE_PAPERSIZE sPaperSize;
        private Int16 sPaperWidth;
        private Int16 sPaperLength;
        private WIN32API.DEVMODE_ORIENTATION sOrientation;
        private String szFormname;
        private String szEmfFile;
        private String szThumbnailFile;
        #endregion

        #region プロパティ
        /// <summary>
        /// <para>共通レコードヘッダのインスタンスを返します。</para>
        /// </summary>
        public EPD_EMFWriter_EMI_CommonHeader Header
        { get { return this.cmnHeader; } }

        public EPD_EMFWriter_EWI_PAGEINFO_Flags Flags
        {
            get { return this.dwFlags; }
            set { this.dwFlags = value; }
        }
        public UInt32 PageNo
        {
            get { return this.dwPageNo; }
            set { this.dwPageNo = value; }
        }
        public WIN32API.DEVMODE_RESOLUTION XResolution
        {
            get { return this.sXResolution; }
            set { this.sXResolution = value; }
        }
        public Int16 YResolution
        {
            get { return this.sYResolution; }
            set { this.sYResolution = value; }
        }
        public WIN32API.DEVMODE_PAPERSIZE PaperSize
        {
            get { return this.sPaperSize; }
            set { this.sPaperSize = value; }
        }
        public Int16 PaperWidth
        {
            get { return this.sPaperWidth; }
            set { this.sPaperWidth = value; }
        }
        public Int16 PaperLength
        {
            get { return this.sPaperLength; }
            set { this.sPaperLength = value; }
        }
        public WIN32API.DEVMODE_ORIENTATION Orientation
        {
            get { return this.sOrientation; }
            set { this.sOrientation = value; }
        }
        public String FormName
        {
            get { return this.szFormname; }
            set { this.szFormname = value; }
        }
        public String EmfFile
        {
            get { return this.szEmfFile; }
            set { this.szEmfFile = value; }
        }
        public String ThumbnailFile
        {
            get { return this.szThumbnailFile; }
            set { this.szThumbnailFile = value; }
        }
        /// <summary>
        /// <para>インスタンスの向きを返します。「Ｌａｎｄｓｃａｐｅ」の時、「Ｔｒｕｅ」を返します。</para>
        /// </summary>
        public Boolean IsLandScape
        {
            // True only when Orientation is exactly DMORIENT_LANDSCAPE; any other value gives
            // false.
            get { if (this.sOrientation != WIN32API.DEVMODE_ORIENTATION.DMORIENT_LANDSCAPE)return false; return true; }
        }
        #endregion

        #region コンストラクタ/デストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EPD_EMFWriter_EWI_PAGEINFO()
        {
            // Every numeric and enum field starts at zero and every name at null, so reading
            // FormName, EmfFile or ThumbnailFile before setting it gives null.
            this.cmnHeader = new EPD_EMFWriter_EMI_CommonHeader();
            this.dwFlags = 0;
            this.dwPageNo = 0;
            this.sXResolution = 0;
            this.sYResolution = 0;
            this.sPaperSize = 0;
            this.sPaperWidth = 0;
            this.sPaperLength = 0;
            this.sOrientation = 0;
            this.szFormname = null;
            this.szEmfFile = null;
            this.szThumbnailFile = null;
        }
        #endregion

        #region メソッド
        /// <summary>
        /// Copies every field from pageinfo; a null pageinfo throws NullReferenceException on the
        /// first line, before any field changes.
        /// </summary>
        public void SetData(EPD_EMFWriter_EWI_PAGEINFO pageinfo)
        {
            // The source header is passed to this instance's own header SetData, so this instance
            // keeps its own header object and does not take the source's reference.
            this.cmnHeader.SetData(pageinfo.Header);
            this.dwFlags = pageinfo.Flags;
            this.dwPageNo = pageinfo.PageNo;
            this.sXResolution = pageinfo.XResolution;
            this.sYResolution = pageinfo.YResolution;
            this.sPaperSize = pageinfo.PaperSize;
            this.sPaperWidth = pageinfo.PaperWidth;
            this.sPaperLength = pageinfo.PaperLength;
            this.sOrientation = pageinfo.Orientation;
            // The name strings are taken as references; strings cannot be changed in place, so
            // later changes to the source's names do not reach this instance.
            this.szFormname = pageinfo.FormName;
            this.szEmfFile = pageinfo.EmfFile;
            this.szThumbnailFile = pageinfo.ThumbnailFile;
        }

        #endregion

    }
}
