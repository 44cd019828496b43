using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;
using Lorvolin.SOLMEVIA.QNavi.HostFunction.QNaviCommon;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Print
{
    public partial class EP_PrintEngine
    {
        #region 印刷・ファイル出力
        /// <summary>
        /// Prints the sheets on the selected printer with the job's settings. A null controller
        /// keeps the print document's own one.
        /// </summary>
        public void PrintImage(PrintController controller)
        {
            Log.StartPublicMethod();
            if (controller != null)
            {
                _doc.PrintController = controller;
            }

            _doc.DocumentName = _imgmgr.Document;
            _doc.PrinterSettings.PrinterName = _printer;
            _doc.PrinterSettings.Copies = (short)_copies;
            _doc.PrinterSettings.Duplex = WindowsDuplex;
            _doc.DefaultPageSettings.Color = IsColor;
            _doc.DefaultPageSettings.Landscape = IsSheetLandscape;
            foreach (PaperSource source in _doc.PrinterSettings.PaperSources)
            {
                if (source.RawKind == _papersource)
                {
                    _doc.DefaultPageSettings.PaperSource = source;
                    break;
                }
            }
            if (Type.GetType("Mono.Runtime") == null)
            {
                // The media type has no PrinterSettings property: it is set in the DEVMODE, which
                // Mono does not have.
                IntPtr hdevmode = _doc.PrinterSettings.GetHdevmode(_doc.DefaultPageSettings);
                IntPtr pdevmode = WIN32API.GlobalLock(hdevmode);
                WIN32API.DEVMODE devmode = (WIN32API.DEVMODE)Marshal.PtrToStructure(pdevmode, typeof(WIN32API.DEVMODE));
                devmode.dmMediaType = (uint)_mediatype;
                devmode.dmFields |= WIN32API.DEVMODE_FIELDS.DM_MEDIATYPE;
                Marshal.StructureToPtr(devmode, pdevmode, false);
                WIN32API.GlobalUnlock(hdevmode);
                _doc.PrinterSettings.SetHdevmode(hdevmode);
                WIN32API.GlobalFree(hdevmode);
            }
            PaperSize paper = _doc.DefaultPageSettings.PaperSize;
            if ((Type.GetType("Mono.Runtime") != null) && IsSheetLandscape)
            {
                // Mono asks CUPS to turn a landscape job whose pages it has turned already, and
                // CUPS turns every page after the first once more: printed upright on the paper
                // turned, the sheets come out as they are. The paper is put back after the print.
                _doc.DefaultPageSettings.Landscape = false;
                _doc.DefaultPageSettings.PaperSize = new PaperSize(paper.PaperName, paper.Height, paper.Width);
            }
            _defaultPaperSize = _doc.DefaultPageSettings.PaperSize;

            _page = 1;
            _doc.Print();
            _doc.DefaultPageSettings.PaperSize = paper;
            _doc.DefaultPageSettings.Landscape = IsSheetLandscape;
            Log.EndPublicMethod();
        }

        /// <summary>
        /// Saves the sheets to a file through the file-access plug-in. With no file name the save
        /// dialog asks for one and picks the plug-in, and a message tells the result.
        /// </summary>
        public bool PrintFile(string fileName, EP_SaveImageMgr saveImageMgr, FileAccessType type)
        {
            Log.StartPublicMethod();
            bool result = false;
            IFileAccess plugin = null;
            bool isAsked = (fileName == null);

            if (isAsked)
            {
                if (saveImageMgr.ShowSaveDialog(_imgmgr.Document, type, out fileName) == DialogResult.OK)
                {
                    plugin = saveImageMgr.FileAccPlugin;
                }
            }
            else
            {
                List<IFileAccess> plugins = saveImageMgr.GetWriteFileAccPlugin(type);
                plugin = (plugins.Count > 0) ? plugins[0] : null;
            }

            if (plugin != null)
            {
                plugin.RetrieveSaveImage += EP_PrintEngine_RetrieveSaveImageEvent;
                try
                {
                    result = plugin.WriteFile(fileName);
                }
                finally
                {
                    plugin.RetrieveSaveImage -= EP_PrintEngine_RetrieveSaveImageEvent;
                }
                if (isAsked)
                {
                    MessageBox.Show(result ? EasyPrint_Common.MBOX_PDFOUT_OK : EasyPrint_Common.MBOX_PDFOUT_NG, EasyPrint_Common.STRING_AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            Log.EndPublicMethod();
            return result;
        }

        /// <summary>
        /// One sheet drawn as an image of its paper at PDFOUT_DPIX/Y; null past the last sheet.
        /// The caller owns the image.
        /// </summary>
        private Bitmap GetFileOutputImage(int page)
        {
            if (page <= 0 || !_imgmgr.HasMorePages(page))
            {
                return null;
            }

            // The sheet's paper as the preview lays it out, in hundredths of an inch.
            SizeF paper = GetSheetPaperSize(page);
            float width = paper.Width * EasyPrint_Common.PDFOUT_DPIX / 100f;
            float height = paper.Height * EasyPrint_Common.PDFOUT_DPIY / 100f;

            Bitmap image = new Bitmap((int)width, (int)height);
            image.SetResolution(EasyPrint_Common.PDFOUT_DPIX, EasyPrint_Common.PDFOUT_DPIY);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(Color.White);
                g.PageUnit = GraphicsUnit.Pixel;
                DrawSheet(g, new RectangleF(0, 0, width, height), page, DrawType.FileImage);
            }
            return image;
        }
        #endregion
    }
}
