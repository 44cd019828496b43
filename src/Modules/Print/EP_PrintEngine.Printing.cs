/*
 * Runs the print job page by page and replays enhanced metafiles with changes. Each page raises
 * EP_PrintEngine_QueryPageSettings and then EP_PrintEngine_PrintPage, and both use the shared page
 * counter _page: the first handler picks the paper for that page and the second draws it and moves
 * the counter on. EP_PrintEngine_EndPrint closes the cancel dialog and reports _isPrintOK.
 * EnhMetaFileProc is an enhanced-metafile enumeration callback. It splits large StretchDIBits
 * records into bands, and when its data block gives a nonzero rotation it rebuilds brush records
 * through the three brush helpers. SaveSettings stores the template and printer names and frees
 * the cached metafile handles.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using Microsoft.Win32;


using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.MainForms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Properties;


namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Print
{
    public partial class EP_PrintEngine
    {
        #region private method
        /// <summary>
        /// Runs before each page is printed. A cancel from the dialog sets e.Cancel, but the paper
        /// size is still set below. The paper is changed only for original-size printing; in every
        /// other mode the printer's current page settings stay as they are.
        /// </summary>
        private void EP_PrintEngine_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
        {
            // Pumps pending window messages so a click on the cancel dialog is seen between pages.
            Application.DoEvents();

            if (_cancelDialog.Cancel)
            {
                e.Cancel = true;
            }

            if (_paperType.IsOriginalPrint)
            {
                if (_layoutprint == EP_LayoutPrintType.None)
                {
                    // Only the first page-info entry of page _page decides the paper, so
                    // GetPageInfos must return at least one entry or the indexing throws.
                    List<EP_ImageMgrPageInfo> imageInfoes = _imgmgr.GetPageInfos(_page, EP_PrintEngine.DrawType.Print);

                    EP_ImageMgrPageInfo pageInfo = imageInfoes[0];

                    PaperSize paperSize;
                    // Each dimension is multiplied by 100/254, which turns tenths of a millimetre
                    // into the hundredths of an inch that PaperSize uses. For example, 2100
                    // becomes 2100*100/254 = 826 when the values are integers.
                    GetPrinterPaperSize(pageInfo.PaperSize,
                                        pageInfo.PageInfo.PaperWidth * 100 / 254,
                                        pageInfo.PageInfo.PaperLength * 100 / 254,
                                        pageInfo.PageInfo.FormName, out paperSize);

                    e.PageSettings.PaperSize = paperSize;
                }
                else
                {
                    // In layout printing every page uses the same default paper size, whatever its
                    // own page info says.
                    e.PageSettings.PaperSize = _defaultPaperSize;
                }
            }
        }

        /// <summary>
        /// Draws page _page onto the printer Graphics and then advances the counter. It asks the
        /// image manager whether the next page exists. After the last page it marks the job
        /// successful and resets _page to 1, so the next job starts from the first page again.
        /// </summary>
        private void EP_PrintEngine_PrintPage(object sender, PrintPageEventArgs e)
        {
            Application.DoEvents();

            if (_cancelDialog.Cancel)
            {
                e.Cancel = true;
            }

            // Shows the number of the page about to be drawn in the cancel dialog.
            _cancelDialog.PrintPageCount = _page;

            // Pixel units make the visible clip bounds, and therefore the area passed to
            // DrawSheet, come out in device pixels.
            e.Graphics.PageUnit = GraphicsUnit.Pixel;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            RectangleF area = e.Graphics.VisibleClipBounds;
            if (area.IsEmpty && (Type.GetType("Mono.Runtime") != null))
            {
                // Mono's printer Graphics has an empty visible clip, and draws metafiles, fonts and
                // pens in points whatever the page unit: the area is the whole paper (1/100 inch,
                // not turned for landscape) in its pixels, and points are scaled to them.
                SizeF paper = e.PageSettings.Landscape ? new SizeF(e.PageBounds.Height, e.PageBounds.Width) : (SizeF)e.PageBounds.Size;
                // A portrait Letter page of 850 by 1100 hundredths of an inch at 600 dpi gives an
                // area of 5100 by 6600 pixels.
                area = new RectangleF(0, 0, paper.Width * e.Graphics.DpiX / 100f, paper.Height * e.Graphics.DpiY / 100f);
                e.Graphics.PageUnit = GraphicsUnit.Point;
                // Scaling by 72/dpi maps pixel coordinates to points. At 600 dpi, x = 600 becomes
                // 72 points, which is one inch, so DrawSheet can keep working in pixels.
                e.Graphics.Transform = new Matrix(72f / e.Graphics.DpiX, 0, 0, 72f / e.Graphics.DpiY, 0, 0);
            }
            DrawSheet(e.Graphics, area, _page, DrawType.Print);

            _page++;

            // The counter has already been incremented, so this asks whether a page after the one
            // just drawn exists.
            e.HasMorePages = _imgmgr.HasMorePages(_page);

            if (!e.HasMorePages)
            {
                // _isPrintOK is set to true only here, after the final page; EndPrint passes its
                // value on in the PrintEnded event.
                _isPrintOK = true;
                _page = 1;
            }
        }

        /// <summary>
        /// Runs once the job ends, whether after the last page or after a cancel. It closes the
        /// cancel dialog first and then raises the end event.
        /// </summary>
        private void EP_PrintEngine_EndPrint(object sender, PrintEventArgs e)
        {
            Application.DoEvents();

            // ◆◆キャンセルダイアログを閉じる処理
            Close_cancelDialog();
            // ◆◆印刷終了通知
            OnPrintEndedEvent(new PrintEndedEventArgs(_isPrintOK));
        }

        /// <summary>
        /// 「見栄えの良いファイル出力」対応。FireFly用イベント処理関数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void EP_PrintEngine_RetrieveSaveImageEvent(object sender, QNavi.HostFunction.QNaviCommon.RetrieveSaveImageEventArgs e)
        {
            // Hands one page's image to the file-output caller: e.Page names the page, and the
            // event is filled with its image, paper kind and orientation. For original-size
            // printing the paper kind comes from the first page-info entry of that page; otherwise
            // it comes from the template.
            e.SourceImageType = QNavi.HostFunction.QNaviCommon.FileAccessType.FromDataControl;

            // A4 is only an initial value, because both branches below overwrite it.
            PaperKind kind = PaperKind.A4;
            if (_paperType.IsOriginalPrint)
            {
                List<EP_ImageMgrPageInfo> imageInfoes = _imgmgr.GetPageInfos(e.Page, DrawType.Print);
                EP_ImageMgrPageInfo printinfo = imageInfoes[0];

                kind = WIN32API.ConvertPaperKind(printinfo.PaperSize);
            }
            else
            {
                kind = _template.TemplatePaperKind;
            }

            // Reports whether the page after e.Page exists. A null image below forces this to
            // false so the caller stops asking for pages.
            e.HasMorePage = _imgmgr.HasMorePages(e.Page + 1);
            e.Image = GetFileOutputImage(e.Page);
            e.PaperKind = kind;
            e.IsLandscape = IsSheetLandscape;

            if (e.Image == null)
            {
                e.HasMorePage = false;
            }
        }

        /// <summary>
        /// Callback for enhanced-metafile enumeration: it receives each record in turn together
        /// with the handle table and the caller's data pointer. Large StretchDIBits records are
        /// drawn in horizontal bands. Brush-creation records are passed to a rotating helper when
        /// the data gives a nonzero rotation. Every other record is replayed unchanged. ret starts
        /// at 1, and a nonzero return lets enumeration go on.
        /// </summary>
        private int EnhMetaFileProc(System.IntPtr hdc, System.IntPtr lpHandletable, [In] System.IntPtr lpEnhMetaRecord, uint nHandles, System.IntPtr data)
        {
            int ret = 1;
            bool playEnhMetaFileRecord = true;

            // Only the common record header is read here to find the type; each case then reads
            // the full record structure it needs.
            WIN32API.ENHMETARECORD emr = (WIN32API.ENHMETARECORD)Marshal.PtrToStructure(lpEnhMetaRecord, typeof(WIN32API.ENHMETARECORD));

            try
            {
                switch (emr.iType)
                {
                    case WIN32API.EMR_iType.EMR_STRETCHDIBITS:
                        WIN32API.EMRSTRETCHDIBITS strDib = (WIN32API.EMRSTRETCHDIBITS)Marshal.PtrToStructure(lpEnhMetaRecord, typeof(WIN32API.EMRSTRETCHDIBITS));

                        // stretchDivideCount is the number of horizontal bands; 1 together with a
                        // false flag means the record is replayed whole.
                        int stretchDivideCount = 1;
                        bool Is131072ImageSize = false;

                        //((幅*高さ > 2^20[1048576])ならば 131072*8ビットイメージの制限を回避
                        if ((strDib.cxSrc * strDib.cySrc) >= 1048576)
                        {
                            Is131072ImageSize = true;

                            // A band holds as many rows as fit under 1048576 source pixels. For a
                            // 4000 by 3000 source, sizeOfStretchParts = 1048576/4000 = 262 rows.
                            int valueOfAreaNotExceeding131072 = 1048576;
                            int sizeOfStretchParts = valueOfAreaNotExceeding131072 / strDib.cxSrc;

                            // A source wider than 1048576 pixels makes the division give 0, so
                            // each band is clamped to one row.
                            if (sizeOfStretchParts <= 0)
                            {
                                sizeOfStretchParts = 1;
                            }

                            // Ceiling division: with 3000 rows and 262 rows per band,
                            // (3000+261)/262 = 12 bands.
                            stretchDivideCount = (strDib.cySrc + sizeOfStretchParts - 1) / sizeOfStretchParts;
                        }
                        else if ((strDib.cxDest * strDib.cyDest) >= 4000000)
                        {
                            // Here the destination area decides the split instead. For 5000 by
                            // 4000 destination pixels, a band holds 4000000/5000 = 800 rows,
                            // giving (4000+799)/800 = 5 bands.
                            Is131072ImageSize = true;

                            int valueOfAreaNotExceeding4000000 = 4000000;
                            int sizeOfStretchParts = valueOfAreaNotExceeding4000000 / strDib.cxDest;

                            if (sizeOfStretchParts <= 0)
                            {
                                sizeOfStretchParts = 1;
                            }

                            stretchDivideCount = (strDib.cyDest + sizeOfStretchParts - 1) / sizeOfStretchParts;
                        }

                        if (Is131072ImageSize)
                        {
                            // The bitmap bits and the BITMAPINFO lie inside the record at the
                            // offsets it stores, so they are passed straight to StretchDIBits
                            // without copying.
                            System.IntPtr source = new System.IntPtr(lpEnhMetaRecord.ToInt64() + strDib.offBitsSrc);
                            System.IntPtr bmiptr = new System.IntPtr(lpEnhMetaRecord.ToInt64() + strDib.offBmiSrc);
                            WIN32API.BITMAPINFO bmi = (WIN32API.BITMAPINFO)Marshal.PtrToStructure(bmiptr, typeof(WIN32API.BITMAPINFO));

                            // Each band gets the rounded-down share of the rows and the last band
                            // takes the remainder. With 3001 source rows in 12 bands, bands of 250
                            // rows are used and the last one has 3001-250*11 = 251.
                            int cySrc = strDib.cySrc / stretchDivideCount;
                            int cyOver = strDib.cySrc - (cySrc * (stretchDivideCount - 1));
                            // The source y starts at the upper bound of the source rectangle and
                            // steps downward while the destination steps down the page. This
                            // matches the lower-left origin that StretchDIBits uses for bottom-up
                            // DIBs.
                            int ySrc = strDib.ySrc + strDib.cySrc;
                            int cyDest = strDib.cyDest / stretchDivideCount;
                            int cyDestOver = strDib.cyDest - (cyDest * (stretchDivideCount - 1));
                            // yDest starts one band above the target, so the first += in the loop
                            // lands exactly on strDib.yDest.
                            int yDest = strDib.yDest - cyDest;

                            // Bands can be empty when the split came from the destination but the
                            // source is small. For example, 2 source rows in 5 bands gives cySrc =
                            // 0, and the record is then replayed whole.
                            if ((cySrc <= 0) || (cyDest <= 0))
                            {
                                ret = WIN32API.PlayEnhMetaFileRecord(hdc, lpHandletable, lpEnhMetaRecord, nHandles);
                            }
                            else
                            {
                                for (int i = 0; i < stretchDivideCount; i++)
                                {
                                    yDest += cyDest;
                                    // Every band except the last uses the even share; the last
                                    // band uses the leftover source and destination heights so
                                    // nothing is lost to rounding.
                                    if (i != (stretchDivideCount - 1))
                                    {
                                        ySrc -= cySrc;
                                        ret = WIN32API.StretchDIBits(hdc, strDib.xDest, yDest, strDib.cxDest, cyDest, strDib.xSrc, ySrc, strDib.cxSrc, cySrc, source, ref bmi, strDib.iUsageSrc, strDib.dwRop);
                                    }
                                    else
                                    {
                                        ySrc -= cyOver;
                                        ret = WIN32API.StretchDIBits(hdc, strDib.xDest, yDest, strDib.cxDest, cyDestOver, strDib.xSrc, ySrc, strDib.cxSrc, cyOver, source, ref bmi, strDib.iUsageSrc, strDib.dwRop);
                                    }
                                }
                            }

                            // The bands have already drawn the image, so the normal replay below
                            // must be skipped or the image would be drawn twice.
                            playEnhMetaFileRecord = false;
                        }
                        break;

                    // The three brush cases only take over when a data block is given and its
                    // rotation is nonzero; otherwise the record is replayed as usual.
                    case WIN32API.EMR_iType.EMR_CREATEMONOBRUSH:
                        if (data != System.IntPtr.Zero)
                        {
                            WIN32API.EnhMetaFileProcParam emfProc = (WIN32API.EnhMetaFileProcParam)Marshal.PtrToStructure(data, typeof(WIN32API.EnhMetaFileProcParam));
                            if (emfProc.iRotateDegree != 0)
                            {
                                ret = EnhMetaFileProc_CreateMonoBrush(hdc, lpHandletable, lpEnhMetaRecord, nHandles, data);
                                playEnhMetaFileRecord = false;
                            }
                        }
                        break;

                    case WIN32API.EMR_iType.EMR_CREATEBRUSHINDIRECT:
                        if (data != System.IntPtr.Zero)
                        {
                            WIN32API.EnhMetaFileProcParam emfProc = (WIN32API.EnhMetaFileProcParam)Marshal.PtrToStructure(data, typeof(WIN32API.EnhMetaFileProcParam));
                            if (emfProc.iRotateDegree != 0)
                            {
                                ret = EnhMetaFileProc_CreateBrushIndirect(hdc, lpHandletable, lpEnhMetaRecord, nHandles, data);
                                playEnhMetaFileRecord = false;
                            }
                        }
                        break;

                    case WIN32API.EMR_iType.EMR_CREATEDIBPATTERNBRUSHPT:
                        if (data != System.IntPtr.Zero)
                        {
                            WIN32API.EnhMetaFileProcParam emfProc = (WIN32API.EnhMetaFileProcParam)Marshal.PtrToStructure(data, typeof(WIN32API.EnhMetaFileProcParam));
                            if (emfProc.iRotateDegree != 0)
                            {
                                ret = EnhMetaFileProc_CreateDibPatternBrushPt(hdc, lpHandletable, lpEnhMetaRecord, nHandles, data);
                                playEnhMetaFileRecord = false;
                            }
                        }
                        break;
                }

                if (playEnhMetaFileRecord)
                {
                    ret = WIN32API.PlayEnhMetaFileRecord(hdc, lpHandletable, lpEnhMetaRecord, nHandles);
                }
            }
            catch (Exception e)
            {
            }

            // Exceptions from marshalling or GDI calls are swallowed, and ret is returned (1
            // unless a call changed it), so enumeration continues past a failing record.
            return ret;
        }

        /// <summary>
        /// Rebuilds the brush bitmap turned by the rotation in the data block. It copies the bitmap
        /// into a new bitmap of swapped size with PlgBlt, makes a pattern brush from it and stores
        /// that brush in the handle table at the record's brush index. Later records that select
        /// that index then paint with the rotated pattern. It returns 1, because ret is never
        /// changed.
        /// </summary>
        private int EnhMetaFileProc_CreateMonoBrush(IntPtr hdc, IntPtr lpHandletable, IntPtr lpEnhMetaRecord, uint nHandles, IntPtr data)
        {
            int ret = 1;
            int iRotateDegree = 0;
            WIN32API.EnhMetaFileProcParam emfProc;
            if (data != System.IntPtr.Zero)
            {
                emfProc = (WIN32API.EnhMetaFileProcParam)Marshal.PtrToStructure(data, typeof(WIN32API.EnhMetaFileProcParam));
                iRotateDegree = emfProc.iRotateDegree;
            }
            WIN32API.EMRCREATEMONOBRUSH cmbr = (WIN32API.EMRCREATEMONOBRUSH)Marshal.PtrToStructure(lpEnhMetaRecord, typeof(WIN32API.EMRCREATEMONOBRUSH));
            System.IntPtr lpbi = new System.IntPtr(lpEnhMetaRecord.ToInt64() + cmbr.offBmi);
            WIN32API.BITMAPINFO bi = (WIN32API.BITMAPINFO)Marshal.PtrToStructure(lpbi, typeof(WIN32API.BITMAPINFO));
            System.IntPtr lpDib = new System.IntPtr(lpEnhMetaRecord.ToInt64() + cmbr.offBits);
            try
            {
                IntPtr srcDC = WIN32API.CreateCompatibleDC(hdc);
                IntPtr srcBmpOld;
                IntPtr srcBmp;
                // When iUsage is 2 or the DIB has 1 bit per pixel, the source is a 1-bit
                // monochrome bitmap; otherwise it is a bitmap compatible with the target DC.
                if (cmbr.iUsage == 2
                    || bi.bmiHeader.biBitCount == 1)
                {
                    srcBmp = WIN32API.CreateBitmap(bi.bmiHeader.biWidth, Math.Abs(bi.bmiHeader.biHeight), 1, 1, IntPtr.Zero);
                    WIN32API.SetDIBits(hdc, srcBmp, 0, (uint)bi.bmiHeader.biHeight, lpDib, lpbi, cmbr.iUsage);
                }
                else
                {
                    srcBmp = WIN32API.CreateCompatibleBitmap(hdc, bi.bmiHeader.biWidth, Math.Abs(bi.bmiHeader.biHeight));
                    WIN32API.SetDIBits(hdc, srcBmp, 0, (uint)bi.bmiHeader.biHeight, lpDib, lpbi, cmbr.iUsage);
                }
                srcBmpOld = WIN32API.SelectObject(srcDC, srcBmp);

                // PlgBlt takes where the source's upper-left, upper-right and lower-left corners
                // land. For an 8 by 4 bitmap at 90 degrees, these are (4,0), (4,8) and (0,0): a
                // quarter turn clockwise on the screen.
                WIN32API.POINT[] rotatePoint = new WIN32API.POINT[3] { new WIN32API.POINT(), new WIN32API.POINT(), new WIN32API.POINT() };
                switch (iRotateDegree)
                {
                    case 0:
                        rotatePoint[0].X = 0;
                        rotatePoint[0].Y = 0;
                        rotatePoint[1].X = bi.bmiHeader.biWidth;
                        rotatePoint[1].Y = 0;
                        rotatePoint[2].X = 0;
                        rotatePoint[2].Y = bi.bmiHeader.biHeight;

                        break;
                    case 90:
                        rotatePoint[0].X = bi.bmiHeader.biHeight;
                        rotatePoint[0].Y = 0;
                        rotatePoint[1].X = bi.bmiHeader.biHeight;
                        rotatePoint[1].Y = bi.bmiHeader.biWidth;
                        rotatePoint[2].X = 0;
                        rotatePoint[2].Y = 0;

                        break;
                    case 180:
                        // The -1 offsets keep a half-turned image inside pixels 0..width-1 and
                        // 0..height-1 instead of one pixel past the edge.
                        rotatePoint[0].X = bi.bmiHeader.biWidth - 1;
                        rotatePoint[0].Y = bi.bmiHeader.biHeight - 1;
                        rotatePoint[1].X = -1;
                        rotatePoint[1].Y = bi.bmiHeader.biHeight - 1;
                        rotatePoint[2].X = bi.bmiHeader.biWidth - 1;
                        rotatePoint[2].Y = -1;

                        break;
                    case 270:
                        rotatePoint[0].X = 0;
                        rotatePoint[0].Y = bi.bmiHeader.biWidth;
                        rotatePoint[1].X = 0;
                        rotatePoint[1].Y = 0;
                        rotatePoint[2].X = bi.bmiHeader.biHeight;
                        rotatePoint[2].Y = bi.bmiHeader.biWidth;

                        break;
                }
                // Quarter turns swap the sides, so an 8 by 4 bitmap at 90 or 270 degrees needs a 4
                // by 8 target.
                int bmpWidth = (iRotateDegree % 180 == 0) ? bi.bmiHeader.biWidth : Math.Abs(bi.bmiHeader.biHeight);
                int bmpHeight = (iRotateDegree % 180 == 0) ? Math.Abs(bi.bmiHeader.biHeight) : bi.bmiHeader.biWidth;

                System.IntPtr dstDC = WIN32API.CreateCompatibleDC(hdc);
                // Making the target compatible with srcDC gives it the source bitmap's format, so
                // a monochrome source stays monochrome.
                System.IntPtr dstBmp = WIN32API.CreateCompatibleBitmap(srcDC, bmpWidth, bmpHeight);
                System.IntPtr dstBmpOld = WIN32API.SelectObject(dstDC, dstBmp);

                // The advanced graphics mode is set on the destination DC before PlgBlt draws into
                // it.
                WIN32API.SetGraphicsMode(dstDC, WIN32API.GDI_GraphicsMode.GM_ADVANCED);
                WIN32API.PlgBlt(dstDC, rotatePoint, srcDC, 0, 0, bi.bmiHeader.biWidth, bi.bmiHeader.biHeight, IntPtr.Zero, 0, 0);

                System.IntPtr patternBrush = WIN32API.CreatePatternBrush(dstBmp);

                // The handle table is unmanaged memory owned by the enumeration. It is copied out,
                // entry ihBrush is replaced, and the whole table is copied back.
                System.IntPtr[] convertedTables = new System.IntPtr[nHandles];
                Marshal.Copy(lpHandletable, convertedTables, 0, (int)nHandles);
                convertedTables[cmbr.ihBrush] = patternBrush;
                Marshal.Copy(convertedTables, 0, lpHandletable, (int)nHandles);

                // The original bitmaps are selected back into both DCs, the bitmaps created here
                // are deleted, and then the DCs are deleted.
                WIN32API.DeleteObject(WIN32API.SelectObject(dstDC, dstBmpOld));
                WIN32API.DeleteDC(dstDC);

                WIN32API.DeleteObject(WIN32API.SelectObject(srcDC, srcBmpOld));
                WIN32API.DeleteDC(srcDC);
            }
            catch (Exception e)
            {
            }

            return ret;
        }

        /// <summary>
        /// For quarter turns (90 or 270), a hatched brush's lines are swapped: the two diagonals
        /// with each other and horizontal with vertical. The changed record is then played in place
        /// of the original. Half turns and other hatch styles look the same after the turn, so they
        /// are replayed unchanged.
        /// </summary>
        private int EnhMetaFileProc_CreateBrushIndirect(IntPtr hdc, IntPtr lpHandletable, IntPtr lpEnhMetaRecord, uint nHandles, IntPtr data)
        {
            int ret = 1;
            int iRotateDegree = 0;

            if (data != System.IntPtr.Zero)
            {
                WIN32API.EnhMetaFileProcParam emfProc = (WIN32API.EnhMetaFileProcParam)Marshal.PtrToStructure(data, typeof(WIN32API.EnhMetaFileProcParam));
                iRotateDegree = emfProc.iRotateDegree;
            }

            {
                WIN32API.EMRCREATEBRUSHINDIRECT brush = (WIN32API.EMRCREATEBRUSHINDIRECT)Marshal.PtrToStructure(lpEnhMetaRecord, typeof(WIN32API.EMRCREATEBRUSHINDIRECT));
                try
                {
                    if (iRotateDegree % 180 != 0 && brush.lb.lbStyle == WIN32API.BrushStyle.BS_HATCHED)
                    {
                        if (brush.lb.lbHatch == WIN32API.HatchStyle.HS_BDIAGONAL
                            || brush.lb.lbHatch == WIN32API.HatchStyle.HS_FDIAGONAL
                            || brush.lb.lbHatch == WIN32API.HatchStyle.HS_HORIZONTAL
                            || brush.lb.lbHatch == WIN32API.HatchStyle.HS_VERTICAL)
                        {
                            WIN32API.EMRCREATEBRUSHINDIRECT newBrush = new WIN32API.EMRCREATEBRUSHINDIRECT();
                            newBrush = brush;

                            switch (newBrush.lb.lbHatch)
                            {
                                case WIN32API.HatchStyle.HS_BDIAGONAL:
                                    newBrush.lb.lbHatch = WIN32API.HatchStyle.HS_FDIAGONAL;
                                    break;
                                case WIN32API.HatchStyle.HS_FDIAGONAL:
                                    newBrush.lb.lbHatch = WIN32API.HatchStyle.HS_BDIAGONAL;
                                    break;
                                case WIN32API.HatchStyle.HS_HORIZONTAL:
                                    newBrush.lb.lbHatch = WIN32API.HatchStyle.HS_VERTICAL;
                                    break;
                                case WIN32API.HatchStyle.HS_VERTICAL:
                                    newBrush.lb.lbHatch = WIN32API.HatchStyle.HS_HORIZONTAL;
                                    break;
                            }

                            // PlayEnhMetaFileRecord needs a record pointer, so the changed record
                            // is marshalled into a temporary block that is freed right after it is
                            // played. The result of that play is not kept, so this path returns 1.
                            IntPtr ipEnhMetaRecord = Marshal.AllocHGlobal(Marshal.SizeOf(newBrush));
                            Marshal.StructureToPtr(newBrush, ipEnhMetaRecord, true);
                            WIN32API.PlayEnhMetaFileRecord(hdc, lpHandletable, ipEnhMetaRecord, nHandles);
                            Marshal.FreeHGlobal(ipEnhMetaRecord);
                        }
                        else
                        {
                            ret = WIN32API.PlayEnhMetaFileRecord(hdc, lpHandletable, lpEnhMetaRecord, nHandles);
                        }
                    }
                    else
                    {
                        ret = WIN32API.PlayEnhMetaFileRecord(hdc, lpHandletable, lpEnhMetaRecord, nHandles);
                    }
                }
                catch (Exception e)
                {
                }
            }

            return ret;
        }

        /// <summary>
        /// Follows the same steps as the monochrome-brush helper: load the DIB, turn it with
        /// PlgBlt, make a pattern brush and store it at the record's brush index. The only
        /// difference is that it reads a DIB-pattern-brush record.
        /// </summary>
        private int EnhMetaFileProc_CreateDibPatternBrushPt(IntPtr hdc, IntPtr lpHandletable, IntPtr lpEnhMetaRecord, uint nHandles, IntPtr data)
        {
            int ret = 1;
            int iRotateDegree = 0;
            WIN32API.EnhMetaFileProcParam emfProc;
            if (data != System.IntPtr.Zero)
            {
                emfProc = (WIN32API.EnhMetaFileProcParam)Marshal.PtrToStructure(data, typeof(WIN32API.EnhMetaFileProcParam));
                iRotateDegree = emfProc.iRotateDegree;
            }
            WIN32API.EMRCREATEDIBPATTERNBRUSHPT cmbr = (WIN32API.EMRCREATEDIBPATTERNBRUSHPT)Marshal.PtrToStructure(lpEnhMetaRecord, typeof(WIN32API.EMRCREATEDIBPATTERNBRUSHPT));
            System.IntPtr lpbi = new System.IntPtr(lpEnhMetaRecord.ToInt64() + cmbr.offBmi);
            WIN32API.BITMAPINFO bi = (WIN32API.BITMAPINFO)Marshal.PtrToStructure(lpbi, typeof(WIN32API.BITMAPINFO));
            System.IntPtr lpDib = new System.IntPtr(lpEnhMetaRecord.ToInt64() + cmbr.offBits);
            try
            {
                IntPtr srcDC = WIN32API.CreateCompatibleDC(hdc);
                IntPtr srcBmpOld;
                IntPtr srcBmp;
                if (cmbr.iUsage == 2
                    || bi.bmiHeader.biBitCount == 1)
                {
                    srcBmp = WIN32API.CreateBitmap(bi.bmiHeader.biWidth, Math.Abs(bi.bmiHeader.biHeight), 1, 1, IntPtr.Zero);
                    WIN32API.SetDIBits(hdc, srcBmp, 0, (uint)bi.bmiHeader.biHeight, lpDib, lpbi, cmbr.iUsage);
                }
                else
                {
                    srcBmp = WIN32API.CreateCompatibleBitmap(hdc, bi.bmiHeader.biWidth, Math.Abs(bi.bmiHeader.biHeight));
                    WIN32API.SetDIBits(hdc, srcBmp, 0, (uint)bi.bmiHeader.biHeight, lpDib, lpbi, cmbr.iUsage);
                }
                srcBmpOld = WIN32API.SelectObject(srcDC, srcBmp);

                WIN32API.POINT[] rotatePoint = new WIN32API.POINT[3] { new WIN32API.POINT(), new WIN32API.POINT(), new WIN32API.POINT() };
                switch (iRotateDegree)
                {
                    case 0:
                        rotatePoint[0].X = 0;
                        rotatePoint[0].Y = 0;
                        rotatePoint[1].X = bi.bmiHeader.biWidth;
                        rotatePoint[1].Y = 0;
                        rotatePoint[2].X = 0;
                        rotatePoint[2].Y = bi.bmiHeader.biHeight;

                        break;
                    case 90:
                        rotatePoint[0].X = bi.bmiHeader.biHeight;
                        rotatePoint[0].Y = 0;
                        rotatePoint[1].X = bi.bmiHeader.biHeight;
                        rotatePoint[1].Y = bi.bmiHeader.biWidth;
                        rotatePoint[2].X = 0;
                        rotatePoint[2].Y = 0;

                        break;
                    case 180:
                        rotatePoint[0].X = bi.bmiHeader.biWidth - 1;
                        rotatePoint[0].Y = bi.bmiHeader.biHeight - 1;
                        rotatePoint[1].X = -1;
                        rotatePoint[1].Y = bi.bmiHeader.biHeight - 1;
                        rotatePoint[2].X = bi.bmiHeader.biWidth - 1;
                        rotatePoint[2].Y = -1;

                        break;
                    case 270:
                        rotatePoint[0].X = 0;
                        rotatePoint[0].Y = bi.bmiHeader.biWidth;
                        rotatePoint[1].X = 0;
                        rotatePoint[1].Y = 0;
                        rotatePoint[2].X = bi.bmiHeader.biHeight;
                        rotatePoint[2].Y = bi.bmiHeader.biWidth;

                        break;
                }
                int bmpWidth = (iRotateDegree % 180 == 0) ? bi.bmiHeader.biWidth : Math.Abs(bi.bmiHeader.biHeight);
                int bmpHeight = (iRotateDegree % 180 == 0) ? Math.Abs(bi.bmiHeader.biHeight) : bi.bmiHeader.biWidth;

                System.IntPtr dstDC = WIN32API.CreateCompatibleDC(hdc);
                System.IntPtr dstBmp = WIN32API.CreateCompatibleBitmap(srcDC, bmpWidth, bmpHeight);
                System.IntPtr dstBmpOld = WIN32API.SelectObject(dstDC, dstBmp);

                WIN32API.SetGraphicsMode(dstDC, WIN32API.GDI_GraphicsMode.GM_ADVANCED);
                WIN32API.PlgBlt(dstDC, rotatePoint, srcDC, 0, 0, bi.bmiHeader.biWidth, bi.bmiHeader.biHeight, IntPtr.Zero, 0, 0);

                System.IntPtr patternBrush = WIN32API.CreatePatternBrush(dstBmp);

                System.IntPtr[] convertedTables = new System.IntPtr[nHandles];
                Marshal.Copy(lpHandletable, convertedTables, 0, (int)nHandles);
                convertedTables[cmbr.ihBrush] = patternBrush;
                Marshal.Copy(convertedTables, 0, lpHandletable, (int)nHandles);

                WIN32API.DeleteObject(WIN32API.SelectObject(dstDC, dstBmpOld));
                WIN32API.DeleteDC(dstDC);

                WIN32API.DeleteObject(WIN32API.SelectObject(srcDC, srcBmpOld));
                WIN32API.DeleteDC(srcDC);
            }
            catch (Exception e)
            {
            }

            return ret;
        }
        #endregion

        #region constructor/destructor
        public EP_PrintEngine()
        {
            // _template is created first, so it is not null by the time InitMyComponent runs.
            _template = new EP_Template();
            InitMyComponent();
        }
        #endregion

        #region public method

        /// <summary>
        /// Returns true only when GetDEVMODE gives a non-null DEVMODE that reports itself
        /// supported. An exception is logged and counted as false, and the result is logged in
        /// every case.
        /// </summary>
        public bool IsSupportDEVMODE(string printername)
        {
            bool ret = false;

            try
            {
                EP_PCCDEVMODE devmode = GetDEVMODE(printername);
                if (devmode != null && devmode.IsSupportedDEVMODE)
                {
                    ret = true;
                }
            }
            catch (Exception e)
            {
                Log.StackTrace(e);
            }

            Log.LocalInfoWriteline("Printer=" + printername + ", isSupportDEVMODE=" + ret.ToString());

            return ret;
        }

        /// <summary>
        /// 編集ダイアログに表示するテンプレートの初期値を設定してください。
        /// </summary>
        /// <param name="printername">プリンタ名</param>
        /// <param name="template">このパラメータにholdされているプリンター設定を、初期化します</param>
        public void SetEditTemplateSettings(string printername, ref EP_Template template)
        {
            // A null template throws ArgumentNullException. A printer without a supported DEVMODE
            // leaves the template unchanged.
            if (template != null)
            {
                EP_PCCDEVMODE devmode = GetDEVMODE(printername);
                if (devmode != null && devmode.IsSupportedDEVMODE)
                {
                    //DEVMODEからテンプレートを設定
                    devmode.SetEP_Template(ref template);

                    //拡大・縮小ではない場合
                    if (template.PrintSetting.layoutprint != EP_LayoutPrintType.None)
                    {
                        //カスタム用紙の場合は、サイズをプリンター(EMF)から取得
                        if (template.PrintSetting.paperType.rawkind == 0)
                        {
                            PaperSize size = new PaperSize();
                            GetPrinterPaperSize(
                                                devmode.PaperSize,
                                                devmode.PaperWidth * 100 / 254,
                                                devmode.PaperLength * 100 / 254,
                                                "",
                                                out size);
                            template.PrintSetting.paperType = new EP_PaperType(size);
                        }
                    }
                }
            }
            else
            {
                throw new ArgumentNullException();
            }
        }

        /// <summary>
        /// Writes the current template name and printer name into the default settings. It then
        /// deletes every non-zero cached enhanced-metafile handle and empties the cache, so any
        /// cached page image has to be rebuilt after this call.
        /// </summary>
        public void SaveSettings()
        {
            if (_template != null)
            {
                Settings.Default.DefaultTemplateName = _template.TemplateName;
            }
            Settings.Default.DefaultPrinterName = _printer;

            if (_imageCache != null)
            {
                foreach (System.IntPtr hDc in _imageCache.Values)
                {
                    if (hDc != System.IntPtr.Zero)
                    {
                        WIN32API.DeleteEnhMetaFile(hDc);
                    }
                }
                _imageCache.Clear();
            }

        }
        #endregion
    }
}
