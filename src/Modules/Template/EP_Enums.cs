using System;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template
{
	#region Sheet関連

	/// <summary>
	/// カラー設定制約
	/// </summary>
	public enum EP_ColorType : uint
	{
		/// <summary>
		/// カラー
		/// </summary>
		Color = 0x00000001,

		/// <summary>
		/// モノクロ
		/// </summary>
		GrayScale = 0x00000002,
	}

	/// <summary>
	/// DUPLEX設定制約
	/// </summary>
	public enum EP_DuplexType : uint
	{
		/// <summary>
		/// 片面印刷
		/// </summary>
		None = 0x00000001,

		/// <summary>
		/// 長辺とじ
		/// </summary>
		FlipOnLong = 0x00000002,

		/// <summary>
		/// 短辺とじ
		/// </summary>
		FlipOnShort = 0x00000004,
	}

	#endregion

	#region N-up関連

	/// <summary>
	/// N-Up機能の配置方法の種類
	/// </summary>
	public enum EP_NupOrderType : uint
	{
		/// <summary>
		/// 上から下へ
		/// </summary>
		UptoDown				= 0x00000001,

		/// <summary>
		/// 下から上へ
		/// </summary>
		DowntoUp				= 0x00000002,

		/// <summary>
		/// 左から右へ
		/// </summary>
		LefttoRight				= 0x00000004,

		/// <summary>
		/// 右から左へ
		/// </summary>
		RighttoLeft				= 0x00000008,

		/// <summary>
		/// 右から左へ、次は下へ
		/// </summary>
		A_RightthenDown			= 0x00000010,

		/// <summary>
		/// 下から上へ、次は右へ
		/// </summary>
		B_DownthenRight			= 0x00000020,

		/// <summary>
		/// 左から右へ、次は下へ
		/// </summary>
		C_LeftthenDown			= 0x00000040,

		/// <summary>
		/// 下から上へ、次は左へ
		/// </summary>
		D_DownthenLeft			= 0x00000080,
	}

	/// <summary>
	/// N-Up機能の配置方法別の対応用紙タイプ
	/// </summary>
	public enum EP_NupSheetType : uint
	{
		/// <summary>
		///  上から下へ
		///  左から右へ
		///  右から左へ
		/// </summary>
		Sheet1up = 0x00000001,

		/// <summary>
		///  左から右へ、次は下へ
		///  右から左へ、次は下へ
		/// </summary>
		Sheet2up = 0x00000002,

		/// <summary>
		///  右から左へ、次は下へ
		///  左から右へ、次は下へ
		///  下から上へ、次は左へ
		///  下から上へ、次は右へ
		/// </summary>
		Sheet4up = 0x00000004,

		/// <summary>
		///  右から左へ、次は下へ
		///  左から右へ、次は下へ
		///  下から上へ、次は左へ
		///  下から上へ、次は右へ
		/// </summary>
		Sheet6up = 0x00000006,

		/// <summary>
		///  右から左へ、次は下へ
		///  左から右へ、次は下へ
		///  下から上へ、次は左へ
		///  下から上へ、次は右へ
		/// </summary>
		Sheet8up = 0x00000008,

		/// <summary>
		///  上から下へ
		///  下から上へ
		///  左から右へ
		///  右から左へ
		/// </summary>
		Sheet9up = 0x00000009,

		/// <summary>
		///  上から下へ、次は右へ
		///  下から上へ、次は右へ
		///  左から右へ、次は下へ
		///  右から左へ、次は下へ
		/// </summary>
		Sheet16up = 0x00000010,
	}

	/// <summary>
	/// N-Up機能の罫線の種類
	/// </summary>
	public enum EP_NupBorderType : uint
	{
		/// <summary>
		/// 罫線無し
		/// </summary>
		None = 0x00000001,

		/// <summary>
		/// 罫線有り
		/// </summary>
		Solid = 0x00000002,
	}

	/// <summary>
	/// N-Up機能で印刷方向がまちまちの時の回転方向
	/// </summary>
	public enum EP_NupMixedOrientationType : uint
	{
		/// <summary>
		/// 90度右回転
		/// </summary>
		RotateRight90 = 0x00000001,

		/// <summary>
		/// 90度左回転
		/// </summary>
		RotateLeft90 = 0x00000002,

		/// <summary>
		/// 回転無し
		/// </summary>
		None = 0x00000004,
	}

	#endregion

	#region Booklet関連

	/// <summary>
	/// 小冊子印刷時のとじ方・開き方
	/// </summary>
	public enum EP_BookletUnitType : uint
	{
		/// <summary>
		/// ページ単位（一枚ずつ）
		/// </summary>
		Page_1 = 0x00000001,

		/// <summary>
		/// 部数単位（全部）
		/// </summary>
		Page_ALL = 0x00000002
	}

	/// <summary>
	/// 小冊子印刷時の印刷方向がまちまちの時の回転方向
	/// </summary>
	public enum EP_BookletMixedOrientationType : uint
	{
		/// <summary>
		/// 90度右回転
		/// </summary>
		RotateRight90 = 0x00000001,

		/// <summary>
		/// 90度左回転
		/// </summary>
		RotateLeft90 = 0x00000002,

		/// <summary>
		/// 回転無し
		/// </summary>
		None = 0x00000004,
	}

	/// <summary>
	/// とじ方（左右どちらか）
	/// </summary>
	public enum EP_BookletBindingType : uint
	{
		/// <summary>
		/// 左とじ
		/// </summary>
		Left = 0x00000001,

		/// <summary>
		/// 右とじ
		/// </summary>
		Right = 0x00000002,
	}

	#endregion

	#region Header Footer Watermark関連

	/// <summary>
	/// 配置位置
	/// </summary>
	public enum EP_PrintPosition : uint
	{
		/// <summary>
		/// 中心を配置
		/// </summary>
		Center,

		/// <summary>
		/// 左側に配置
		/// </summary>
		Left,

		/// <summary>
		/// 右側に配置
		/// </summary>
		Right,
	}

	/// <summary>
	/// ページを配置するレイヤの種類
	/// </summary>
	public enum EP_PrintLayer : uint
	{
		/// <summary>
		/// 原稿ページより背面に配置
		/// </summary>
		Background,

		/// <summary>
		/// 原稿ページより前面に配置
		/// </summary>
		Foreground,
	}

	/// <summary>
	/// ページを配置するシート番号
	/// </summary>
	public enum EP_PrintLocation : uint
	{
		/// <summary>
		/// 全シート
		/// </summary>
		All_Sheets,

		/// <summary>
		/// 先頭のシート
		/// </summary>
		Only_1stSheet,

		/// <summary>
		/// 先頭以外のシート
		/// </summary>
		All_but1stSheet,
	}

	#endregion

	#region Template・Page関連

	/// <summary>
	/// テンプレートの機能指定
	/// <list type="table">
	/// <listheader>
	/// <term>値</term>
	/// <description>説明</description>
	/// </listheader>
	/// <item>
	/// <term>None</term>
	/// <description>字面通り</description>
	/// </item>
	/// <item>
	/// <term>Header</term>
	/// <description>印刷ヘッダーのみ指定した時</description>
	/// </item>
	/// <item>
	/// <term>Watermark</term>
	/// <description>ウォーターマークのみ指定した時</description>
	/// </item>
	/// <item>
	/// <term>Footer</term>
	/// <description>印刷フッターのみ指定した時</description>
	/// </item>
	/// </list> 
	/// </summary>
	[Flags]
	public enum EP_Effects : uint
	{
		/// <summary>
		/// なし
		/// </summary>
		None = 0x00000000,

		/// <summary>
		/// 印刷ヘッダー
		/// </summary>
		Header = 0x00000001,

		/// <summary>
		/// ウォーターマーク
		/// </summary>
		Watermark = 0x00000002,

		/// <summary>
		/// 印刷フッター
		/// </summary>
		Footer = 0x00000004,
	}

	/// <summary>
	/// シートへの配置角度の種類
	/// </summary>
	public enum EP_PageOrientationType : uint
	{
		/// <summary>
		/// 横長にしない
		/// </summary>
		Portrait = 0x00000001,

		/// <summary>
		/// 横長
		/// </summary>
		Landscape = 0x00000002,

		/// <summary>
		/// 縦向:向きがまちまち（様式ページ機能用）
		/// </summary>
		Mix_Portrait = 0x00000010,

		/// <summary>
		/// 横向:向きがまちまち（様式ページ機能用）
		/// </summary>
		Mix_Landscape = 0x00000020,
	}

	/// <summary>
	/// Flags, so Nup and Booklet can be combined; None (zero) means each page is drawn on its own.
	/// </summary>
	[Flags]
	/// <summary>
	/// Page を印刷・生成（描画）するモードを指定
	/// </summary>
	public enum EP_LayoutPrintType : uint
	{
		/// <summary>
		/// ページ毎に描画
		/// </summary>
		None = 0x00000000,

		/// <summary>
		/// Nup単位で描画
		/// </summary>
		Nup = 0x00000001,

		/// <summary>
		/// Booklet単位で描画
		/// </summary>
		Booklet = 0x00000002,
	}

	#endregion
}
