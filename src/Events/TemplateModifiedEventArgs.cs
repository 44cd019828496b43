/*
 * Hands a template to modification handlers as a new EP_Template filled from the given one by
 * SetEP_Template, so handlers never receive the caller's own instance.
 */
using System;
using System.Security.Permissions;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events
{
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	public class TemplateModifiedEventArgs : EventArgs
	{
		private EP_Template _template;
		public EP_Template Template
		{
			get
			{ return _template; }
		}

		public TemplateModifiedEventArgs(EP_Template template)
		{
			_template = new EP_Template();
			_template.SetEP_Template(template);
		}
	}
}
