namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.EMFWriter
{
    using System;
    using static Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common.WIN32API;
    using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Properties;
    using System.Security.Permissions;

    /// <summary>
    /// Document block of the .EWI file, version 1. Name sizes are in bytes (UTF-16LE, NUL padded).
    /// </summary>
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class EPD_EMFWriter_EWI_DOCINFO_1
    {
        /// <summary>
        /// 520 bytes hold 260 UTF-16 characters, the terminating NUL included (520 / 2 = 260).
        /// </summary>
        public static readonly int JOBNAMESIZE = 520;
        public static readonly int OWNERNAMESIZE = 520;
        public static readonly int DOCUMENTNAMESIZE = 520;
        /// <summary>
        /// Read from the settings once, when the type is first used. A later change to the setting
        /// does not reach this field in the same process.
        /// </summary>
        public static readonly int THUMBNAILNAMESIZE = Settings.Default.EPD_EMFWriterTHUMBNAILNAMESIZE;

        /// <summary>
        /// Has no setter. SetData copies into this existing header, so a Header reference taken
        /// earlier stays current.
        /// </summary>
        private EPD_EMFWriter_EMI_CommonHeader cmnHeader;
        private EPD_EMFWriter_EWI_DOCINFO_Flags dwFlags;
        private uint dwNumPages;
        private string szJobName;
        private string szOwnerName;
        private SYSTEMTIME stCreatedTime;
        private string szDocumentName;
        private string szThumbnailFile;

        public EPD_EMFWriter_EMI_CommonHeader Header
        {
            get { return this.cmnHeader; }
        }
        public EPD_EMFWriter_EWI_DOCINFO_Flags Flags
        {
            get { return this.dwFlags; }
            set { this.dwFlags = value; }
        }
        public uint NumPages
        {
            get { return this.dwNumPages; }
            set { this.dwNumPages = value; }
        }
        public string JobName
        {
            get { return this.szJobName; }
            set { this.szJobName = value; }
        }
        public string OwnerName
        {
            get { return this.szOwnerName; }
            set { this.szOwnerName = value; }
        }
        public SYSTEMTIME CreatedTime
        {
            get { return this.stCreatedTime; }
            set { this.stCreatedTime = value; }
        }
        public string DocumentName
        {
            get { return this.szDocumentName; }
            set { this.szDocumentName = value; }
        }
        public string ThumbnailFile
        {
            get { return this.szThumbnailFile; }
            set { this.szThumbnailFile = value; }
        }

        public EPD_EMFWriter_EWI_DOCINFO_1()
        {
            this.cmnHeader = new EPD_EMFWriter_EMI_CommonHeader();
            // No flags set. A new block starts with zero pages, empty names and a default
            // SYSTEMTIME.
            this.dwFlags = 0;
            this.dwNumPages = 0;
            this.szJobName = String.Empty;
            this.szOwnerName = String.Empty;
            this.stCreatedTime = new SYSTEMTIME();
            this.szDocumentName = String.Empty;
            this.szThumbnailFile = String.Empty;
        }
    }

    /// <summary>
    /// Adds the version 2 fields (copies, collate) and copying.
    /// </summary>
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust"), PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    public class EPD_EMFWriter_EWI_DOCINFO : EPD_EMFWriter_EWI_DOCINFO_1
    {
        private Int16 sCopies;
        private Int16 sCollate;

        public Int16 Copies
        {
            get { return this.sCopies; }
            set { this.sCopies = value; }
        }
        public Int16 Collate
        {
            get { return this.sCollate; }
            set { this.sCollate = value; }
        }

        public EPD_EMFWriter_EWI_DOCINFO()
            : base()
        {
            // One copy with collate off, until SetData or the setters change them.
            this.sCopies = 1;
            this.sCollate = 0;
        }

        public void SetData(EPD_EMFWriter_EWI_DOCINFO docinfo)
        {
            // Copies every field of both versions. A field added to either class must be added
            // here too, or copies lose it.
            this.Header.SetData(docinfo.Header);
            this.Flags = docinfo.Flags;
            this.NumPages = docinfo.NumPages;
            this.JobName = docinfo.JobName;
            this.OwnerName = docinfo.OwnerName;
            this.CreatedTime = docinfo.CreatedTime;
            this.DocumentName = docinfo.DocumentName;
            this.ThumbnailFile = docinfo.ThumbnailFile;
            // The backing fields are written directly; the public setters would store the same
            // values.
            this.sCopies = docinfo.Copies;
            this.sCollate = docinfo.Collate;
        }
    }
}
