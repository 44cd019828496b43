/*
 * Parses a binary job description file into a header, document info, per-page info and a font
 * list, and can deep-copy another parsed instance. readFile runs the parse in a fixed order on one
 * reader: it scans for the signature, reads the file size and header, then reads document info,
 * page infos and fonts. Each of those three sections is read only when the header gives a nonzero
 * offset for it. Page records depend on the document info already being read, since its page count
 * sets how many are read. The results sit in private fields behind read-only properties, and
 * hasThumbnail and SetData work on that state afterward.
 */
using System;
using System.Collections.Generic;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using static Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common.WIN32API;
using System.Security.Permissions;
using System.IO;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.EMFWriter
{
	/// <summary>
	/// Both demands require full trust: one of any class deriving from this one, the other of the
	/// immediate caller linking to its members.
	/// </summary>
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	public class EPD_EMFWriter_EWI
	{
		#region Constant
		/// <summary>
		/// Value that readSignature scans for to find where the data begins.
		/// </summary>
		public const UInt32 KMEDEVMODE_SIGNATURE = 0x4B4D4544;
		#endregion
		#region Private fields
		/// <summary>
		/// Fields stay at zero or null until readFile or SetData fills them; a section whose header
		/// offset is zero stays null after readFile.
		/// </summary>
		private UInt32 dwSignature;
		private UInt32 dwFileSize;
		private EPD_EMFWriter_EWI_HEADER ewiHeader;
		private EPD_EMFWriter_EWI_DOCINFO ewiDocInfo;
		private List<EPD_EMFWriter_EWI_PAGEINFO> ewiPageInfos;
		private EPD_EMFWriter_EWI_FONTINFO ewiFontInfo;
		#endregion
		#region Public Property
		public UInt32 Signature
		{
			get { return dwSignature; }
		}
		public UInt32 FileSize
		{
			get { return dwFileSize; }
		}
		public EPD_EMFWriter_EWI_HEADER Header
		{
			get { return ewiHeader; }
		}
		public EPD_EMFWriter_EWI_DOCINFO DocInfo
		{
			get { return ewiDocInfo; }
		}
		/// <summary>
		/// Returns the held list itself, so changes made by a caller affect this instance.
		/// </summary>
		public List<EPD_EMFWriter_EWI_PAGEINFO> PageInfos
		{
			get { return ewiPageInfos; }
		}
		public EPD_EMFWriter_EWI_FONTINFO FontInfo
		{
			get { return ewiFontInfo; }
		}
		#endregion
		#region Public Function
		public EPD_EMFWriter_EWI()
		{
			this.dwSignature = 0;
			this.dwFileSize = 0;
			this.ewiHeader = null;
			this.ewiDocInfo = null;
			this.ewiPageInfos = null;
			this.ewiFontInfo = null;
		}
		/// <summary>
		/// Returns false without touching any field when the path does not exist. Any read error is
		/// rethrown to the caller, and fields already read by then keep their new values. The file
		/// is opened with FileShare.ReadWrite so it can be read while another process still has it
		/// open for writing.
		/// </summary>
		public bool readFile(string fullpath)
		{
			Log.StartLocalMethod("EPD_EMFWriter_EWI.readFile");
			
			bool ret = false;

			if (File.Exists(fullpath))
          {
				using (EPD_BinaryReader reader = new EPD_BinaryReader(File.Open(fullpath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
              {
                  try
                  {
                      dwSignature = readSignature(reader);
                      dwFileSize = readFileSize(reader);
                      ewiHeader = readHeader(reader);

                      // The offsets are only tested for zero and are not used to seek; sections
                      // are read one after another from the current position, so this order has to
                      // match the file layout.
                      if (ewiHeader.OffsetDocInfo != 0)
                      {
                          ewiDocInfo = readDocInfo(reader);
                      }

                      // Must come after the document info read, because readPageInfos takes its
                      // count from ewiDocInfo; with no document info it returns an empty list.
                      if (ewiHeader.OffsetPageInfo != 0)
                      {
                          ewiPageInfos = readPageInfos(reader);
                      }

                      if (ewiHeader.OffsetFontList != 0)
                      {
                          ewiFontInfo = readFontinfo(reader);
                      }

                      ret = true;
                  }
                  catch
                  {
                      ret = false;
                      throw;
                  }
              }
			}

			Log.EndLocalMethod("EPD_EMFWriter_EWI.readFile");
			return ret;
		}
		/// <summary>
		/// True only when document info was read and its flags include the thumbnail bit; masking
		/// both sides of the comparison means other flag bits don't affect the result.
		/// </summary>
		public bool hasThumbnail()
		{
			bool ret = false;
			if ( ewiDocInfo != null &&
				 (ewiDocInfo.Flags & EPD_EMFWriter_EWI_DOCINFO_Flags.EWIDOC_HAVE_THUMBNAIL) == EPD_EMFWriter_EWI_DOCINFO_Flags.EWIDOC_HAVE_THUMBNAIL)
			{
				ret = true;
			}
			return ret;
		}
		/// <summary>
		/// Copies each part into new objects through their own SetData methods, so later changes to
		/// the source don't reach this instance. The source's PageInfos must not be null, since
		/// foreach over a null list throws NullReferenceException.
		/// </summary>
		public void SetData(EPD_EMFWriter_EWI ewi)
		{
			this.dwSignature = ewi.Signature;
			this.dwFileSize = ewi.FileSize;

			this.ewiHeader = new EPD_EMFWriter_EWI_HEADER();
			this.ewiHeader.SetData(ewi.ewiHeader);

			this.ewiDocInfo = new EPD_EMFWriter_EWI_DOCINFO();
			this.ewiDocInfo.SetData(ewi.ewiDocInfo);

			this.ewiPageInfos = new List<EPD_EMFWriter_EWI_PAGEINFO>();
			EPD_EMFWriter_EWI_PAGEINFO pi;

			foreach (EPD_EMFWriter_EWI_PAGEINFO pitem in ewi.PageInfos)
			{
				pi = new EPD_EMFWriter_EWI_PAGEINFO();
				pi.SetData(pitem);
				ewiPageInfos.Add(pi);
			}
			this.ewiFontInfo = new EPD_EMFWriter_EWI_FONTINFO();
			this.ewiFontInfo.SetData(ewi.ewiFontInfo);
		}
		#endregion
		#region Private Function
		/// <summary>
		/// Reads four bytes at a time until a value equals the signature, so leading data is
		/// skipped in 4-byte steps. A signature not at a multiple of four bytes from the current
		/// position is never matched, and reading continues until the reader fails at the end of
		/// the stream.
		/// </summary>
		private UInt32 readSignature(EPD_BinaryReader reader)
		{
			UInt32 ret = 0;
			do
			{
				ret = reader.ReadUInt32();
			} while(ret != KMEDEVMODE_SIGNATURE);
			return KMEDEVMODE_SIGNATURE;
		}
		private UInt32 readFileSize(EPD_BinaryReader reader)
		{
			return reader.ReadUInt32();
		}
		/// <summary>
		/// The three offsets are read only when the common block header marks this as a header-info
		/// block; otherwise they keep whatever the new header object starts with.
		/// </summary>
		private EPD_EMFWriter_EWI_HEADER readHeader(EPD_BinaryReader reader)
		{
			EPD_EMFWriter_EWI_HEADER ewi = new EPD_EMFWriter_EWI_HEADER();
			ewi.Header.readHeader(reader);

			if (ewi.Header.Type == EPD_EMFWriter_EWI_TYPE.EWI_TYPE_HEADERINFO)
			{
				ewi.OffsetDocInfo	= reader.ReadUInt32();
				ewi.OffsetPageInfo	= reader.ReadUInt32();
				ewi.OffsetFontList	= reader.ReadUInt32();
			}
			return ewi;
		}
		/// <summary>
		/// Reads eight 16-bit values, 16 bytes in all, in the field order of the Win32 SYSTEMTIME
		/// structure.
		/// </summary>
		private void readSYSTEMTIME(EPD_BinaryReader reader, ref SYSTEMTIME time)
		{
			time.Year		= reader.ReadInt16();
			time.Month		= reader.ReadInt16();
			time.DayOfWeek	= reader.ReadInt16();
			time.Day		= reader.ReadInt16();
			time.Hour		= reader.ReadInt16();
			time.Minute		= reader.ReadInt16();
			time.Second		= reader.ReadInt16();
			time.Milliseconds	= reader.ReadInt16();		
		}
		private EPD_EMFWriter_EWI_DOCINFO readDocInfo(EPD_BinaryReader reader)
		{
			EPD_EMFWriter_EWI_DOCINFO di = new EPD_EMFWriter_EWI_DOCINFO();
			di.Header.readHeader(reader);

			// If the type does not match, only the block header is consumed and the fields are
			// left as constructed.
			if (di.Header.Type == EPD_EMFWriter_EWI_TYPE.EWI_TYPE_DOCINFO)
			{
				// Version 2 adds two 16-bit fields, copies and collate, after the thumbnail name.
				// Version 1 and any other version read the same layout without them, and every
				// version uses the version 1 string size constants; for example, a version 3 block
				// is read exactly like version 1.
				switch(di.Header.Version)
				{
					case 1:
						di.Flags			= (EPD_EMFWriter_EWI_DOCINFO_Flags)reader.ReadUInt32();
						di.NumPages			= reader.ReadUInt32();
						di.JobName			= reader.ReadStringUnicode(EPD_EMFWriter_EWI_DOCINFO_1.JOBNAMESIZE);
						di.OwnerName		= reader.ReadStringUnicode(EPD_EMFWriter_EWI_DOCINFO_1.OWNERNAMESIZE);
						SYSTEMTIME ct1 = new SYSTEMTIME();
						readSYSTEMTIME(reader, ref ct1);
						di.CreatedTime		= ct1;
						di.DocumentName		= reader.ReadStringUnicode(EPD_EMFWriter_EWI_DOCINFO_1.DOCUMENTNAMESIZE);
						di.ThumbnailFile	= reader.ReadStringUnicode(EPD_EMFWriter_EWI_DOCINFO_1.THUMBNAILNAMESIZE);
						break;
					case 2:
						di.Flags			= (EPD_EMFWriter_EWI_DOCINFO_Flags)reader.ReadUInt32();
						di.NumPages			= reader.ReadUInt32();
						di.JobName			= reader.ReadStringUnicode(EPD_EMFWriter_EWI_DOCINFO_1.JOBNAMESIZE);
						di.OwnerName		= reader.ReadStringUnicode(EPD_EMFWriter_EWI_DOCINFO_1.OWNERNAMESIZE);
						SYSTEMTIME ct2 = new SYSTEMTIME();
						readSYSTEMTIME(reader, ref ct2);
						di.CreatedTime		= ct2;
						di.DocumentName		= reader.ReadStringUnicode(EPD_EMFWriter_EWI_DOCINFO_1.DOCUMENTNAMESIZE);
						di.ThumbnailFile	= reader.ReadStringUnicode(EPD_EMFWriter_EWI_DOCINFO_1.THUMBNAILNAMESIZE);
						di.Copies			= reader.ReadInt16();
						di.Collate			= reader.ReadInt16();
						break;
					default:
						di.Flags			= (EPD_EMFWriter_EWI_DOCINFO_Flags)reader.ReadUInt32();
						di.NumPages			= reader.ReadUInt32();
						di.JobName			= reader.ReadStringUnicode(EPD_EMFWriter_EWI_DOCINFO_1.JOBNAMESIZE);
						di.OwnerName		= reader.ReadStringUnicode(EPD_EMFWriter_EWI_DOCINFO_1.OWNERNAMESIZE);
						SYSTEMTIME ct3 = new SYSTEMTIME();
						readSYSTEMTIME(reader, ref ct3);
						di.CreatedTime		= ct3;
						di.DocumentName		= reader.ReadStringUnicode(EPD_EMFWriter_EWI_DOCINFO_1.DOCUMENTNAMESIZE);
						di.ThumbnailFile	= reader.ReadStringUnicode(EPD_EMFWriter_EWI_DOCINFO_1.THUMBNAILNAMESIZE);
						break;
				}
			}
			return di;
		}
		private EPD_EMFWriter_EWI_PAGEINFO readPageInfo(EPD_BinaryReader reader)
		{
			EPD_EMFWriter_EWI_PAGEINFO pi = new EPD_EMFWriter_EWI_PAGEINFO();
			pi.Header.readHeader(reader);

			// If the type does not match, only the block header is consumed and the page fields
			// are left as constructed.
			if (pi.Header.Type == EPD_EMFWriter_EWI_TYPE.EWI_TYPE_PAGEINFO)
			{
				pi.Flags		= (EPD_EMFWriter_EWI_PAGEINFO_Flags)reader.ReadUInt32();
				pi.PageNo		= reader.ReadUInt32();
				// Resolution, paper size and orientation are 16-bit values cast to the DEVMODE
				// enums, while YResolution is kept as a plain number; the three names are read
				// with fixed size constants.
				pi.XResolution	= (DEVMODE_RESOLUTION)reader.ReadInt16();
				pi.YResolution	= reader.ReadInt16();
				pi.PaperSize	= (DEVMODE_PAPERSIZE)reader.ReadInt16();
				pi.PaperWidth	= reader.ReadInt16();
				pi.PaperLength	= reader.ReadInt16();
				pi.Orientation	= (DEVMODE_ORIENTATION)reader.ReadInt16();
				pi.FormName		= reader.ReadStringUnicode(EPD_EMFWriter_EWI_PAGEINFO.FORMNAMESIZE);
				pi.EmfFile		= reader.ReadStringUnicode(EPD_EMFWriter_EWI_PAGEINFO.EMFNAMESIZE);
				pi.ThumbnailFile= reader.ReadStringUnicode(EPD_EMFWriter_EWI_PAGEINFO.THUMBNAILNAMESIZE);
			}
			return pi;
		}
		private List<EPD_EMFWriter_EWI_PAGEINFO> readPageInfos(EPD_BinaryReader reader)
		{
			List<EPD_EMFWriter_EWI_PAGEINFO> ret = new List<EPD_EMFWriter_EWI_PAGEINFO>();
			if (this.ewiDocInfo != null)
			{
				// Reads exactly NumPages records back to back; for example, NumPages 3 reads three
				// records whatever the page offset was.
				for (int i = 0; i < this.ewiDocInfo.NumPages; i++)
				{
					ret.Add(readPageInfo(reader));
				}
			}
			return ret;
		}
		private EPD_EMFWriter_EWI_FONTINFO readFontinfo(EPD_BinaryReader reader)
		{
			EPD_EMFWriter_EWI_FONTINFO fi = new EPD_EMFWriter_EWI_FONTINFO();
			fi.Header.readHeader(reader);

			if (fi.Header.Type == EPD_EMFWriter_EWI_TYPE.EWI_TYPE_FONTINFO)
			{
				// The count comes first, then that many font names, each read with the fixed
				// FONTSIZE; a count of zero leaves an empty list.
				fi.NumFonts = reader.ReadUInt32();
				fi.FontFileList = new List<string>();
				// i is int and NumFonts is UInt32, so the comparison is done as long and cannot
				// wrap.
				for (int i = 0; i < fi.NumFonts; i++)
				{
					fi.FontFileList.Add(reader.ReadStringUnicode(EPD_EMFWriter_EWI_FONTINFO.FONTSIZE));
				}
			}
			return fi;
		}
		#endregion
	}
}
