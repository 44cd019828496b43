/*
 * Holds a common header and three uint offsets, named for the document info, page info and font
 * list, in a mutable object. The constructor starts every offset at zero with a new common header.
 * SetData copies another instance's values into this one.
 */
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.EMFWriter
{
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"), 
     System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class EPD_EMFWriter_EWI_HEADER
    {
        #region private 変数

        private EPD_EMFWriter_EMI_CommonHeader cmnHeader;
        private uint dwOffsetToDocInfo;
        private uint dwOffsetToPageInfo;
        private uint dwOffsetToFontList;

        #endregion

        #region public 変数

        public EPD_EMFWriter_EMI_CommonHeader Header
        {
			get { return cmnHeader; }
        }

		public uint OffsetDocInfo
		{
			get { return dwOffsetToDocInfo; }
			set { dwOffsetToDocInfo = value; }
		}

		public uint OffsetPageInfo
		{
			get { return dwOffsetToPageInfo; }
			set { dwOffsetToPageInfo = value; }
		}

		public uint OffsetFontList
		{
			get { return dwOffsetToFontList; }
			set { dwOffsetToFontList = value; }
		}

		#endregion

		#region コンストラクタ

		public EPD_EMFWriter_EWI_HEADER()
        {
			cmnHeader = new EPD_EMFWriter_EMI_CommonHeader();
			dwOffsetToDocInfo = 0;
			dwOffsetToPageInfo = 0;
			dwOffsetToFontList = 0;
		}

		#endregion

		#region public メソッド

		/// <summary>
		/// Copies field by field instead of replacing references, so this object keeps its own
		/// EPD_EMFWriter_EMI_CommonHeader instance and updates it through that instance's SetData;
		/// a null header argument throws NullReferenceException.
		/// </summary>
		public void SetData(EPD_EMFWriter_EWI_HEADER header)
		{
			cmnHeader.SetData(header.Header);
			dwOffsetToDocInfo = header.OffsetDocInfo;
			dwOffsetToPageInfo = header.OffsetPageInfo;
			dwOffsetToFontList = header.OffsetFontList;
		}

        #endregion
    }
}
