using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Print
{
    public partial class EP_PrintEngine
    {
        #region プリンタ
        /// <summary>
        /// Makes printername the output printer: reads its capabilities (papers, paper sources,
        /// media types, duplex, colour, DEVMODE), looks the output paper and the page papers up
        /// again on it, and tells the tabs through EP_PrinterCapabilityChangedEvent. False, with
        /// nothing told, when the printer cannot be read or is not a supported printer.
        /// </summary>
        public bool ChangePrinter(string printername)
        {
            Log.StartPublicMethod(printername);
            bool result = false;

            try
            {
                EP_PCCDEVMODE devmode = GetDEVMODE(printername);
                if (devmode.IsSupportedDEVMODE)
                {
                    // Mono keeps a printer's settings, once read, in the PrinterSettings that
                    // read them, and a later PrinterSettings shares and overwrites them when it
                    // reads another printer: listing the printers drops what Mono keeps, and the
                    // document takes a new PrinterSettings, and its page settings, per printer.
                    _ = PrinterSettings.InstalledPrinters;
                    _doc.PrinterSettings = new PrinterSettings();
                    _doc.PrinterSettings.PrinterName = printername;
                    _doc.DefaultPageSettings = new PageSettings(_doc.PrinterSettings);
                    PrinterSettings settings = _doc.PrinterSettings;

                    _papertypes = new List<EP_PaperType>();
                    _supportCustomPaper = false;
                    for (int i = 0; i < settings.PaperSizes.Count; i++)
                    {
                        PaperSize size = settings.PaperSizes[i];
                        // Mono gives raw kind 0 to each size it has no kind for (A4 among them
                        // here) and lists the PPD's free custom size as 0 x 0, where Windows
                        // numbers every listed size (user sizes from DMPAPER_USER on): such a size
                        // takes the DEVMODE's paper number when it is that paper, else its own
                        // user number, and a size without area is not listed.
                        if (size.RawKind == 0)
                        {
                            bool isDevmodePaper = (Math.Abs(size.Width - devmode.PaperWidth * 100 / 254) <= 1) && (Math.Abs(size.Height - devmode.PaperLength * 100 / 254) <= 1);
                            size.RawKind = isDevmodePaper ? (int)devmode.PaperSize : (int)WIN32API.DEVMODE_PAPERSIZE.DMPAPER_USER + i;
                        }
                        if (size.Kind == PaperKind.Custom)
                        {
                            _supportCustomPaper = true;
                        }
                        if (size.Width > 0 && size.Height > 0)
                        {
                            _papertypes.Add(new EP_PaperType(size));
                        }
                    }

                    _papersources = new Dictionary<int, string>();
                    foreach (PaperSource source in settings.PaperSources)
                    {
                        _papersources[source.RawKind] = source.SourceName;
                    }
                    // Mono lists no paper source when the PPD has no InputSlot, where Windows lists
                    // at least the one the printer feeds from; the output tab needs one to select.
                    if (_papersources.Count == 0)
                    {
                        PaperSource source = settings.DefaultPageSettings.PaperSource;
                        _papersources[source.RawKind] = source.SourceName;
                    }

                    _mediatypes = GetMediaTypes(printername);
                    _canDuplex = settings.CanDuplex;
                    _canColor = settings.SupportsColor;
                    _devmode = devmode;
                    _printer = printername;
                    result = true;

                    Log.LocalInfoWriteline("Printer=" + _printer + ", Papers=" + _papertypes.Count.ToString()
                                            + ", PaperSources=" + _papersources.Count.ToString()
                                            + ", MediaTypes=" + _mediatypes.Count.ToString()
                                            + ", CanDuplex=" + _canDuplex.ToString()
                                            + ", CanColor=" + _canColor.ToString());
                }
            }
            catch (Exception e)
            {
                Log.StackTrace(e);
            }

            if (result)
            {
                // The output paper is the same paper on the new printer, and the hard margins are
                // the new printer's.
                if (!_paperType.IsOriginalPrint)
                {
                    PaperSize ps;
                    GetPrinterPaperSize(_paperType.rawkind, _paperType.width, _paperType.height, _paperType.papername, out ps);
                    _doc.DefaultPageSettings.PaperSize = ps;
                }
                getPrinterHardMargin();
                _imgmgr.UpdatePagePaperTypes();

                // The tabs get the job's current settings, so a change not saved in the template
                // stays selected where the new printer allows it.
                OnEP_PrinterCapabilityChangedEvent(new EP_PrinterCapabilityChangedEventArgs(_papertypes, DefaultPaperSize, _canDuplex, _canColor, GetCurrentSettings(), _papersources, _mediatypes));
                OnImageChangedEvent(new ImageChangedEventArgs(_imgmgr.PreviewMode, _imgmgr.IsNoPrint));
            }

            Log.EndPublicMethod(result.ToString());
            return result;
        }

        /// <summary>
        /// The printer's DEVMODE, as its driver fills it by default. Throws when the printer
        /// cannot be opened or gives no DEVMODE.
        /// </summary>
        public EP_PCCDEVMODE GetDEVMODE(string printername)
        {
            EP_PCCDEVMODE devmode = null;
            IntPtr hPrinter;

            if (!WIN32API.OpenPrinter(printername, out hPrinter, IntPtr.Zero))
            {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }
            try
            {
                // With no output buffer, DocumentProperties tells the size of the whole DEVMODE,
                // the driver's private part included.
                int size = WIN32API.DocumentProperties(IntPtr.Zero, hPrinter, printername, IntPtr.Zero, IntPtr.Zero, 0);
                if (size <= 0)
                {
                    throw new Win32Exception(Marshal.GetLastWin32Error());
                }
                IntPtr buf = Marshal.AllocHGlobal(size);
                try
                {
                    if (WIN32API.DocumentProperties(IntPtr.Zero, hPrinter, printername, buf, IntPtr.Zero, WIN32API.DM_OUT_BUFFER) < 0)
                    {
                        throw new Win32Exception(Marshal.GetLastWin32Error());
                    }
                    devmode = new EP_PCCDEVMODE(buf);
                }
                finally
                {
                    Marshal.FreeHGlobal(buf);
                }
            }
            finally
            {
                WIN32API.ClosePrinter(hPrinter);
            }

            return devmode;
        }

        /// <summary>
        /// The output printer's paper for a paper given by raw kind, size (hundredths of an inch)
        /// and name: the printer's paper of that raw kind when the kind is a standard one, else the
        /// printer's paper of that size (one hundredth either way, as sizes converted from 0.1 mm
        /// are cut down), else a custom paper of that size and name.
        /// </summary>
        public void GetPrinterPaperSize(int rawKind, int width, int height, string name, out PaperSize paperSize)
        {
            paperSize = null;
            foreach (PaperSize size in _doc.PrinterSettings.PaperSizes)
            {
                // Custom raw kinds are the printer's own numbers, which differ between printers.
                if (size.RawKind == rawKind && size.Kind != PaperKind.Custom)
                {
                    paperSize = size;
                    break;
                }
            }
            if (paperSize == null)
            {
                foreach (PaperSize size in _doc.PrinterSettings.PaperSizes)
                {
                    if (Math.Abs(size.Width - width) <= 1 && Math.Abs(size.Height - height) <= 1)
                    {
                        paperSize = size;
                        break;
                    }
                }
            }
            if (paperSize == null)
            {
                paperSize = new PaperSize(name, width, height);
            }

            Log.LocalInfoWriteline("GetPrinterPaperSize, RawKind=" + rawKind.ToString() + ", Size=" + width.ToString() + "x" + height.ToString()
                                    + " -> " + paperSize.PaperName + ", RawKind=" + paperSize.RawKind.ToString());
        }

        /// <summary>
        /// GetPrinterPaperSize for a page's DMPAPER_xxx.
        /// </summary>
        public void GetPrinterPaperSize(WIN32API.DEVMODE_PAPERSIZE papersize, int width, int height, string name, out PaperSize paperSize)
        {
            GetPrinterPaperSize((int)papersize, width, height, name, out paperSize);
        }

        /// <summary>
        /// The output printer's paper of that raw kind, else the printer's default paper.
        /// </summary>
        public void GetPrinterPaperSize(int rawKind, out PaperSize paperSize)
        {
            paperSize = _doc.PrinterSettings.DefaultPageSettings.PaperSize;
            foreach (PaperSize size in _doc.PrinterSettings.PaperSizes)
            {
                if (size.RawKind == rawKind)
                {
                    paperSize = size;
                    break;
                }
            }
        }
        #endregion

        #region private method
        /// <summary>
        /// Reads the hard margins of the print document's page (paper and orientation) into
        /// _printmargin, in hundredths of an inch.
        /// </summary>
        private void getPrinterHardMargin()
        {
            PageSettings page = _doc.DefaultPageSettings;
            RectangleF area = page.PrintableArea;
            Rectangle bounds = page.Bounds;

            // Mono gives no printable area (0 x 0) for a CUPS printer; the whole page is taken as
            // printable there.
            if (area.Width <= 0 || area.Height <= 0)
            {
                _printmargin = new Margins(0, 0, 0, 0);
            }
            else
            {
                _printmargin = new Margins((int)area.Left, (int)(bounds.Width - area.Right), (int)area.Top, (int)(bounds.Height - area.Bottom));
            }

            Log.LocalInfoWriteline("PrintMargin=" + _printmargin.ToString());
        }

        /// <summary>
        /// The printer's media types (DMMEDIA_xxx and name), from its driver.
        /// </summary>
        private static Dictionary<int, string> GetMediaTypes(string printername)
        {
            Dictionary<int, string> mediatypes = new Dictionary<int, string>();

            int count = WIN32API.DeviceCapabilities(printername, null, WIN32API.DC_MEDIATYPES, IntPtr.Zero, IntPtr.Zero);
            if (count > 0)
            {
                IntPtr ids = Marshal.AllocHGlobal(count * 4);
                IntPtr names = Marshal.AllocHGlobal(count * 64 * 2);
                try
                {
                    WIN32API.DeviceCapabilities(printername, null, WIN32API.DC_MEDIATYPES, ids, IntPtr.Zero);
                    WIN32API.DeviceCapabilities(printername, null, WIN32API.DC_MEDIATYPENAMES, names, IntPtr.Zero);
                    for (int i = 0; i < count; i++)
                    {
                        // Each name takes 64 characters, ended by a NUL when shorter.
                        string name = Marshal.PtrToStringUni(new IntPtr(names.ToInt64() + i * 64 * 2), 64);
                        mediatypes[Marshal.ReadInt32(ids, i * 4)] = name.Split('\0')[0];
                    }
                }
                finally
                {
                    Marshal.FreeHGlobal(ids);
                    Marshal.FreeHGlobal(names);
                }
            }

            return mediatypes;
        }
        #endregion
    }
}
