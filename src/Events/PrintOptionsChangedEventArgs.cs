/*
 * Bundles the effects, print location and layer settings with a modified flag for print-option
 * change handlers; all four values are assigned in the constructor and are read-only afterwards.
 */
using System;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events
{
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"),
    System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class PrintOptionsChangedEventArgs : EventArgs
	{
		#region private 変数

		private EP_Effects _effects;
		private EP_PrintLocation _location;
		private EP_PrintLayer _layer;
		/// <summary>
		/// The constructor always overwrites this false initializer, so the flag is exactly what
		/// the code raising the event passes.
		/// </summary>
		private bool _isCheckModified = false;

		#endregion
		
		#region その他の変数

		public EP_Effects Effects
		{
			get { return _effects; }
		}

		public EP_PrintLocation PrintLocation
		{
			get { return _location; }
		}

		public EP_PrintLayer Layer
		{
			get { return _layer; }
		}

		public bool IsCheckModified
		{
			get { return _isCheckModified; }
		}

		#endregion
		
		#region コンストラクタ

		/// <summary>
		/// The three option objects are stored by reference with no null check.
		/// </summary>
		public PrintOptionsChangedEventArgs (EP_Effects effects, EP_PrintLocation location, EP_PrintLayer layer, bool isCheckModified)
		{
			_effects = effects;
			_location = location;
			_layer = layer;

            _isCheckModified = isCheckModified;
		}

		#endregion
	}
}
