/*
 * Defines the immutable EventArgs types that carry a changed print setting, a page position, a
 * print result or a newly added image from the code raising an event to its handlers. Each
 * constructor stores its arguments in private fields without checks, and matching get-only
 * properties expose them, so a handler sees exactly the values the raiser passed. Every class
 * carries LinkDemand and InheritanceDemand for FullTrust, which under code access security
 * restricts immediate callers and subclasses to fully trusted code.
 */
#region using

using System;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.EMFWriter;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;

#endregion

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events
{
    /// <summary>
    /// Carries the document name, the job ID and the two EMFWriter values for an added image, all
    /// stored exactly as passed, nulls included.
    /// </summary>
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"),
    System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class ImageAddedEventArgs : EventArgs
    {
        private string _documentName;
        private string _jobID;
        private EPD_EMFWriter_EOJ _eOJ;
        private EPD_EMFWriter_EWI _eWI;

        public string DocumentName { get { return _documentName; } }
        public string JobID { get { return _jobID; } }
        public EPD_EMFWriter_EOJ EOJ { get { return _eOJ; } }
        public EPD_EMFWriter_EWI EWI { get { return _eWI; } }

        public ImageAddedEventArgs(string documentName, string jobID, EPD_EMFWriter_EOJ eOJ, EPD_EMFWriter_EWI eWI)
        {
            _documentName = documentName;
            _jobID = jobID;
            _eOJ = eOJ;
            _eWI = eWI;
        }
    }

    /// <summary>
    /// Neither value is range-checked, so a handler must not assume OutputPage lies within
    /// TotalPage. For example, 5 of 3 passes through unchanged.
    /// </summary>
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"),
    System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class PageChangedEventArgs : EventArgs
    {
        private int _outputPage;
        private int _totalPage;

        public int OutputPage { get { return _outputPage; } }
        public int TotalPage { get { return _totalPage; } }

        public PageChangedEventArgs(int outputPage, int totalPage)
        {
            _outputPage = outputPage;
            _totalPage = totalPage;
        }
    }

    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"),
    System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class PageOrientationChangedEventArgs : EventArgs
    {
        private EP_PageOrientationType _pageOrientation;

        public EP_PageOrientationType PageOrientation { get { return _pageOrientation; } }

        /// <summary>
        /// True only for Landscape and Mix_Landscape; every other orientation value gives false.
        /// </summary>
        public bool IsPageLandscape { get { return _pageOrientation == EP_PageOrientationType.Landscape || _pageOrientation == EP_PageOrientationType.Mix_Landscape; } }

        public PageOrientationChangedEventArgs(EP_PageOrientationType pageOrientation)
        {
            _pageOrientation = pageOrientation;
        }
    }

    /// <summary>
    /// Holds a single flag stored as passed, with no link to any page orientation value.
    /// </summary>
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"),
    System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class SheetRotateChangedEventArgs : EventArgs
    {
        private bool _isRotateSheet;

        public bool IsRotateSheet { get { return _isRotateSheet; } }

        public SheetRotateChangedEventArgs(bool isRotateSheet)
        {
            _isRotateSheet = isRotateSheet;
        }
    }

    /// <summary>
    /// Only success or failure travels with this event; no error detail comes with a false value.
    /// </summary>
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"),
    System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class PrintEndedEventArgs : EventArgs
    {
        private bool _isPrintOK;

        public bool IsPrintOK { get { return _isPrintOK; } }

        public PrintEndedEventArgs(bool isPrintOK)
        {
            _isPrintOK = isPrintOK;
        }
    }

    /// <summary>
    /// Copies is stored without validation, so 0 or a negative count reaches handlers unchanged.
    /// </summary>
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"),
    System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class CopiesChangedEventArgs : EventArgs
    {
        private int _copies;

        public int Copies { get { return _copies; } }

        public CopiesChangedEventArgs(int copies)
        {
            _copies = copies;
        }
    }

    /// <summary>
    /// The paper source travels as a raw int with no mapping to a named tray, so handlers interpret
    /// the number themselves.
    /// </summary>
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"),
    System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class PaperSourceChangedEventArgs : EventArgs
    {
        private int _paperSource;

        public int PaperSource { get { return _paperSource; } }

        public PaperSourceChangedEventArgs(int paperSource)
        {
            _paperSource = paperSource;
        }
    }

    /// <summary>
    /// The media type is a raw int, stored without any check against a list of known types.
    /// </summary>
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"),
    System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class MediaTypeChangedEventArgs : EventArgs
    {
        private int _mediaType;

        public int MediaType { get { return _mediaType; } }

        public MediaTypeChangedEventArgs(int mediaType)
        {
            _mediaType = mediaType;
        }
    }

    /// <summary>
    /// A single flag stored as passed.
    /// </summary>
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"),
    System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class TonerSaveChangedEventArgs : EventArgs
    {
        private bool _isTonerSave;

        public bool IsTonerSave { get { return _isTonerSave; } }

        public TonerSaveChangedEventArgs(bool isTonerSave)
        {
            _isTonerSave = isTonerSave;
        }
    }

    /// <summary>
    /// The printer name is stored as given; null or an empty string is not rejected.
    /// </summary>
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"),
    System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class PrinterChangedEventArgs : EventArgs
    {
        private string _printerName;

        public string PrinterName { get { return _printerName; } }

        public PrinterChangedEventArgs(string printerName)
        {
            _printerName = printerName;
        }
    }

    /// <summary>
    /// Carries a complete footer definition in one event: text, position, font name, style, size,
    /// charset and colour, plus the IsPreview and IsCheckModified flags chosen by the raiser.
    /// </summary>
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"),
    System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class FooterInformationChangedEventArgs : EventArgs
    {
        private bool _isPreview;
        private string _footerName;
        private string _footerString;
        private EP_PrintPosition _printPosition;
        private string _fontName;
        private System.Drawing.FontStyle _fontStyle;
        private float _fontSize;
        /// <summary>
        /// This is a byte, the same type System.Drawing.Font takes as gdiCharSet, so the font
        /// values here are enough to build that Font.
        /// </summary>
        private byte _charSet;
        private System.Drawing.Color _footerColor;
        private bool _isCheckModified;

        public bool IsPreview { get { return _isPreview; } }
        public string FooterName { get { return _footerName; } }
        public string FooterString { get { return _footerString; } }
        public EP_PrintPosition PrintPosition { get { return _printPosition; } }
        public string FontName { get { return _fontName; } }
        public System.Drawing.FontStyle FontStyle { get { return _fontStyle; } }
        public float FontSize { get { return _fontSize; } }
        public byte CharSet { get { return _charSet; } }
        public System.Drawing.Color FooterColor { get { return _footerColor; } }
        public bool IsCheckModified { get { return _isCheckModified; } }

        /// <summary>
        /// The parameters map one-to-one, in order, onto the ten fields. Swapping two of the same
        /// type, such as isPreview and isCheckModified, still compiles.
        /// </summary>
        public FooterInformationChangedEventArgs(bool isPreview, string footerName, string footerString, EP_PrintPosition printPosition, string fontName, System.Drawing.FontStyle fontStyle, float fontSize, byte charSet, System.Drawing.Color footerColor, bool isCheckModified)
        {
            _isPreview = isPreview;
            _footerName = footerName;
            _footerString = footerString;
            _printPosition = printPosition;
            _fontName = fontName;
            _fontStyle = fontStyle;
            _fontSize = fontSize;
            _charSet = charSet;
            _footerColor = footerColor;
            _isCheckModified = isCheckModified;
        }
    }

    /// <summary>
    /// Same shape as the footer args, but with a rotation angle in place of a print position.
    /// </summary>
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"),
    System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class WatermarkInformationChangedEventArgs : EventArgs
    {
        private bool _isPreview;
        private string _watermarkName;
        private string _watermarkString;
        private string _fontName;
        private System.Drawing.FontStyle _fontStyle;
        private float _fontSize;
        private byte _charSet;
        private System.Drawing.Color _watermarkColor;
        /// <summary>
        /// The angle is stored as any float. 405 or -90 pass unchanged, with no wrapping into 0 to
        /// 360.
        /// </summary>
        private float _watermarkAngle;
        private bool _isCheckModified;

        public bool IsPreview { get { return _isPreview; } }
        public string WatermarkName { get { return _watermarkName; } }
        public string WatermarkString { get { return _watermarkString; } }
        public string FontName { get { return _fontName; } }
        public System.Drawing.FontStyle FontStyle { get { return _fontStyle; } }
        public float FontSize { get { return _fontSize; } }
        public byte CharSet { get { return _charSet; } }
        public System.Drawing.Color WatermarkColor { get { return _watermarkColor; } }
        public float WatermarkAngle { get { return _watermarkAngle; } }
        public bool IsCheckModified { get { return _isCheckModified; } }

        /// <summary>
        /// fontSize and watermarkAngle are both float, so the compiler does not catch them being
        /// passed in the wrong order.
        /// </summary>
        public WatermarkInformationChangedEventArgs(bool isPreview, string watermarkName, string watermarkString, string fontName, System.Drawing.FontStyle fontStyle, float fontSize, byte charSet, System.Drawing.Color watermarkColor, float watermarkAngle, bool isCheckModified)
        {
            _isPreview = isPreview;
            _watermarkName = watermarkName;
            _watermarkString = watermarkString;
            _fontName = fontName;
            _fontStyle = fontStyle;
            _fontSize = fontSize;
            _charSet = charSet;
            _watermarkColor = watermarkColor;
            _watermarkAngle = watermarkAngle;
            _isCheckModified = isCheckModified;
        }
    }
}
