using System.IO;
using System.Text;
using System.Security.Permissions;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.EMFWriter
{
	/// <summary>
	/// Reads the little-endian spool files (.EOJ/.EWI). Reading past the end throws
	/// EndOfStreamException, so a file that is still being written can be retried.
	/// </summary>
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public class EPD_BinaryReader : BinaryReader
	{
		public EPD_BinaryReader(Stream input)
			: base(input, Encoding.Unicode)
		{
		}

		/// <summary>
		/// Reads a fixed-size UTF-16LE field of byteCount bytes; the text ends at the first NUL.
		/// </summary>
		public string ReadStringUnicode(int byteCount)
		{
			byte[] data = ReadBytes(byteCount);
			if (data.Length < byteCount)
			{
				throw new EndOfStreamException();
			}

			string ret = Encoding.Unicode.GetString(data);
			int end = ret.IndexOf('\0');
			if (end >= 0)
			{
				ret = ret.Substring(0, end);
			}
			return ret;
		}
	}
}
