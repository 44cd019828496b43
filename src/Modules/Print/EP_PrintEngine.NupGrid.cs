/*
 * Cuts a placement area into an equal 3×3 or 4×4 grid of cells for 9-up and 16-up sheets. Each
 * cell is stored in a dictionary under the index of the page it receives. Which cell gets which
 * index depends on the NupOrder of the _nup setting kept elsewhere in EP_PrintEngine, so that
 * setting must be assigned before either method is called. Both methods follow the same steps and
 * differ only in grid size.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Properties;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.EMFWriter;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Print;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.UIFrameWork;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Print
{
	/// <summary>
	/// ページ群（テンプレート）の印刷・描画の制御（描画は、プレビューの描画・印刷データの作成を含む）
	/// </summary>
    public partial class EP_PrintEngine
	{
		/// <summary>
		/// ヘッダー／フッター画像が、出力用紙の上から（下から）占める割合
		/// </summary>
		private static readonly float MAX_HEADERFOOTERHEIGHT = 0.5f;

		#region GetNupArea9up メソッド
		/// <summary>
		/// N-Up機能の設定に基づいたNUP設置可能領域のリストを取得（9up用）
		/// </summary>
		/// <param name="area">NUP設置可能領域</param>
		private Dictionary<int, RectangleF> GetNupArea9up(RectangleF area)
		{
			// Keys are placement indexes 0 to 8, and each case below adds every key exactly once;
			// Dictionary.Add would throw on a repeated key.
			Dictionary<int, RectangleF> lstArea = new Dictionary<int, RectangleF>();

			// Each cell is a third of the area: for area (0,0,300,600), w = 100 and h = 200,
			// giving column edges 0, 100, 200 and row edges 0, 200, 400.
			float w = area.Width / 3.0f;
			float h = area.Height / 3.0f;

			float leftx = area.X;
			float midx = leftx + w;
			float rightx = midx + w;

			float upy = area.Y;
			float midy = upy + h;
			float downy = midy + h;

			// Cells are named by column (l, m, r) and row (u, m, d); in the example, rm_m is (100,
			// 200, 100, 200).
			RectangleF rl_u = new RectangleF(leftx, upy, w, h);
			RectangleF rm_u = new RectangleF(midx, upy, w, h);
			RectangleF rr_u = new RectangleF(rightx, upy, w, h);

			RectangleF rl_m = new RectangleF(leftx, midy, w, h);
			RectangleF rm_m = new RectangleF(midx, midy, w, h);
			RectangleF rr_m = new RectangleF(rightx, midy, w, h);

			RectangleF rl_d = new RectangleF(leftx, downy, w, h);
			RectangleF rm_d = new RectangleF(midx, downy, w, h);
			RectangleF rr_d = new RectangleF(rightx, downy, w, h);

			// In every listed order the centre cell rm_m gets key 4; only the other eight cells
			// move.
			switch (_nup.NupOrder)
			{
				// These three orders share one mapping: row by row from the top, each row filled
				// left to right.
				case EP_NupOrderType.UptoDown:
				case EP_NupOrderType.LefttoRight:
				case EP_NupOrderType.A_RightthenDown:
					lstArea.Add(0, rl_u);
					lstArea.Add(1, rm_u);
					lstArea.Add(2, rr_u);
					lstArea.Add(3, rl_m);
					lstArea.Add(4, rm_m);
					lstArea.Add(5, rr_m);
					lstArea.Add(6, rl_d);
					lstArea.Add(7, rm_d);
					lstArea.Add(8, rr_d);
					break;

				// Column by column from the left, each filled top to bottom, so key 3 is the top
				// of the middle column.
				case EP_NupOrderType.DowntoUp:
				case EP_NupOrderType.RighttoLeft:
				case EP_NupOrderType.B_DownthenRight:
					lstArea.Add(0, rl_u);
					lstArea.Add(1, rl_m);
					lstArea.Add(2, rl_d);
					lstArea.Add(3, rm_u);
					lstArea.Add(4, rm_m);
					lstArea.Add(5, rm_d);
					lstArea.Add(6, rr_u);
					lstArea.Add(7, rr_m);
					lstArea.Add(8, rr_d);
					break;

				// Rows from the top, each filled right to left, so key 0 is the top right cell.
				case EP_NupOrderType.C_LeftthenDown:
					lstArea.Add(0, rr_u);
					lstArea.Add(1, rm_u);
					lstArea.Add(2, rl_u);
					lstArea.Add(3, rr_m);
					lstArea.Add(4, rm_m);
					lstArea.Add(5, rl_m);
					lstArea.Add(6, rr_d);
					lstArea.Add(7, rm_d);
					lstArea.Add(8, rl_d);
					break;

				// Columns from the right, each filled top to bottom: key 2 is the bottom right
				// cell and key 6 the top left.
				case EP_NupOrderType.D_DownthenLeft:
					lstArea.Add(0, rr_u);
					lstArea.Add(1, rr_m);
					lstArea.Add(2, rr_d);
					lstArea.Add(3, rm_u);
					lstArea.Add(4, rm_m);
					lstArea.Add(5, rm_d);
					lstArea.Add(6, rl_u);
					lstArea.Add(7, rl_m);
					lstArea.Add(8, rl_d);
					break;

				// An unlisted order adds no cells, and the caller receives an empty dictionary.
				default:
					break;
			}

			return lstArea;
		}
		#endregion

		#region GetNupArea16up メソッド
		/// <summary>
		/// N-Up機能の設定に基づいたNUP設置可能領域のリストを取得（16up用）
		/// </summary>
		/// <param name="area">NUP設置可能領域</param>
		private Dictionary<int, RectangleF> GetNupArea16up(RectangleF area)
		{
			Dictionary<int, RectangleF> lstArea = new Dictionary<int, RectangleF>();

			// Each cell is a quarter of the area: for area (10,20,400,800), w = 100 and h = 200,
			// with column edges 10, 110, 210, 310 and row edges 20, 220, 420, 620.
			float w = area.Width / 4.0f;
			float h = area.Height / 4.0f;
			float leftx = area.X;
			float midx1 = leftx + w;
			float midx2 = midx1 + w;
			float midx3 = midx2 + w;
			float upy = area.Y;
			float midy1 = upy + h;
			float midy2 = midy1 + h;
			float midy3 = midy2 + h;
			// Cells are named by column (l, m1, m2, r) and row (u, m1, m2, m3); in the example,
			// rr_m3 is (310, 620, 100, 200).
			RectangleF rl_u = new RectangleF(leftx, upy, w, h);
			RectangleF rm1_u = new RectangleF(midx1, upy, w, h);
			RectangleF rm2_u = new RectangleF(midx2, upy, w, h);
			RectangleF rr_u = new RectangleF(midx3, upy, w, h);

			RectangleF rl_m1 = new RectangleF(leftx, midy1, w, h);
			RectangleF rm1_m1 = new RectangleF(midx1, midy1, w, h);
			RectangleF rm2_m1 = new RectangleF(midx2, midy1, w, h);
			RectangleF rr_m1 = new RectangleF(midx3, midy1, w, h);

			RectangleF rl_m2 = new RectangleF(leftx, midy2, w, h);
			RectangleF rm1_m2 = new RectangleF(midx1, midy2, w, h);
			RectangleF rm2_m2 = new RectangleF(midx2, midy2, w, h);
			RectangleF rr_m2 = new RectangleF(midx3, midy2, w, h);

			RectangleF rl_m3 = new RectangleF(leftx, midy3, w, h);
			RectangleF rm1_m3 = new RectangleF(midx1, midy3, w, h);
			RectangleF rm2_m3 = new RectangleF(midx2, midy3, w, h);
			RectangleF rr_m3 = new RectangleF(midx3, midy3, w, h);

			// Unlike 9-up, no cell keeps its key across all orders: key 5 is rm1_m1 in the orders
			// that start at the left but rm2_m1 in those that start at the right.
			switch (_nup.NupOrder)
			{
				// Row by row from the top, left to right, so key 4 begins the second row at rl_m1.
				case EP_NupOrderType.UptoDown:
				case EP_NupOrderType.LefttoRight:
				case EP_NupOrderType.A_RightthenDown:
					lstArea.Add(0, rl_u);
					lstArea.Add(1, rm1_u);
					lstArea.Add(2, rm2_u);
					lstArea.Add(3, rr_u);
					lstArea.Add(4, rl_m1);
					lstArea.Add(5, rm1_m1);
					lstArea.Add(6, rm2_m1);
					lstArea.Add(7, rr_m1);
					lstArea.Add(8, rl_m2);
					lstArea.Add(9, rm1_m2);
					lstArea.Add(10, rm2_m2);
					lstArea.Add(11, rr_m2);
					lstArea.Add(12, rl_m3);
					lstArea.Add(13, rm1_m3);
					lstArea.Add(14, rm2_m3);
					lstArea.Add(15, rr_m3);
					break;

				// Column by column from the left, top to bottom, so key 4 begins the second column
				// at rm1_u.
				case EP_NupOrderType.DowntoUp:
				case EP_NupOrderType.RighttoLeft:
				case EP_NupOrderType.B_DownthenRight:
					lstArea.Add(0, rl_u);
					lstArea.Add(1, rl_m1);
					lstArea.Add(2, rl_m2);
					lstArea.Add(3, rl_m3);
					lstArea.Add(4, rm1_u);
					lstArea.Add(5, rm1_m1);
					lstArea.Add(6, rm1_m2);
					lstArea.Add(7, rm1_m3);
					lstArea.Add(8, rm2_u);
					lstArea.Add(9, rm2_m1);
					lstArea.Add(10, rm2_m2);
					lstArea.Add(11, rm2_m3);
					lstArea.Add(12, rr_u);
					lstArea.Add(13, rr_m1);
					lstArea.Add(14, rr_m2);
					lstArea.Add(15, rr_m3);
					break;

				// Rows from the top, each filled right to left, so key 3 is the top left cell
				// rl_u.
				case EP_NupOrderType.C_LeftthenDown:
					lstArea.Add(0, rr_u);
					lstArea.Add(1, rm2_u);
					lstArea.Add(2, rm1_u);
					lstArea.Add(3, rl_u);
					lstArea.Add(4, rr_m1);
					lstArea.Add(5, rm2_m1);
					lstArea.Add(6, rm1_m1);
					lstArea.Add(7, rl_m1);
					lstArea.Add(8, rr_m2);
					lstArea.Add(9, rm2_m2);
					lstArea.Add(10, rm1_m2);
					lstArea.Add(11, rl_m2);
					lstArea.Add(12, rr_m3);
					lstArea.Add(13, rm2_m3);
					lstArea.Add(14, rm1_m3);
					lstArea.Add(15, rl_m3);
					break;

				// Columns from the right, each filled top to bottom, so key 15 is the bottom left
				// cell rl_m3.
				case EP_NupOrderType.D_DownthenLeft:
					lstArea.Add(0, rr_u);
					lstArea.Add(1, rr_m1);
					lstArea.Add(2, rr_m2);
					lstArea.Add(3, rr_m3);
					lstArea.Add(4, rm2_u);
					lstArea.Add(5, rm2_m1);
					lstArea.Add(6, rm2_m2);
					lstArea.Add(7, rm2_m3);
					lstArea.Add(8, rm1_u);
					lstArea.Add(9, rm1_m1);
					lstArea.Add(10, rm1_m2);
					lstArea.Add(11, rm1_m3);
					lstArea.Add(12, rl_u);
					lstArea.Add(13, rl_m1);
					lstArea.Add(14, rl_m2);
					lstArea.Add(15, rl_m3);
					break;

				// As in the 9-up version, an unlisted order leaves the dictionary empty.
				default:
					break;
			}

			return lstArea;
		}
		#endregion

       
        /// <summary>
        /// 描画の種類
        /// </summary>
        [Flags]
        public enum DrawType : uint
        {
            /// <summary>
            /// プレビュー
            /// </summary>
            Preview = 0x00000001,

            /// <summary>
            /// 印刷
            /// </summary>
            Print = 0x00000002,

            /// <summary>
            /// ファイル生成
            /// </summary>
            FileImage = 0x00000004
        }        
	}
}
