/*
 * Carries one EP_ColorType value to handlers of a color change; the value is set in the
 * constructor and can only be read afterwards, because Color has no setter.
 */
using System;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events
{
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"),
    System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class ColorChangedEventArgs : EventArgs
	{
		#region private 変数

		private EP_ColorType _color;

		#endregion

		#region その他の変数

		public EP_ColorType Color
		{
			get { return _color; }
		}

		#endregion

		#region コンストラクタ

		/// <summary>
		/// Stores the given color as it is; the constructor does no null or range check.
		/// </summary>
		public ColorChangedEventArgs (EP_ColorType color)
		{
			_color = color;
		}

		#endregion
	}
}
