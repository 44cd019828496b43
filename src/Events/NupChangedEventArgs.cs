/*
 * Carries an N-up layout change: whether it is for preview, the page orientation, the N-up
 * settings and whether changes should be checked. All values are fixed at construction.
 * IsSheetLandscape derives the sheet orientation from the stored page orientation and the sheet
 * layout, so callers need not repeat that rule.
 */
using System;
using System.Security.Permissions;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;


namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events
{
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	public class NupChangedEventArgs : EventArgs
	{
		#region 数据
		private bool _isPreview;
		private bool _pageisLandscape;
		private EP_NupType _nup;
		private bool _isCheckModified;	// 是否要检查变化

		#endregion

		#region 属性
		public bool IsPreview
		{
			get { return _isPreview; }
		}

		/// <summary>
		/// 是否页面为横向，请使用IsSheetLandscape获得准确值
		/// </summary>
		public bool IsPageLandscape
		{
			// The value as passed in, before the N-up sheet layout is taken into account.
			get { return _pageisLandscape; }
		}

		public EP_NupType NupSettings
		{
			get { return _nup; }
		}

		/// <summary>
		/// 是否为横方向
		/// </summary>
		public bool IsSheetLandscape
		{
			get
			{
				// 2-up, 6-up and 8-up turn the sheet against the page orientation; every other
				// layout keeps the page orientation.
				bool isLandscape = _pageisLandscape;

				// Example: a portrait page (false) with Sheet2up gives true, a landscape sheet.
				// The same page with a sheet value not listed here gives false, the page
				// orientation unchanged.
				switch (_nup.sheet)
				{
					case EP_NupSheetType.Sheet2up:
					case EP_NupSheetType.Sheet6up:
					case EP_NupSheetType.Sheet8up:
						isLandscape = !_pageisLandscape;
						break;
				}
				return isLandscape;
			}
		}

		public bool IsCheckModified
		{
			get { return _isCheckModified; }
		}

		#endregion

		#region 构造
		/// <summary>
		/// 构造
		/// </summary>
		public NupChangedEventArgs(bool isPreview, bool pageisLandscape, EP_NupType nup, bool isCheckModified)
		{
			_isPreview = isPreview;
			_pageisLandscape = pageisLandscape;
			_nup = nup;
			_isCheckModified = isCheckModified;
		}

		#endregion
	}
}
