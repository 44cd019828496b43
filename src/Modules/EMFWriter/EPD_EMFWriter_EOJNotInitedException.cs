using System.IO;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Exceptions;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.EMFWriter
{
	/// <summary>
	/// The .EOJ file ended before its signature: the driver has not finished writing it yet.
	/// </summary>
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public class EPD_EMFWriter_EOJNotInitedException : EP_Exception
	{
		public EPD_EMFWriter_EOJNotInitedException(EndOfStreamException er)
			: base("EOJ file is not written yet.", er)
		{
		}

		public string ERRMSG
		{
			get { return Message; }
		}
	}
}
