/*
 * Lets callers read and change footer settings and page numbers without creating the footer dialog
 * until it is first needed. Until then the settings object and page counts are kept in fields. The
 * first read of the FooterDialog property, or the first ShowDialog call, builds the dialog, wires
 * the two events and copies the stored values into it. After that, FooterSettings and SetPages
 * forward to the dialog.
 */
using System.Runtime.Remoting;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintConfig
{
	/// <summary>
	///  フッター設定ダイアログのプロキシ
	/// </summary>
	#region class FooterDialogProxy
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public class FooterDialogProxy
	{
		#region フィールド定義

		/// <summary>フッター設定クラス</summary>
		private FooterDialog _footerDialog;

		private EP_FooterType _footer;

		private int _page;
		private int _totalpage;

		#endregion

		#region プロパティ

		/// <summary>
		/// フッター設定クラス
		/// </summary>
		public EP_FooterType FooterSettings 
		{
			get{
				// Tests the field, not the property, so reading the settings never creates the
				// dialog.
				if(_footerDialog == null )
				{
					return this._footer;					
				}
				return this.FooterDialog.FooterSettings;
			}
			set{
				if(_footerDialog == null )
				{
					// Updates the held object in place rather than replacing the reference.
					this._footer.SetEP_FooterType( value );
				}
				else
				{
					this.FooterDialog.FooterSettings = value;
				}
			}
		}

		/// <summary>
		/// フッター設定ダイアログ
		/// </summary>
		public FooterDialog FooterDialog 
		{
			get {
				// Creates the dialog only on first access; later reads return the same instance.
				if( _footerDialog == null )
				{
					CreateFooterDialog();
				}
				return _footerDialog;
			}
		}


		#endregion

		#region イベント

		/// <summary>フッターコントロールの内容が変更された時に発生します</summary>
		public event FooterInformationChangedEventHandler FooterInformationChangedEvent;

		/// <summary>フッター設定ダイアログの印刷オプションが変更された時に発生します</summary>
		public event PrintOptionsChangedEventHandler PrintOptionsChangedEvent;

		#endregion

		/// <summary>
		///  FooterDialogProxyコンストラクタ
		/// </summary>
		#region コンストラクタ  FooterDialogProxy
		public FooterDialogProxy()
		{
			_footer = new EP_FooterType();
			_footerDialog = null;
		}
		#endregion

		/// <summary>ダイアログを表示する</summary>
		public DialogResult ShowDialog(IWin32Window owner) 
		{
			// Calling this before any other access creates the dialog here.
			return FooterDialog.ShowDialog(owner);
		}

		public void SetPages( int page, int totalpage )
		{
			// Without a dialog, the values are kept for CreateFooterDialog; if this was never
			// called, both are zero.
			if( _footerDialog == null ) 
			{
				this._page = page;
				this._totalpage = totalpage;
			}
			else
			{
				_footerDialog.SetPages( page, totalpage );
			}
		}

		/// <summary>
		///  FooterDialog 初期化 
		/// </summary>
		#region メソッド CreateFooterDialog
		//フッター設定ダイアログ 作成 
		private void CreateFooterDialog() 
		{
			if(_footerDialog != null) 
			{
				_footerDialog.Dispose();
				_footerDialog = null;
			}

			_footerDialog = new FooterDialog();

			//Event
			_footerDialog.FooterInformationChangedEvent += this.FooterInformationChangedEvent;
			// Only handlers already on the proxy's events are added, so handlers subscribed to the
			// proxy afterwards do not reach the dialog.
			_footerDialog.PrintOptionsChangedEvent += this.PrintOptionsChangedEvent;

			// Passes in the settings and pages gathered before the dialog existed.
			_footerDialog.FooterSettings = this._footer;
			_footerDialog.SetPages( this._page, this._totalpage );
		}
		#endregion
	}
	#endregion
}
