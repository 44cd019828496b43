/*
 * Gives managed code the Win32 structures, enums and imports it needs for printers, enhanced
 * metafiles, GDI bitmaps, INI files, shell icons and window messages. Each struct layout matches
 * the native one field by field so it can be marshaled. The structs are the marshaling targets of
 * the imports: PRINTER_INFO_2 is read out of a GetPrinter buffer, DEVMODE matches what
 * DocumentProperties writes with DM_OUT_BUFFER, and the EMR structs match the records an
 * EnhMetaFileProc receives. The helper methods at the end wrap these imports, and each one
 * releases the native handles or memory it acquires before returning.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common
{
    /// <summary>
    /// Win32 API の宣言とそれを使うヘルパー
    /// </summary>
    public static class WIN32API
    {
        #region 構造体・列挙型

        /// <summary>
        /// Eight 16-bit fields in the Win32 order, 16 bytes in all. Reordering them would shift
        /// every value read from native memory.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct SYSTEMTIME
        {
            public short Year;
            public short Month;
            public short DayOfWeek;
            public short Day;
            public short Hour;
            public short Minute;
            public short Second;
            public short Milliseconds;
        }

        /// <summary>
        /// Level-2 layout for GetPrinter. With CharSet.Unicode each string field is read through a
        /// UTF-16 pointer, so the sequence of strings, pointers and uints must stay exactly as
        /// declared.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct PRINTER_INFO_2
        {
            public string pServerName;
            public string pPrinterName;
            public string pShareName;
            public string pPortName;
            public string pDriverName;
            public string pComment;
            public string pLocation;
            /// <summary>
            /// Kept as a raw IntPtr rather than marshaled, so it holds an address inside the native
            /// buffer it was read from.
            /// </summary>
            public IntPtr pDevMode;
            public string pSepFile;
            public string pPrintProcessor;
            public string pDatatype;
            public string pParameters;
            public IntPtr pSecurityDescriptor;
            public uint Attributes;
            public uint Priority;
            public uint DefaultPriority;
            public uint StartTime;
            public uint UntilTime;
            public uint Status;
            public uint cJobs;
            public uint AveragePPM;
        }

        /// <summary>DEVMODE.dmPaperSize (DMPAPER_xxx)</summary>
        public enum DEVMODE_PAPERSIZE : short
        {
            /// <summary>
            /// Only these sizes have names. Any other dmPaperSize number still fits the short base
            /// type and goes through ConvertPaperKind.
            /// </summary>
            DMPAPER_LETTER = 1,
            DMPAPER_LEGAL = 5,
            DMPAPER_EXECUTIVE = 7,
            DMPAPER_A3 = 8,
            DMPAPER_A4 = 9,
            DMPAPER_A5 = 11,
            DMPAPER_B4 = 12,
            DMPAPER_B5 = 13,
            DMPAPER_USER = 256,
        }

        /// <summary>DEVMODE.dmPrintQuality (DMRES_xxx、正の値は dpi)</summary>
        public enum DEVMODE_RESOLUTION : short
        {
            /// <summary>
            /// In DEVMODE, dmPrintQuality is a plain short, so these codes are compared after a
            /// cast. A value such as 600 is a dpi figure, not one of these.
            /// </summary>
            DMRES_HIGH = -4,
            DMRES_MEDIUM = -3,
            DMRES_LOW = -2,
            DMRES_DRAFT = -1,
        }

        /// <summary>DEVMODE.dmOrientation</summary>
        public enum DEVMODE_ORIENTATION : short
        {
            DMORIENT_PORTRAIT = 1,
            DMORIENT_LANDSCAPE = 2,
        }

        /// <summary>DEVMODE.dmColor</summary>
        public enum DEVMODE_COLOR : short
        {
            DMCOLOR_MONOCHROME = 1,
            DMCOLOR_COLOR = 2,
        }

        /// <summary>DEVMODE.dmDuplex</summary>
        public enum DEVMODE_DUPLEX : short
        {
            DMDUP_SIMPLEX = 1,
            DMDUP_VERTICAL = 2,
            DMDUP_HORIZONTAL = 3,
        }

        /// <summary>DEVMODE.dmFields (DM_xxx、値の入っているメンバ)</summary>
        [Flags]
        public enum DEVMODE_FIELDS : uint
        {
            /// <summary>
            /// Members are combined with |. A DEVMODE carrying copies and duplex sets dmFields to
            /// DM_COPIES | DM_DUPLEX = 0x1100.
            /// </summary>
            DM_COPIES = 0x100,
            DM_DEFAULTSOURCE = 0x200,
            DM_COLOR = 0x800,
            DM_DUPLEX = 0x1000,
            DM_MEDIATYPE = 0x2000000,
        }

        /// <summary>DEVMODEW のプリンタ用の公開部分(220バイト)。ドライバの拡張部分は dmSize の位置から dmDriverExtra バイト続く</summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct DEVMODE
        {
            /// <summary>
            /// The 220 bytes add up as follows: 64 for this name (32 Unicode chars inline), 8 for
            /// the four ushorts, 4 for dmFields, 26 for the thirteen shorts, 64 for the form name,
            /// 2 for dmLogPixels and 52 for the thirteen uints. Marshal.SizeOf returns that size,
            /// so marshaling this struct never carries the driver's extra bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string dmDeviceName;
            public ushort dmSpecVersion;
            public ushort dmDriverVersion;
            public ushort dmSize;
            public ushort dmDriverExtra;
            /// <summary>
            /// Typed as the flags enum, so individual members can be tested with &amp; or HasFlag.
            /// </summary>
            public DEVMODE_FIELDS dmFields;
            public DEVMODE_ORIENTATION dmOrientation;
            public DEVMODE_PAPERSIZE dmPaperSize;
            public short dmPaperLength;
            public short dmPaperWidth;
            public short dmScale;
            public short dmCopies;
            public short dmDefaultSource;
            public short dmPrintQuality;
            public DEVMODE_COLOR dmColor;
            public DEVMODE_DUPLEX dmDuplex;
            public short dmYResolution;
            public short dmTTOption;
            public short dmCollate;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string dmFormName;
            /// <summary>
            /// dmLogPixels ends at byte 168. That keeps the thirteen uints that follow on 4-byte
            /// boundaries with no padding.
            /// </summary>
            public ushort dmLogPixels;
            public uint dmBitsPerPel;
            public uint dmPelsWidth;
            public uint dmPelsHeight;
            public uint dmNup;
            public uint dmDisplayFrequency;
            public uint dmICMMethod;
            public uint dmICMIntent;
            public uint dmMediaType;
            public uint dmDitherType;
            public uint dmReserved1;
            public uint dmReserved2;
            public uint dmPanningWidth;
            public uint dmPanningHeight;
        }

        /// <summary>
        /// Record type numbers from the first field of each EMF record. Only these four are named;
        /// other records keep their raw number.
        /// </summary>
        public enum EMR_iType : uint
        {
            EMR_CREATEBRUSHINDIRECT = 39,
            EMR_STRETCHDIBITS = 81,
            EMR_CREATEMONOBRUSH = 93,
            EMR_CREATEDIBPATTERNBRUSHPT = 94,
        }

        public enum BrushStyle : uint
        {
            BS_SOLID = 0,
            BS_NULL = 1,
            BS_HATCHED = 2,
        }

        public enum HatchStyle : uint
        {
            HS_HORIZONTAL = 0,
            HS_VERTICAL = 1,
            HS_FDIAGONAL = 2,
            HS_BDIAGONAL = 3,
            HS_CROSS = 4,
            HS_DIAGCROSS = 5,
        }

        /// <summary>
        /// A DC must be in GM_ADVANCED before world transforms such as rotation take effect.
        /// GM_COMPATIBLE ignores them.
        /// </summary>
        public enum GDI_GraphicsMode : int
        {
            GM_COMPATIBLE = 1,
            GM_ADVANCED = 2,
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct POINT
        {
            public int X;
            public int Y;
        }

        /// <summary>
        /// Four 32-bit ints, 16 bytes, the form in which bounds are stored inside EMF records.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct RECTL
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }

        /// <summary>
        /// A 40-byte header; biSize must hold that size. A positive biHeight means the rows are
        /// stored bottom-up.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct BITMAPINFOHEADER
        {
            public uint biSize;
            public int biWidth;
            public int biHeight;
            public ushort biPlanes;
            public ushort biBitCount;
            public uint biCompression;
            public uint biSizeImage;
            public int biXPelsPerMeter;
            public int biYPelsPerMeter;
            public uint biClrUsed;
            public uint biClrImportant;
        }

        /// <summary>
        /// bmiColors marshals exactly one entry, so when this struct is passed by ref to
        /// StretchDIBits only that one colour or mask value travels with it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct BITMAPINFO
        {
            public BITMAPINFOHEADER bmiHeader;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            public uint[] bmiColors;
        }

        /// <summary>
        /// The 8-byte header that starts every EMF record. nSize is the whole record's length in
        /// bytes, header included; the EMF format makes it a multiple of 4.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct EMR
        {
            public EMR_iType iType;
            public uint nSize;
        }

        /// <summary>
        /// dParm is variable-length in native memory, but only its first element is marshaled.
        /// Further parameters must be read from the record pointer at offset 8 onward.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct ENHMETARECORD
        {
            public EMR_iType iType;
            public uint nSize;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            public uint[] dParm;
        }

        /// <summary>
        /// offBmiSrc and offBitsSrc count bytes from the start of this record. The bitmap header
        /// therefore sits at record address + offBmiSrc and the pixels at record address +
        /// offBitsSrc.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct EMRSTRETCHDIBITS
        {
            public EMR emr;
            public RECTL rclBounds;
            public int xDest;
            public int yDest;
            public int xSrc;
            public int ySrc;
            public int cxSrc;
            public int cySrc;
            public uint offBmiSrc;
            public uint cbBmiSrc;
            public uint offBitsSrc;
            public uint cbBitsSrc;
            public uint iUsageSrc;
            public uint dwRop;
            public int cxDest;
            public int cyDest;
        }

        /// <summary>
        /// ihBrush is the slot in the playback handle table that receives the brush. The bitmap
        /// lies at offBmi and offBits from the record start, as in EMRSTRETCHDIBITS.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct EMRCREATEMONOBRUSH
        {
            public EMR emr;
            public uint ihBrush;
            public uint iUsage;
            public uint offBmi;
            public uint cbBmi;
            public uint offBits;
            public uint cbBits;
        }

        /// <summary>
        /// Same field layout as EMRCREATEMONOBRUSH; only emr.iType tells the two records apart.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct EMRCREATEDIBPATTERNBRUSHPT
        {
            public EMR emr;
            public uint ihBrush;
            public uint iUsage;
            public uint offBmi;
            public uint cbBmi;
            public uint offBits;
            public uint cbBits;
        }

        /// <summary>
        /// The 32-bit brush form stored in EMF. lbColor is a COLORREF laid out as 0x00BBGGRR, and
        /// lbHatch is read only when lbStyle is BS_HATCHED.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct LOGBRUSH32
        {
            public BrushStyle lbStyle;
            public uint lbColor;
            public HatchStyle lbHatch;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct EMRCREATEBRUSHINDIRECT
        {
            public EMR emr;
            public uint ihBrush;
            public LOGBRUSH32 lb;
        }

        /// <summary>EnumEnhMetaFile のコールバックに渡すパラメータ</summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct EnhMetaFileProcParam
        {
            /// <summary>
            /// Sequential layout lets the address of this struct travel as the callback's data
            /// IntPtr.
            /// </summary>
            public int iRotateDegree;
        }

        /// <summary>
        /// A delegate passed to native code must stay referenced for as long as that code may call
        /// it, because the function pointer does not keep it alive. A nonzero return continues the
        /// enumeration and zero stops it.
        /// </summary>
        public delegate int EnhMetaFileProc(IntPtr hdc, IntPtr lpHandletable, IntPtr lpEnhMetaRecord, uint nHandles, IntPtr data);

        /// <summary>
        /// GetIcon passes Marshal.SizeOf of this struct as cbFileInfo. The two string buffers are
        /// 260 and 80 chars stored inline.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct SHFILEINFO
        {
            public IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        }

        #endregion

        #region 定数

        private const uint WM_CLOSE = 0x0010;
        /// <summary>
        /// Both the mask and the value are LVS_EX_DOUBLEBUFFER, so only that extended style bit
        /// changes.
        /// </summary>
        private const uint LVM_SETEXTENDEDLISTVIEWSTYLE = 0x1036;
        private const int LVS_EX_DOUBLEBUFFER = 0x00010000;
        private const uint SHGFI_ICON = 0x000000100;
        private const uint SHGFI_USEFILEATTRIBUTES = 0x000000010;
        /// <summary>
        /// This flag is zero and adds nothing when OR-ed in; the large icon comes from leaving out
        /// SHGFI_SMALLICON.
        /// </summary>
        private const uint SHGFI_LARGEICON = 0x000000000;
        private const uint SHGFI_SMALLICON = 0x000000001;
        private const uint FILE_ATTRIBUTE_NORMAL = 0x00000080;

        /// <summary>DocumentProperties: DEVMODE を出力バッファに書く</summary>
        public const int DM_OUT_BUFFER = 2;
        /// <summary>DeviceCapabilities: 用紙種別の名前(1つ64文字)</summary>
        public const ushort DC_MEDIATYPENAMES = 34;
        /// <summary>DeviceCapabilities: 用紙種別の番号(DMMEDIA_xxx)</summary>
        public const ushort DC_MEDIATYPES = 35;

        #endregion

        #region gdi32

        /// <summary>
        /// Handles from the Create functions must be freed with DeleteDC or DeleteObject. An object
        /// should be deselected, by selecting back the handle SelectObject returned, before it is
        /// deleted.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateCompatibleDC(IntPtr hdc);

        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateCompatibleBitmap(IntPtr hdc, int nWidth, int nHeight);

        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateBitmap(int nWidth, int nHeight, uint cPlanes, uint cBitsPerPel, IntPtr lpvBits);

        [DllImport("gdi32.dll")]
        public static extern IntPtr SelectObject(IntPtr hdc, IntPtr hgdiobj);

        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        [DllImport("gdi32.dll")]
        public static extern bool DeleteDC(IntPtr hdc);

        [DllImport("gdi32.dll")]
        public static extern int SetDIBits(IntPtr hdc, IntPtr hbmp, uint uStartScan, uint cScanLines, IntPtr lpvBits, IntPtr lpbmi, uint fuColorUse);

        [DllImport("gdi32.dll")]
        public static extern int StretchDIBits(IntPtr hdc, int XDest, int YDest, int nDestWidth, int nDestHeight, int XSrc, int YSrc, int nSrcWidth, int nSrcHeight, IntPtr lpBits, ref BITMAPINFO lpBitsInfo, uint iUsage, uint dwRop);

        /// <summary>
        /// lpPoint holds three points: the destination's upper-left, upper-right and lower-left
        /// corners. Placing them rotated draws the source rectangle rotated.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool PlgBlt(IntPtr hdcDest, POINT[] lpPoint, IntPtr hdcSrc, int nXSrc, int nYSrc, int nWidth, int nHeight, IntPtr hbmMask, int xMask, int yMask);

        [DllImport("gdi32.dll")]
        public static extern IntPtr CreatePatternBrush(IntPtr hbmp);

        [DllImport("gdi32.dll")]
        public static extern int SetGraphicsMode(IntPtr hdc, GDI_GraphicsMode iMode);

        [DllImport("gdi32.dll")]
        public static extern int PlayEnhMetaFileRecord(IntPtr hdc, IntPtr lpHandletable, IntPtr lpEnhMetaRecord, uint nHandles);

        [DllImport("gdi32.dll")]
        public static extern bool DeleteEnhMetaFile(IntPtr hemf);

        #endregion

        #region winspool.drv

        /// <summary>
        /// The winspool imports set SetLastError = true, so Marshal.GetLastWin32Error returns their
        /// error code right after a failed call. The gdi32 and user32 imports do not set it.
        /// </summary>
        [DllImport("winspool.drv", EntryPoint = "OpenPrinterW", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern bool OpenPrinter(string pPrinterName, out IntPtr phPrinter, IntPtr pDefault);

        [DllImport("winspool.drv", EntryPoint = "GetPrinterW", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern bool GetPrinter(IntPtr hPrinter, uint Level, IntPtr pPrinter, uint cbBuf, out uint pcbNeeded);

        [DllImport("winspool.drv", SetLastError = true)]
        public static extern bool ClosePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "DocumentPropertiesW", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern int DocumentProperties(IntPtr hWnd, IntPtr hPrinter, string pDeviceName, IntPtr pDevModeOutput, IntPtr pDevModeInput, int fMode);

        [DllImport("winspool.drv", EntryPoint = "DeviceCapabilitiesW", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern int DeviceCapabilities(string pDevice, string pPort, ushort fwCapability, IntPtr pOutput, IntPtr pDevMode);

        #endregion

        #region user32

        [DllImport("user32.dll", EntryPoint = "FindWindowW", CharSet = CharSet.Unicode)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll", EntryPoint = "SendMessageW", CharSet = CharSet.Unicode)]
        public static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", EntryPoint = "PostMessageW", CharSet = CharSet.Unicode)]
        public static extern bool PostMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        public static extern bool DestroyIcon(IntPtr hIcon);

        #endregion

        #region kernel32

        /// <summary>
        /// Returns the number of characters copied, not counting the terminating null. A value
        /// longer than nSize allows is cut off.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileStringW", CharSet = CharSet.Unicode)]
        public static extern uint GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, uint nSize, string lpFileName);

        /// <summary>
        /// セクション名/キー名の一覧(NULL区切り)を取得する場合に使用する。ANSI で返る。
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileStringA", CharSet = CharSet.Ansi)]
        public static extern uint GetPrivateProfileStringByByteArray(string lpAppName, string lpKeyName, string lpDefault, byte[] lpReturnedString, uint nSize, string lpFileName);

        /// <summary>
        /// Each GlobalLock needs a matching GlobalUnlock before the block is released with
        /// GlobalFree.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern IntPtr GlobalLock(IntPtr hMem);

        [DllImport("kernel32.dll")]
        public static extern bool GlobalUnlock(IntPtr hMem);

        [DllImport("kernel32.dll")]
        public static extern IntPtr GlobalFree(IntPtr hMem);

        #endregion

        #region shell32

        [DllImport("shell32.dll", EntryPoint = "SHGetFileInfoW", CharSet = CharSet.Unicode)]
        private static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbFileInfo, uint uFlags);

        #endregion

        #region ヘルパー

        /// <summary>
        /// プリンタ情報(レベル2)を取得する。取得できない場合は例外。
        /// </summary>
        public static PRINTER_INFO_2 GetPrinterInfo(string printerName)
        {
            // The method opens the printer, asks GetPrinter for the level-2 size with an empty
            // buffer, allocates exactly that and reads again. A name that cannot be opened ends in
            // a Win32Exception carrying the error code.
            IntPtr hPrinter;
            if (!OpenPrinter(printerName, out hPrinter, IntPtr.Zero))
            {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }
            try
            {
                uint needed;
                // This sizing call fails by design and only needed matters. A needed of 0 means
                // the call failed for a reason other than a short buffer.
                GetPrinter(hPrinter, 2, IntPtr.Zero, 0, out needed);
                if (needed == 0)
                {
                    throw new Win32Exception(Marshal.GetLastWin32Error());
                }
                IntPtr buf = Marshal.AllocHGlobal((int)needed);
                try
                {
                    // The second call passes the exact size. needed is overwritten here but not
                    // used afterwards.
                    if (!GetPrinter(hPrinter, 2, buf, needed, out needed))
                    {
                        throw new Win32Exception(Marshal.GetLastWin32Error());
                    }
                    // PtrToStructure copies the string fields into managed strings, so they stay
                    // valid after FreeHGlobal.
                    return (PRINTER_INFO_2)Marshal.PtrToStructure(buf, typeof(PRINTER_INFO_2));
                }
                finally
                {
                    // The buffer is freed on success and on every throw. This inner finally runs
                    // before the outer one closes the printer.
                    Marshal.FreeHGlobal(buf);
                }
            }
            finally
            {
                ClosePrinter(hPrinter);
            }
        }

        /// <summary>
        /// スプラッシュウィンドウを閉じる
        /// </summary>
        public static void closeSplash(string windowTitle)
        {
            // A null class name matches any window class. Only the first window whose title
            // matches exactly is returned.
            IntPtr hWnd = FindWindow(null, windowTitle);
            if (hWnd != IntPtr.Zero)
            {
                // PostMessage queues WM_CLOSE and returns without waiting for the window to close.
                // When no window matches, nothing is sent.
                PostMessage(hWnd, WM_CLOSE, IntPtr.Zero, IntPtr.Zero);
            }
        }

        /// <summary>
        /// 拡張子(またはパス)に関連付けられたアイコンを取得する
        /// </summary>
        public static Icon GetIcon(string path, bool isSmall)
        {
            SHFILEINFO shfi = new SHFILEINFO();
            // For a small icon the flags are 0x100 | 0x10 | 0x1 = 0x111, and for a large one
            // 0x110. With SHGFI_USEFILEATTRIBUTES the path need not exist, so an extension alone
            // is enough.
            uint flags = SHGFI_ICON | SHGFI_USEFILEATTRIBUTES | (isSmall ? SHGFI_SMALLICON : SHGFI_LARGEICON);
            // FILE_ATTRIBUTE_NORMAL makes the shell treat the path as an ordinary file instead of
            // looking it up on disk.
            SHGetFileInfo(path, FILE_ATTRIBUTE_NORMAL, ref shfi, (uint)Marshal.SizeOf(shfi), flags);

            // FromHandle のアイコンはハンドルを所有しないため、複製してからハンドルを破棄する
            Icon icon = (Icon)Icon.FromHandle(shfi.hIcon).Clone();
            DestroyIcon(shfi.hIcon);
            return icon;
        }

        /// <summary>
        /// リストビューのダブルバッファリングを有効にする
        /// </summary>
        public static void SetListviewDoubleBuffer(ref ListView listview)
        {
            // Reading Handle creates the list view's window if it does not exist yet. Other
            // extended styles are left as they are because the mask covers only one bit.
            SendMessage(listview.Handle, LVM_SETEXTENDEDLISTVIEWSTYLE, (IntPtr)LVS_EX_DOUBLEBUFFER, (IntPtr)LVS_EX_DOUBLEBUFFER);
        }

        /// <summary>
        /// DMPAPER_xxx を PaperKind に変換する。PaperKind の値は DMPAPER_xxx と同じ番号。
        /// </summary>
        public static PaperKind ConvertPaperKind(DEVMODE_PAPERSIZE papersize)
        {
            // DMPAPER_A4 (9) becomes PaperKind.A4. DMPAPER_USER (256), or any other number with no
            // PaperKind member, falls through to Custom below.
            PaperKind kind = (PaperKind)(int)papersize;
            if (!Enum.IsDefined(typeof(PaperKind), kind))
            {
                kind = PaperKind.Custom;
            }
            return kind;
        }

        #endregion
    }
}
