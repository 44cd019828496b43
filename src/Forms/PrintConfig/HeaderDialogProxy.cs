/*
 * Delays creating the HeaderDialog form until it is first needed, and holds the header settings
 * and page numbers itself until then. Before the dialog exists, HeaderSettings and SetPages write
 * into local fields. The HeaderDialog getter creates the form on first access, subscribes the
 * handlers that are on the proxy's events at that moment, and passes over the buffered header and
 * pages. After that, reads and writes go straight to the dialog.
 */
using System.Windows.Forms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintConfig
{
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"), 
     System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public class HeaderDialogProxy
	{
		#region Fields

		private HeaderDialog _headerDialog = null;
		private EP_HeaderType _header = null;
		/// <summary>
		/// A value of -1 means SetPages has not been called; the stored pair is passed to the
		/// dialog when it is created.
		/// </summary>
		private int _page = -1;
		private int _totalpage = -1;

		#endregion


		#region public events

		public event HeaderInformationChangedEventHandler HeaderInformationChangedEvent = null;
		public event PrintOptionsChangedEventHandler PrintOptionsChangedEvent = null;

		#endregion

		#region Properties

		public EP_HeaderType HeaderSettings
		{
			get
			{
				EP_HeaderType res = null;
				if (_headerDialog == null)
				{
					res = _header;
				}
				else
				{
					res = HeaderDialog.HeaderSettings;
				}

				return res;
			}
			set
			{
				if (_headerDialog == null)
				{
					_header.SetEP_HeaderType (value);
				}
				else
				{
					HeaderDialog.HeaderSettings = value;
				}
			}
		}

		public HeaderDialog HeaderDialog
		{
			get
			{
				if (_headerDialog == null)
				{
					CreateHeaderDialog ();
				}

				return _headerDialog;
			}
		}
		#endregion
		#region Constructor and methods

		public HeaderDialogProxy ()
		{
			_header = new EP_HeaderType ();
			_headerDialog = null;
		}

		public DialogResult ShowDialog (IWin32Window owner)
		{
			return HeaderDialog.ShowDialog (owner);
		}

		public void SetPages (int page, int totalpage)
		{
			if (_headerDialog == null)
			{
				_page = page;
				_totalpage = totalpage;
			}
			else
			{
				_headerDialog.SetPages (page, totalpage);
			}
		}

		private void CreateHeaderDialog ()
		{
			if (_headerDialog != null)
			{
				_headerDialog.Dispose ();
				_headerDialog = null;
			}

			_headerDialog = new HeaderDialog ();
			// This adds the delegate the proxy's event holds right now, so handlers must be
			// attached to the proxy before the dialog is first used; handlers added to the proxy
			// later never reach the dialog.
			_headerDialog.HeaderInformationChangedEvent += HeaderInformationChangedEvent;
			_headerDialog.PrintOptionsChangedEvent += PrintOptionsChangedEvent;

			_headerDialog.HeaderSettings = _header;
			_headerDialog.SetPages (_page, _totalpage);
		}

		#endregion
	}
}
