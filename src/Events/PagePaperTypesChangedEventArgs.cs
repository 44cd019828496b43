/*
 * Passes the supported paper types, keyed by DEVMODE paper size code, to handlers of a paper-type
 * change on a template page.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using static Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common.WIN32API;
using System.Drawing.Printing;
using System.Security.Permissions;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events
{
	/// <summary>
	///	用于DialogTemplate Page的事件
	/// </summary>
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public class PagePaperTypesChangedEventArgs : EventArgs
	{
		#region 数据
		private Dictionary<DEVMODE_PAPERSIZE, PaperSize> _paperTypes;

		#endregion

		#region 属性
		public Dictionary<DEVMODE_PAPERSIZE, PaperSize> PaperTypeList
		{
			get { return _paperTypes; }
		}

		#endregion

		#region 构造函数
		public PagePaperTypesChangedEventArgs(Dictionary<DEVMODE_PAPERSIZE, PaperSize> paperTypes)
		{
			// Stored by reference, so changes that the sender or a handler makes to this
			// dictionary show through PaperTypeList.
			_paperTypes = paperTypes;
		}

		#endregion

	}
}
