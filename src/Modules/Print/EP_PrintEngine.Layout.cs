/*
 * Works out how each page image is placed on the printed sheet: its combined rotation, where its
 * corners land, how large it is drawn inside a cell, and how a sheet area is split into N-up or
 * booklet cells. GetNupArea picks a splitter from _layoutprint and _nup.sheet and returns cells
 * keyed by slot index, in the placement order that _nup.NupOrder sets. GetFitImagerectangle scales
 * an image to fit a given rectangle and centres it there. getDestPoints maps a rectangle's corners
 * through a layout turn and the page's own rotation. getRotateType reports that same combined turn
 * as one RotateType. Both rotation methods read IsAreaLandScape(), _layoutprint and the
 * _nup/_booklet settings at call time, so their results change whenever that shared state does.
 */
using System.Windows.Forms;
using System.Drawing.Printing;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;
using System.Security.Permissions;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Drawing;
namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Print
{
    public partial class EP_PrintEngine
    {
        // EP_ImageMgrPageInfo
        private EP_ImageMgrPageInfo.RotateType getRotateType(EP_ImageMgrPageInfo pageinfo)
        {
            // Combines two quarter-turn rotations into one value. The first is a layout turn,
            // applied only when the drawing area and the page disagree in orientation. The second
            // is the page's own Rotate. res starts at none, so a page whose orientation matches
            // contributes no layout turn.
            EP_ImageMgrPageInfo.RotateType res = EP_ImageMgrPageInfo.RotateType.none;

            // Nup/Booklet 両面/小冊子配置向き設定
            bool IsLandscape = IsAreaLandScape();
            // When the orientations agree, res stays none and the result is simply
            // pageinfo.Rotate.
            if (IsLandscape != pageinfo.IsLandscape)
            {
                // Plain printing always turns left. Nup and Booklet use their configured
                // mixed-orientation setting, and any setting other than the two rotate values
                // leaves res at none. A _layoutprint value outside these three cases also leaves
                // none.
                switch (_layoutprint)
                {
                    case EP_LayoutPrintType.None:
                        res = EP_ImageMgrPageInfo.RotateType.left90;
                        break;
                    case EP_LayoutPrintType.Nup:
                        switch (_nup.NupMixedOrientation)
                        {
                            case EP_NupMixedOrientationType.RotateLeft90:
                                res = EP_ImageMgrPageInfo.RotateType.left90;
                                break;
                            case EP_NupMixedOrientationType.RotateRight90:
                                res = EP_ImageMgrPageInfo.RotateType.right90;
                                break;
                        }
                        break;
                    case EP_LayoutPrintType.Booklet:
                        switch (_booklet.BookletMixedOrientation)
                        {
                            case EP_BookletMixedOrientationType.RotateLeft90:
                                res = EP_ImageMgrPageInfo.RotateType.left90;
                                break;
                            case EP_BookletMixedOrientationType.RotateRight90:
                                res = EP_ImageMgrPageInfo.RotateType.right90;
                                break;
                        }
                        break;
                }
            }

            // Adds the page's stored rotation to the layout turn. Counting left90 as 1, invert as
            // 2 and right90 as 3 quarter turns, each inner switch is addition modulo 4. For
            // example, a layout left90 with a page right90 gives 1+3=4, which is 0, so none;
            // left90 plus left90 gives 2, so invert.
            EP_ImageMgrPageInfo.RotateType orgrotate = pageinfo.Rotate;
            switch (orgrotate)
            {
                // Invert adds a half turn: left90 and right90 swap, and a second invert cancels to
                // none.
                case EP_ImageMgrPageInfo.RotateType.invert:
                    switch (res)
                    {
                        case EP_ImageMgrPageInfo.RotateType.none:
                            res = EP_ImageMgrPageInfo.RotateType.invert;
                            break;
                        case EP_ImageMgrPageInfo.RotateType.left90:
                            res = EP_ImageMgrPageInfo.RotateType.right90;
                            break;
                        case EP_ImageMgrPageInfo.RotateType.right90:
                            res = EP_ImageMgrPageInfo.RotateType.left90;
                            break;
                        case EP_ImageMgrPageInfo.RotateType.invert:
                            res = EP_ImageMgrPageInfo.RotateType.none;
                            break;
                    }
                    break;
                // A page turned right90 adds three quarter turns: a layout left90 cancels it, and
                // a layout right90 makes a half turn.
                case EP_ImageMgrPageInfo.RotateType.right90:
                    switch (res)
                    {
                        case EP_ImageMgrPageInfo.RotateType.none:
                            res = EP_ImageMgrPageInfo.RotateType.right90;
                            break;
                        case EP_ImageMgrPageInfo.RotateType.left90:
                            res = EP_ImageMgrPageInfo.RotateType.none;
                            break;
                        case EP_ImageMgrPageInfo.RotateType.right90:
                            res = EP_ImageMgrPageInfo.RotateType.invert;
                            break;
                        case EP_ImageMgrPageInfo.RotateType.invert:
                            res = EP_ImageMgrPageInfo.RotateType.left90;
                            break;
                    }
                    break;
                case EP_ImageMgrPageInfo.RotateType.left90:
                    switch (res)
                    {
                        case EP_ImageMgrPageInfo.RotateType.none:
                            res = EP_ImageMgrPageInfo.RotateType.left90;
                            break;
                        case EP_ImageMgrPageInfo.RotateType.left90:
                            res = EP_ImageMgrPageInfo.RotateType.invert;
                            break;
                        case EP_ImageMgrPageInfo.RotateType.right90:
                            res = EP_ImageMgrPageInfo.RotateType.none;
                            break;
                        case EP_ImageMgrPageInfo.RotateType.invert:
                            res = EP_ImageMgrPageInfo.RotateType.right90;
                            break;
                    }
                    break;
                // A page rotation of none keeps the layout turn as it is.
                default:// none
                    break;
            }

            return res;
        }

        // EP_ImageMgrPageInfo
        // for GDI+
        private PointF[] getDestPoints(RectangleF fitarea, EP_ImageMgrPageInfo pageinfo, DrawType drawtype)
        {
            // Builds the destination array in the form GDI+ takes for Graphics.DrawImage with
            // three points: where the image's upper-left, upper-right and lower-left corners go.
            // Rotation is done by changing which corner of fitarea each image corner maps to, not
            // by transforming the graphics.
            Log.StartLocalMethod("getDestPoints", null);

            // These are the four corners of fitarea, with y growing downward. The ...2 copies
            // receive the remapped corners, so each stage reads the original corners while it
            // writes the new ones. Writing back into the originals mid-swap would read a corner
            // that had already been overwritten.
            PointF lefttop = new PointF(fitarea.X, fitarea.Y);
            PointF righttop = new PointF(fitarea.X + fitarea.Width, fitarea.Y);
            PointF leftdown = new PointF(fitarea.X, fitarea.Y + fitarea.Height);
            PointF rightdown = new PointF(fitarea.X + fitarea.Width, fitarea.Y + fitarea.Height);
            PointF lefttop2 = lefttop;
            PointF righttop2 = righttop;
            PointF leftdown2 = leftdown;
            PointF rightdown2 = rightdown;

            // Nup/Booklet 両面/小冊子配置向き設定
            bool IsLandscape = IsAreaLandScape();
            // Uses the same orientation test and the same layout choices as getRotateType. Example
            // with fitarea (10,20,100,50): a left turn sends the image's upper-left to (10,70),
            // upper-right to (10,20) and lower-left to (110,70). The image's top edge then runs up
            // the left side of the area.
            if (IsLandscape != pageinfo.IsLandscape)
            {
                switch (_layoutprint)
                {
                    case EP_LayoutPrintType.None:
                        // 左に90度回転
                        lefttop2 = leftdown;
                        righttop2 = lefttop;
                        leftdown2 = rightdown;
                        rightdown2 = righttop;
                        break;
                    case EP_LayoutPrintType.Nup:
                        switch (_nup.NupMixedOrientation)
                        {
                            case EP_NupMixedOrientationType.RotateLeft90:
                                // 左に90度回転
                                lefttop2 = leftdown;
                                righttop2 = lefttop;
                                leftdown2 = rightdown;
                                rightdown2 = righttop;
                                break;
                            // A right turn sends the image's upper-left to the area's upper-right
                            // and its upper-right to the area's lower-right. The top edge
                            // therefore runs down the right side.
                            case EP_NupMixedOrientationType.RotateRight90:
                                // 右に90度回転
                                lefttop2 = righttop;
                                righttop2 = rightdown;
                                leftdown2 = lefttop;
                                rightdown2 = leftdown;
                                break;
                        }
                        break;
                    case EP_LayoutPrintType.Booklet:
                        switch (_booklet.BookletMixedOrientation)
                        {
                            case EP_BookletMixedOrientationType.RotateLeft90:
                                // 左に90度回転
                                lefttop2 = leftdown;
                                righttop2 = lefttop;
                                leftdown2 = rightdown;
                                rightdown2 = righttop;
                                break;
                            case EP_BookletMixedOrientationType.RotateRight90:
                                // 右に90度回転
                                lefttop2 = righttop;
                                righttop2 = rightdown;
                                leftdown2 = lefttop;
                                rightdown2 = leftdown;
                                break;
                        }
                        break;
                }
            }

            // Copies the layout result back into the base corners so the page rotation below is
            // applied on top of it. The two turns compose rather than the second replacing the
            // first. If no layout turn applied, these are still the original corners.
            lefttop = lefttop2;
            righttop = righttop2;
            leftdown = leftdown2;
            rightdown = rightdown2;

            EP_ImageMgrPageInfo.RotateType orgrotate = pageinfo.Rotate;
            // Applies pageinfo.Rotate with the same corner mappings as the layout stage; invert
            // sends each corner to its diagonal opposite. For none, the ...2 values already equal
            // the base corners after the copy above, so they pass through unchanged.
            switch (orgrotate)
            {
                case EP_ImageMgrPageInfo.RotateType.invert:
                    lefttop2 = rightdown;
                    righttop2 = leftdown;
                    leftdown2 = righttop;
                    rightdown2 = lefttop;

                    break;
                case EP_ImageMgrPageInfo.RotateType.right90:
                    lefttop2 = righttop;
                    righttop2 = rightdown;
                    leftdown2 = lefttop;
                    rightdown2 = leftdown;
                    break;
                case EP_ImageMgrPageInfo.RotateType.left90:
                    lefttop2 = leftdown;
                    righttop2 = lefttop;
                    leftdown2 = rightdown;
                    rightdown2 = righttop;
                    break;
                default:// none
                    break;
            }
            Log.LocalInfoWriteline("[lefttop]=" + lefttop2.ToString());
            Log.LocalInfoWriteline("[righttop]=" + righttop2.ToString());
            Log.LocalInfoWriteline("[leftdown]=" + leftdown2.ToString());
            Log.LocalInfoWriteline("[rightdown]=" + rightdown2.ToString());

            // GDI+ derives the fourth corner from these three, so the order upper-left,
            // upper-right, lower-left must be kept.
            PointF[] res = new PointF[3] { lefttop2, righttop2, leftdown2 };

            Log.EndLocalMethod("getDestPoints", null);
            return res;
        }

        // rotate使用済み
        private RectangleF GetFitImagerectangle(RectangleF imagesize, RectangleF outputpapersize, DrawType drawtype)
        {
            Log.StartLocalMethod("GetFitImagerectangle", null);
            Log.LocalInfoWriteline("[ImageSize]=" + imagesize.ToString());
            Log.LocalInfoWriteline("[outputpapersize]=" + outputpapersize.ToString());

            // Only the width and height of imagesize matter here; X and Y are overwritten below to
            // centre the result. outputpapersize is a struct passed by value, so the padding
            // applied to it stays local to this call.
            RectangleF res = new RectangleF(imagesize.X, imagesize.Y, imagesize.Width, imagesize.Height);

            // Every draw type except FileImage is inset by DrawImagePadding on all four sides, so
            // its width and height each shrink by twice the padding.
            if (drawtype != DrawType.FileImage)
            {// Draw写真 | Preview
                outputpapersize.X += EasyPrint_Common.DrawImagePadding;
                outputpapersize.Y += EasyPrint_Common.DrawImagePadding;
                outputpapersize.Width -= (EasyPrint_Common.DrawImagePadding * 2);
                outputpapersize.Height -= (EasyPrint_Common.DrawImagePadding * 2);
            }
            Log.LocalInfoWriteline("[(padding)outputpapersize]=" + outputpapersize.ToString());

            // These are the scale factors that would make the image exactly fill the padded width
            // and the padded height.
            float hrate = outputpapersize.Width / imagesize.Width;
            float vrate = outputpapersize.Height / imagesize.Height;

            // Outside Preview, a further 10 units are taken from each dimension before scaling.
            // Centring below still uses the full padded size, so this leaves a 5-unit margin on
            // each side of the limiting dimension.
            if (drawtype != DrawType.Preview)
            {
                // プレビュー以外
                hrate = (outputpapersize.Width - 10f) / imagesize.Width;
                vrate = (outputpapersize.Height - 10f) / imagesize.Height;
            }

            // The smaller factor keeps the whole image inside while preserving its aspect ratio,
            // and it can exceed 1, which enlarges small images. Example for FileImage with a
            // 200x100 image and paper (0,0,500,500): hrate=490/200=2.45 and vrate=490/100=4.9, so
            // rate is 2.45. The result is 490x245, placed at X=(500-490)/2=5 and
            // Y=(500-245)/2=127.5.
            float rate = hrate > vrate ? vrate : (hrate);// 画像拡大

            res.Width = res.Width * rate;
            res.Height = res.Height * rate;
            res.X = (outputpapersize.Width - res.Width) / 2 + outputpapersize.X;
            res.Y = (outputpapersize.Height - res.Height) / 2 + outputpapersize.Y;
            Log.LocalInfoWriteline("Draw page Image => [retangle]=" + res.ToString());

            Log.EndLocalMethod("GetFitImagerectangle", null);
            return res;
        }

        // area=rotatedarea, return Rectangle for N-up
        private Dictionary<int, RectangleF> GetNupArea(RectangleF area, DrawType drawtype)
        {
            // Returns cells keyed by slot index from 0 to n-1, where slot k is the cell for the
            // k-th page on the sheet. res stays null for any _layoutprint or _nup.sheet value not
            // listed here, so the caller gets null rather than an empty dictionary.
            Dictionary<int, RectangleF> res = null;
            switch (_layoutprint)
            {
                // Without layout printing, the whole area is a single slot.
                case EP_LayoutPrintType.None:
                    res = new Dictionary<int, RectangleF>();
                    res.Add(0, area);
                    break;
                case EP_LayoutPrintType.Nup:
                    // The sheet count selects the splitter; 1-up treats the area as one cell, just
                    // as plain printing does.
                    switch (_nup.sheet)
                    {
                        case EP_NupSheetType.Sheet1up:
                            res = new Dictionary<int, RectangleF>();
                            res.Add(0, area);
                            break;
                        case EP_NupSheetType.Sheet2up:
                            res = GetNupArea2up(area);
                            break;
                        case EP_NupSheetType.Sheet4up:
                            res = GetNupArea4up(area);
                            break;
                        case EP_NupSheetType.Sheet6up:
                            res = GetNupArea6up(area);
                            break;
                        case EP_NupSheetType.Sheet8up:
                            res = GetNupArea8up(area);
                            break;
                        case EP_NupSheetType.Sheet9up:
                            res = GetNupArea9up(area);
                            break;
                        case EP_NupSheetType.Sheet16up:
                            res = GetNupArea16up(area);
                            break;
                    }
                    break;
                case EP_LayoutPrintType.Booklet:
                    // Booklet always uses the two-cell split. GetNupArea2up recognises this case
                    // through _layoutprint and does not read _nup.NupOrder for it.
                    res = GetNupArea2up(area);
                    break;
            }
            return res;
        }

        private Dictionary<int, RectangleF> GetNupArea2up(RectangleF area)
        {
            // Splits the area into two equal halves, with r1 the left or upper half and r2 the
            // other, and then decides which half is slot 0.
            Dictionary<int, RectangleF> res = new Dictionary<int, RectangleF>();

            RectangleF r1;
            RectangleF r2;

            // On a landscape sheet the halves sit side by side; otherwise they are stacked.
            // Example with area (0,0,800,600) on a landscape sheet: r1=(0,0,400,600) and
            // r2=(400,0,400,600).
            if (IsSheetLandscape)
            {
                // 横に2等分
                float width = area.Width / 2;
                float height = area.Height;
                float pos1x = area.X;
                float pos2x = pos1x + width;
                float pos1y = area.Y;
                r1 = new RectangleF(pos1x, pos1y, width, height);
                r2 = new RectangleF(pos2x, pos1y, width, height);
            }
            else
            {
                // 縦に2等分
                float width = area.Width;
                float height = area.Height / 2;
                float pos1x = area.X;
                float pos1y = area.Y;
                float pos2y = pos1y + height;
                r1 = new RectangleF(pos1x, pos1y, width, height);
                r2 = new RectangleF(pos1x, pos2y, width, height);
            }

            // Only Nup consults NupOrder. The orders fall into two groups: UptoDown, LefttoRight,
            // A and C put slot 0 on r1, while DowntoUp, RighttoLeft, B and D put it on r2. An
            // order not listed leaves the dictionary empty.
            if (_layoutprint == EP_LayoutPrintType.Nup)
            {
                switch (_nup.NupOrder)
                {
                    case EP_NupOrderType.UptoDown:
                    case EP_NupOrderType.LefttoRight:
                    case EP_NupOrderType.A_RightthenDown:
                        // 右←左
                        // 下←上
                        res.Add(0, r1);
                        res.Add(1, r2);
                        break;
                    case EP_NupOrderType.DowntoUp:
                    case EP_NupOrderType.RighttoLeft:
                    case EP_NupOrderType.B_DownthenRight:
                        // 左←右
                        // 上←下
                        res.Add(0, r2);
                        res.Add(1, r1);
                        break;
                    case EP_NupOrderType.C_LeftthenDown:
                        // 横一列に並べてから折り返す
                        // 1 2
                        res.Add(0, r1);
                        res.Add(1, r2);
                        break;
                    case EP_NupOrderType.D_DownthenLeft:
                        // 横一列に並べてから折り返す
                        // 2 1
                        res.Add(0, r2);
                        res.Add(1, r1);
                        break;
                }
            }
            else
            {
                // Booklet, and any other non-Nup layout, always gets r1 then r2.
                res.Add(0, r1);
                res.Add(1, r2);
            }

            return res;
        }

        private Dictionary<int, RectangleF> GetNupArea4up(RectangleF area)
        {
            // Divides the area into a 2x2 grid regardless of sheet orientation: r1 upper-left, r2
            // upper-right, r3 lower-left, r4 lower-right. For (0,0,800,600) each cell is 400x300,
            // with the second column at x=400 and the second row at y=300.
            Dictionary<int, RectangleF> res = new Dictionary<int, RectangleF>();
            float width = area.Width / 2;
            float height = area.Height / 2;
            float pos1x = area.X;
            float pos1y = area.Y;
            float pos2x = pos1x + width;
            float pos2y = pos1y + height;

            RectangleF r1 = new RectangleF(pos1x, pos1y, width, height);
            RectangleF r2 = new RectangleF(pos2x, pos1y, width, height);
            RectangleF r3 = new RectangleF(pos1x, pos2y, width, height);
            RectangleF r4 = new RectangleF(pos2x, pos2y, width, height);

            // Maps slots to cells by NupOrder. An order outside these cases adds nothing, so an
            // empty dictionary is returned.
            switch (_nup.NupOrder)
            {
                // Row by row, left to right: slots 0 to 3 go to r1, r2, r3, r4.
                case EP_NupOrderType.UptoDown:
                case EP_NupOrderType.LefttoRight:
                case EP_NupOrderType.A_RightthenDown:
                    // 右←左
                    // 下←上
                    res.Add(0, r1);
                    res.Add(1, r2);
                    res.Add(2, r3);
                    res.Add(3, r4);
                    break;
                // Column by column, top to bottom: down the left column (r1, r3), then down the
                // right (r2, r4).
                case EP_NupOrderType.DowntoUp:
                case EP_NupOrderType.RighttoLeft:
                case EP_NupOrderType.B_DownthenRight:
                    // 左←右
                    // 上←下
                    res.Add(0, r1);
                    res.Add(1, r3);
                    res.Add(2, r2);
                    res.Add(3, r4);
                    break;
                // Rows from right to left: the top row r2, r1, then the bottom row r4, r3.
                case EP_NupOrderType.C_LeftthenDown:
                    // 横→縦
                    // →下→
                    // ↑右↑
                    res.Add(0, r2);
                    res.Add(1, r1);
                    res.Add(2, r4);
                    res.Add(3, r3);
                    break;
                // Columns from the right, each top to bottom: r2, r4 down the right column, then
                // r1, r3 down the left.
                case EP_NupOrderType.D_DownthenLeft:
                    // 横↑縦
                    // ↑下↑
                    // ←右←
                    res.Add(0, r2);
                    res.Add(1, r4);
                    res.Add(2, r1);
                    res.Add(3, r3);
                    break;
            }
            return res;
        }

        private Dictionary<int, RectangleF> GetNupArea6up(RectangleF area)
        {
            // Uses a 3-wide by 2-high grid on a landscape sheet and a 2-wide by 3-high grid
            // otherwise. In both grids r1 to r6 are numbered row by row from the upper-left, so
            // the same name means a different position in each. For example, r3 is the top-right
            // cell in landscape but the middle-left cell in portrait.
            Dictionary<int, RectangleF> res = new Dictionary<int, RectangleF>();

            RectangleF r1;
            RectangleF r2;
            RectangleF r3;
            RectangleF r4;
            RectangleF r5;
            RectangleF r6;
            if (IsSheetLandscape)
            {
                // 横3等分
                // 縦2等分
                float width = area.Width / 3;
                float height = area.Height / 2;
                float pos1x = area.X;
                float pos2x = pos1x + width;
                float pos3x = pos2x + width;
                float pos1y = area.Y;
                float pos2y = pos1y + height;

                r1 = new RectangleF(pos1x, pos1y, width, height);
                r2 = new RectangleF(pos2x, pos1y, width, height);
                r3 = new RectangleF(pos3x, pos1y, width, height);
                r4 = new RectangleF(pos1x, pos2y, width, height);
                r5 = new RectangleF(pos2x, pos2y, width, height);
                r6 = new RectangleF(pos3x, pos2y, width, height);
            }
            else
            {
                // 横2等分
                // 縦3等分
                float width = area.Width / 2;
                float height = area.Height / 3;
                float pos1x = area.X;
                float pos2x = pos1x + width;
                float pos1y = area.Y;
                float pos2y = pos1y + height;
                float pos3y = pos2y + height;

                r1 = new RectangleF(pos1x, pos1y, width, height);
                r2 = new RectangleF(pos2x, pos1y, width, height);
                r3 = new RectangleF(pos1x, pos2y, width, height);
                r4 = new RectangleF(pos2x, pos2y, width, height);
                r5 = new RectangleF(pos1x, pos3y, width, height);
                r6 = new RectangleF(pos2x, pos3y, width, height);
            }

            // Orders follow the same four groups as the 4-up case. Because r1 to r6 are row-major
            // in both grids, the row-by-row order is the same sequence for either orientation, and
            // both branches below add it identically.
            switch (_nup.NupOrder)
            {
                case EP_NupOrderType.UptoDown:
                case EP_NupOrderType.LefttoRight:
                case EP_NupOrderType.A_RightthenDown:
                    // 右←左
                    // 下←上
                    if (IsSheetLandscape)
                    {
                        res.Add(0, r1);
                        res.Add(1, r2);
                        res.Add(2, r3);
                        res.Add(3, r4);
                        res.Add(4, r5);
                        res.Add(5, r6);
                    }
                    else
                    {
                        res.Add(0, r1);
                        res.Add(1, r2);
                        res.Add(2, r3);
                        res.Add(3, r4);
                        res.Add(4, r5);
                        res.Add(5, r6);
                    }
                    break;
                // Column-major. Landscape goes down each of the three columns (r1,r4 then r2,r5
                // then r3,r6); portrait goes down the left column r1, r3, r5 and then the right
                // column r2, r4, r6.
                case EP_NupOrderType.DowntoUp:
                case EP_NupOrderType.RighttoLeft:
                case EP_NupOrderType.B_DownthenRight:
                    // 左←右
                    // 上←下
                    if (IsSheetLandscape)
                    {
                        res.Add(0, r1);
                        res.Add(1, r4);
                        res.Add(2, r2);
                        res.Add(3, r5);
                        res.Add(4, r3);
                        res.Add(5, r6);
                    }
                    else
                    {
                        res.Add(0, r1);
                        res.Add(1, r3);
                        res.Add(2, r5);
                        res.Add(3, r2);
                        res.Add(4, r4);
                        res.Add(5, r6);
                    }
                    break;
                // Rows right to left, top row first. Landscape gives r3, r2, r1 then r6, r5, r4;
                // portrait takes each two-cell row right to left: r2,r1 then r4,r3 then r6,r5.
                case EP_NupOrderType.C_LeftthenDown:
                    // 横一列に並べてから折り返す
                    // 3 2 1
                    // 6 5 4
                    if (IsSheetLandscape)
                    {
                        res.Add(0, r3);
                        res.Add(1, r2);
                        res.Add(2, r1);
                        res.Add(3, r6);
                        res.Add(4, r5);
                        res.Add(5, r4);
                    }
                    else
                    {
                        // 5 3 1
                        // 6 4 2
                        res.Add(0, r2);
                        res.Add(1, r1);
                        res.Add(2, r4);
                        res.Add(3, r3);
                        res.Add(4, r6);
                        res.Add(5, r5);
                    }
                    break;
                // Columns from the right, each top to bottom. Landscape gives r3,r6 then r2,r5
                // then r1,r4; portrait takes the right column r2, r4, r6 and then the left column
                // r1, r3, r5.
                case EP_NupOrderType.D_DownthenLeft:
                    // 横一列に並べてから折り返す
                    if (IsSheetLandscape)
                    {
                        res.Add(0, r3);
                        res.Add(1, r6);
                        res.Add(2, r2);
                        res.Add(3, r5);
                        res.Add(4, r1);
                        res.Add(5, r4);
                    }
                    else
                    {
                        // 2 4 6
                        // 1 3 5
                        res.Add(0, r2);
                        res.Add(1, r4);
                        res.Add(2, r6);
                        res.Add(3, r1);
                        res.Add(4, r3);
                        res.Add(5, r5);
                    }
                    break;

            }
            return res;
        }

        private Dictionary<int, RectangleF> GetNupArea8up(RectangleF area)
        {
            // Same scheme as 6-up with four cells along the long side: 4x2 on a landscape sheet
            // and 2x4 otherwise, with r1 to r8 numbered row by row from the upper-left.
            Dictionary<int, RectangleF> res = new Dictionary<int, RectangleF>();

            RectangleF r1;
            RectangleF r2;
            RectangleF r3;
            RectangleF r4;
            RectangleF r5;
            RectangleF r6;
            RectangleF r7;
            RectangleF r8;
            if (IsSheetLandscape)
            {
                // 横4等分
                // 縦2等分
                float width = area.Width / 4;
                float height = area.Height / 2;
                float pos1x = area.X;
                float pos2x = pos1x + width;
                float pos3x = pos2x + width;
                float pos4x = pos3x + width;
                float pos1y = area.Y;
                float pos2y = pos1y + height;

                r1 = new RectangleF(pos1x, pos1y, width, height);
                r2 = new RectangleF(pos2x, pos1y, width, height);
                r3 = new RectangleF(pos3x, pos1y, width, height);
                r4 = new RectangleF(pos4x, pos1y, width, height);
                r5 = new RectangleF(pos1x, pos2y, width, height);
                r6 = new RectangleF(pos2x, pos2y, width, height);
                r7 = new RectangleF(pos3x, pos2y, width, height);
                r8 = new RectangleF(pos4x, pos2y, width, height);
            }
            else
            {
                // 横2等分
                // 縦4等分
                float width = area.Width / 2;
                float height = area.Height / 4;
                float pos1x = area.X;
                float pos2x = pos1x + width;
                float pos1y = area.Y;
                float pos2y = pos1y + height;
                float pos3y = pos2y + height;
                float pos4y = pos3y + height;

                r1 = new RectangleF(pos1x, pos1y, width, height);
                r2 = new RectangleF(pos2x, pos1y, width, height);
                r3 = new RectangleF(pos1x, pos2y, width, height);
                r4 = new RectangleF(pos2x, pos2y, width, height);
                r5 = new RectangleF(pos1x, pos3y, width, height);
                r6 = new RectangleF(pos2x, pos3y, width, height);
                r7 = new RectangleF(pos1x, pos4y, width, height);
                r8 = new RectangleF(pos2x, pos4y, width, height);
            }

            // Slot orders mirror GetNupArea6up extended to eight cells. An unlisted NupOrder
            // leaves the dictionary empty.
            switch (_nup.NupOrder)
            {
                case EP_NupOrderType.UptoDown:
                case EP_NupOrderType.LefttoRight:
                // Row-major in both grids, so both branches produce r1 to r8 in order.
                case EP_NupOrderType.A_RightthenDown:
                    // 右←左
                    // 下←上
                    if (IsSheetLandscape)
                    {
                        res.Add(0, r1);
                        res.Add(1, r2);
                        res.Add(2, r3);
                        res.Add(3, r4);
                        res.Add(4, r5);
                        res.Add(5, r6);
                        res.Add(6, r7);
                        res.Add(7, r8);
                    }
                    else
                    {
                        res.Add(0, r1);
                        res.Add(1, r2);
                        res.Add(2, r3);
                        res.Add(3, r4);
                        res.Add(4, r5);
                        res.Add(5, r6);
                        res.Add(6, r7);
                        res.Add(7, r8);
                    }
                    break;
                // Column-major. Landscape pairs each top cell with the cell below it (r1,r5
                // through r4,r8); portrait runs down the left column r1, r3, r5, r7 and then the
                // right column r2, r4, r6, r8.
                case EP_NupOrderType.DowntoUp:
                case EP_NupOrderType.RighttoLeft:
                case EP_NupOrderType.B_DownthenRight:
                    // 左←右
                    // 上←下
                    if (IsSheetLandscape)
                    {
                        res.Add(0, r1);
                        res.Add(1, r5);
                        res.Add(2, r2);
                        res.Add(3, r6);
                        res.Add(4, r3);
                        res.Add(5, r7);
                        res.Add(6, r4);
                        res.Add(7, r8);
                    }
                    else
                    {
                        res.Add(0, r1);
                        res.Add(1, r3);
                        res.Add(2, r5);
                        res.Add(3, r7);
                        res.Add(4, r2);
                        res.Add(5, r4);
                        res.Add(6, r6);
                        res.Add(7, r8);
                    }
                    break;
                // Rows right to left. Landscape gives r4 down to r1 and then r8 down to r5;
                // portrait takes each two-cell row right to left, from r2,r1 through r8,r7.
                case EP_NupOrderType.C_LeftthenDown:
                    // 横一列に並べてから折り返す
                    // 4 3 2 1
                    // 8 7 6 5
                    if (IsSheetLandscape)
                    {
                        res.Add(0, r4);
                        res.Add(1, r3);
                        res.Add(2, r2);
                        res.Add(3, r1);
                        res.Add(4, r8);
                        res.Add(5, r7);
                        res.Add(6, r6);
                        res.Add(7, r5);
                    }
                    else
                    {
                        // 7 5 3 1
                        // 8 6 4 2
                        res.Add(0, r2);
                        res.Add(1, r1);
                        res.Add(2, r4);
                        res.Add(3, r3);
                        res.Add(4, r6);
                        res.Add(5, r5);
                        res.Add(6, r8);
                        res.Add(7, r7);
                    }
                    break;
                // Columns from the right, each top to bottom. Landscape runs from r4,r8 back to
                // r1,r5; portrait takes the right column r2, r4, r6, r8 and then the left column
                // r1, r3, r5, r7.
                case EP_NupOrderType.D_DownthenLeft:
                    // 横一列に並べてから折り返す
                    if (IsSheetLandscape)
                    {
                        res.Add(0, r4);
                        res.Add(1, r8);
                        res.Add(2, r3);
                        res.Add(3, r7);
                        res.Add(4, r2);
                        res.Add(5, r6);
                        res.Add(6, r1);
                        res.Add(7, r5);
                    }
                    else
                    {
                        // 2 4 6 8
                        // 1 3 5 7
                        res.Add(0, r2);
                        res.Add(1, r4);
                        res.Add(2, r6);
                        res.Add(3, r8);
                        res.Add(4, r1);
                        res.Add(5, r3);
                        res.Add(6, r5);
                        res.Add(7, r7);
                    }
                    break;
            }
            return res;
        }
    }
}
