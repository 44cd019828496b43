/*
 * Declares the uint-backed codes used with the EMF writer: record types, job status, job error
 * codes, and flag sets for documents and pages. Only the DOCINFO and PAGEINFO flag enums carry
 * [Flags], so their members, each a distinct single bit, can be OR-ed together; the other three
 * are plain value lists.
 */
using System;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.EMFWriter
{
	#region Enum宣言

	/// <summary>
	/// EPD_EMFWriter_EWI_TYPE
	/// </summary>
	public enum EPD_EMFWriter_EWI_TYPE : uint
	{
		/// <summary>
		/// Each record type sets one distinct bit above the low 16 bits.
		/// </summary>
		EWI_TYPE_HEADERINFO = 0x00010000,
		EWI_TYPE_DOCINFO = 0x00020000,
		EWI_TYPE_PAGEINFO = 0x00040000,
		EWI_TYPE_FONTINFO = 0x00080000
	}

	/// <summary>
	/// EPD_EOJ_Status
	/// </summary>
	public enum EPD_EOJ_Status : uint
	{
		EWIJOB_STATUS_SUCCESSED = 0x00000000,
		EWIJOB_STATUS_PRINTING = 0x00000001,
		EWIJOB_STATUS_CANCELED = 0x00000002,
		EWIJOB_STATUS_ERROR = 0x00000003
	}

	/// <summary>
	/// EPD_EOJ_ErrCode
	/// </summary>
	public enum EPD_EOJ_ErrCode : uint
	{
		EWIJOB_ERROR_SUCCESS = 0x00000000,
		EWIJOB_ERROR_MEMORY = 0x00000001,
		EWIJOB_ERROR_HDD = 0x00000002,
		EWIJOB_ERROR_FILES = 0x00000003,
		EWIJOB_ERROR_PRINT = 0x00000004
	}

	/// <summary>
	/// EWIDOC_Flags
	/// </summary>
	[Flags]
	public enum EPD_EMFWriter_EWI_DOCINFO_Flags : uint
	{
		EWIDOC_HAVE_THUMBNAIL	= 0x00000001,
		EWIDOC_HAVE_DOCNAME		= 0x00000002
	}

	/// <summary>
	/// EPD_EMFWriter_EWI_PAGEINFO_Flags
	/// </summary>
	[Flags]
	public enum EPD_EMFWriter_EWI_PAGEINFO_Flags : uint
	{
		EWIPAGE_HAVE_THUMBNAIL		= 0x00000001,
		EWIPAGE_WHITE_PAGE			= 0x00000002
	}
	#endregion
}
