using System;
using System.Security.Permissions;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.EMFWriter
{
	/// <summary>
	/// Header that starts every block of the .EWI file: type, version and the block size in
	/// bytes (header included), each a 32-bit value.
	/// </summary>
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public class EPD_EMFWriter_EMI_CommonHeader
	{
		private EPD_EMFWriter_EWI_TYPE dwType;
		private UInt32 dwVersion;
		private UInt32 dwSize;

		public EPD_EMFWriter_EWI_TYPE Type
		{
			get { return dwType; }
		}
		public UInt32 Version
		{
			get { return dwVersion; }
		}
		public UInt32 Size
		{
			get { return dwSize; }
		}

		public EPD_EMFWriter_EMI_CommonHeader()
		{
			dwType = 0;
			dwVersion = 0;
			dwSize = 0;
		}

		/// <summary>
		/// 読込位置はブロックの先頭にある前提
		/// </summary>
		public void readHeader(EPD_BinaryReader reader)
		{
			dwType = (EPD_EMFWriter_EWI_TYPE)reader.ReadUInt32();
			dwVersion = reader.ReadUInt32();
			dwSize = reader.ReadUInt32();
		}

		public void SetData(EPD_EMFWriter_EMI_CommonHeader header)
		{
			dwType = header.Type;
			dwVersion = header.Version;
			dwSize = header.Size;
		}
	}
}
