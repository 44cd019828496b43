/*
 * PrintDocument subclass that attaches its own handlers to BeginPrint and EndPrint when it is
 * constructed. Those handlers run together with any that users of the document add.
 */
using System.Drawing.Printing;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using System.Security.Permissions;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Print
{
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public class EP_PrintDocument : PrintDocument
	{
		#region 构造函数
		public EP_PrintDocument()
			: base()
		{
			// Subscribed in the constructor, so they are in place before any Print call on this
			// document.
			BeginPrint += new PrintEventHandler(EP_PrintDocument_BeginPrint);
			EndPrint += new PrintEventHandler(EP_PrintDocument_EndPrint);
		}
		#endregion

		#region 事件


		/// <summary>
		/// 印刷終了
		/// </summary>
		private void EP_PrintDocument_EndPrint(object sender, PrintEventArgs e)
		{
		}

		/// <summary>
		/// 印刷開始
		/// </summary>
		private void EP_PrintDocument_BeginPrint(object sender, PrintEventArgs e)
		{

		}


		#endregion
	}
}
