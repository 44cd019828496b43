/*
 * Defines the event argument types for page and settings notifications. PageNodeRestoredEventArgs
 * carries no data. HeaderInformationChangedEventArgs and BookletChangedEventArgs take a fixed set
 * of values in their constructors and expose them through get-only properties. Both data-carrying
 * classes hold the same pair of flags, IsPreview and IsCheckModified, beside their payload. The
 * PermissionSet attributes on every class demand full trust from direct callers and from derived
 * classes.
 */
#region using

using System;

#endregion

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events
{
    /// <summary>
    /// ページ情報が更新された時に通知するイベント引数
    /// </summary>
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
   [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
   public class PageNodeRestoredEventArgs : EventArgs
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PageNodeRestoredEventArgs()
        {
        }
    }
	#region ヘッダ設定情報通知イベント引数
	/// <summary>
	/// ヘッダ設定情報通知イベント引数
	/// </summary>
	[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
	public class HeaderInformationChangedEventArgs : EventArgs
	{
		#region プロパティ
		/// <summary>
		/// Only the constructor writes these fields, so each instance is an unchanging snapshot of
		/// the header values passed when the notification was created.
		/// </summary>
		private bool _isPreview;
		private string _headerName;
		private string _headerString;
		private Modules.Template.EP_PrintPosition _printposition;
		private string _fontname;
		private System.Drawing.FontStyle _fontstyle;
		private float _fontsize;
		private byte _charset;
		private System.Drawing.Color _headercolor;
		private bool _isCheckModified;

		/// <summary>プレビュー向けか否含む</summary>
		public bool IsPreview { get { return this._isPreview; } }

		/// <summary>ヘッダ名</summary>
		public string HeaderName { get { return this._headerName; } }

		/// <summary>ヘッダ文字列</summary>
		public string HeaderString { get { return this._headerString; } }

		/// <summary>印刷位置</summary>
		public Modules.Template.EP_PrintPosition PrintPosition { get { return this._printposition; } }
		
		/// <summary>フォント名</summary>
		public string FontName { get { return this._fontname; } }

		/// <summary>スタイル</summary>
		public System.Drawing.FontStyle FontStyle { get { return this._fontstyle; } }

		/// <summary>フォントサイズ</summary>
		public float FontSize { get { return this._fontsize; } }

		/// <summary>キャラセット</summary>
		public byte CharSet { get { return this._charset; } }

		/// <summary>フォントカラー</summary>
		public System.Drawing.Color HeaderColor { get { return this._headercolor; } }

		/// <summary>変更があった場合は真</summary>
		public bool IsCheckModified { get { return this._isCheckModified; } }
		#endregion /プロパティ
		
		/// <summary>
		/// Copies each argument into its field as given, with no validation. Null strings, a zero
		/// font size or an empty color are stored and later returned exactly as passed.
		/// </summary>
		public HeaderInformationChangedEventArgs(
			bool isPreview,
			string headerName,
			string headerString,
			Modules.Template.EP_PrintPosition printposition,
			string fontname,
			System.Drawing.FontStyle fontstyle,
			float fontsize,
			byte charset,
			System.Drawing.Color headercolor,
			bool isCheckModified)
		{
			this._isPreview = isPreview;
			this._headerName = headerName;
			this._headerString = headerString;
			this._printposition = printposition;
			this._fontname = fontname;
			this._fontstyle = fontstyle;
			this._fontsize = fontsize;
			this._charset = charset;
			this._headercolor = headercolor;
			this._isCheckModified = isCheckModified;
		}
	}
	#endregion /ヘッダ設定情報通知イベント引数

	#region 製本枠情報通知イベント引数
	/// <summary>
	/// 製本枠情報通知イベント引数
	/// </summary>
	[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
	[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public class BookletChangedEventArgs : EventArgs
	{
		#region プロパティ
		/// <summary>
		/// As with the header arguments, only the constructor writes these fields, and callers read
		/// them through get-only properties.
		/// </summary>
		private bool _isPreview;
		private Modules.Template.EP_BookletType _booklet;
		private bool _isCheckModified;

		/// <summary>プレビュー向けか否か</summary>
		public bool IsPreview { get { return this._isPreview; } }

		/// <summary>製本情報</summary>
		public Modules.Template.EP_BookletType BookletSettings { get { return this._booklet; } }

		/// <summary>変更があった場合は真</summary>
		public bool IsCheckModified { get { return this._isCheckModified; } }
		#endregion /プロパティ

		/// <summary>
		/// Stores the three arguments without checks, so BookletSettings returns exactly the value
		/// given here, including null if one is passed.
		/// </summary>
		public BookletChangedEventArgs(bool isPreview, Modules.Template.EP_BookletType booklet, bool isCheckModified)
		{
			this._isPreview = isPreview;
			this._booklet = booklet;
			this._isCheckModified = isCheckModified;

		}
	}
	#endregion /製本枠情報通知イベント引数
}
