/*
 * Reads a binary job status file and exposes its fields. readFile scans the file for the signature
 * word, reads a version word and then one job record. chkFile repeats readFile every 100 ms while
 * the file is still incomplete, then checks the result with isValid. Until a record exists, the
 * properties other than JobInfo1 return defaults: zero page count and job ID, printing status,
 * success error code and an empty folder.
 */
using System;
using System.IO;
using System.Security.Permissions;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Exceptions;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using static Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common.WIN32API;
using System.Threading;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.EMFWriter
{
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public class EPD_EMFWriter_EOJ
	{
		/// <summary>
		/// JOBINFOヘッダを示すSignature
		/// </summary>
		public const uint KMEDEVMODE_SIGNATURE = 0x4B4D4544;	// KMEDEVMODE_SIGNATURE

		// .eoj はこの版数
		private UInt32 dwSignature;
		private UInt32 dwVersion;

		/// <summary>
		/// Null until readFile, SetData or the Status setter creates it.
		/// </summary>
		private EPD_EMFWriter_EWI_JOBINFO ewiJobInfo;

		public UInt32 Signature
		{
			get { return dwSignature; }
		}
		public UInt32 Version
		{
			get { return dwVersion; }
		}
		public EPD_EMFWriter_EWI_JOBINFO JobInfo1
		{
			get { return ewiJobInfo; }
		}

		public UInt32 Page
		{
			get
			{
				if (ewiJobInfo == null)
				{
					return 0;
				}

				return ewiJobInfo.PageCount;
			}
		}

		public EPD_EOJ_Status Status
		{
			get
			{
				if (ewiJobInfo == null)
				{
					return EPD_EOJ_Status.EWIJOB_STATUS_PRINTING;
				}
				return ewiJobInfo.StatusCode;
			}
			set
			{
				// When there is no record, an empty one is created first, so isEnd and isSUCCESS
				// then follow the status set here even though no file has been read.
				if (ewiJobInfo != null)
				{
					ewiJobInfo.StatusCode = value;
				}
				else
				{
					ewiJobInfo = new EPD_EMFWriter_EWI_JOBINFO();
					ewiJobInfo.StatusCode = value;
				}
			}

		}

		public EPD_EOJ_ErrCode ErrCode
		{
			get
			{
				if (ewiJobInfo == null)
				{
					return EPD_EOJ_ErrCode.EWIJOB_ERROR_SUCCESS;
				}
				return ewiJobInfo.ErrorCode;
			}
		}

		public string JobFolder
		{
			get
			{
				if (ewiJobInfo == null)
				{
					return string.Empty;
				}
				return ewiJobInfo.JobFolder;
			}
			set
			{
				// When no record exists the value is dropped, whereas the Status setter would
				// create a record.
				if (ewiJobInfo != null)
				{
					ewiJobInfo.JobFolder = value;
				}
			}
		}

		public UInt32 JobID
		{
			get
			{
				if (ewiJobInfo == null)
				{
					return 0;
				}
				return ewiJobInfo.JobID;
			}
		}
		public SYSTEMTIME SubmittedTime
		{
			get
			{
				if (ewiJobInfo == null)
				{
					return new SYSTEMTIME();
				}
				return ewiJobInfo.SubmittedTime;
			}
		}

		public EPD_EMFWriter_EOJ()
		{
			dwSignature = 0;
			dwVersion = 0;
			ewiJobInfo = null;
		}

		/// <summary>
		/// ファイルから情報を読込む
		/// </summary>
		public bool readFile(string fullpath)
		{
			Log.StartLocalMethod("EPD_EMFWriter_EOJ.readFile");
			// Signatureの次はバージョン、さらにその次にデータ

			bool ret = false;


			// A missing file returns false without throwing, and chkFile treats that false as
			// final and does not retry.
			if (File.Exists(fullpath))
			{
				using (EPD_BinaryReader reader = new EPD_BinaryReader(File.Open(fullpath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
				{
					try
					{
						dwSignature = readSignature(reader);
						// 読めなかった場合、例外がスローされる

						dwVersion = readVersion(reader);
						// Every version, including unknown ones, is read with the version 1 record
						// layout.
						switch (Version)
						{
							case 0x01:
								{
									// バージョン１はEWI_JobInfo_1　構造体で読み込む
									ewiJobInfo = new EPD_EMFWriter_EWI_JOBINFO(readJOBINFO_1(reader));
								}
								break;
							default:
								{
									// バージョン１はEWI_JobInfo_1　構造体で読み込む
									ewiJobInfo = new EPD_EMFWriter_EWI_JOBINFO(readJOBINFO_1(reader));
								}
								break;

						}
						ret = true;
					}
					catch (Exception er)
					{
						// Logged and rethrown, so that chkFile can retry on the two
						// incomplete-file exceptions and pass every other exception on.
						Log.StackTrace(er);
						ret = false;
						// ロックされている場合はExceptionが飛んでくることがある
						throw;
					}
				}
			}
			Log.EndLocalMethod("EPD_EMFWriter_EOJ.readFile");

			return ret;
		}

		public bool isSUCCESS()
		{
			bool ret;

			// Returns false both when no record exists and for any status other than SUCCESSED, so
			// a result of false does not tell "not read yet" apart from a failure.
			if (ewiJobInfo != null)
			{
				EPD_EOJ_Status status = ewiJobInfo.StatusCode;
				if (status == EPD_EOJ_Status.EWIJOB_STATUS_SUCCESSED)
				{
					// 成功の場合はtrue
					ret = true;
				}
				else
				{
					// その他はfalse
					ret = false;
				}
			}
			else
			{
				// ewiJobInfoがnullのときは未記録
				ret = false;
			}

			return ret;
		}
		/// <summary>
		/// 印刷が終了したかどうか。成功/エラー/キャンセルのいずれか。印刷中以外
		/// </summary>
		public bool isEnd()
		{
			// キャンセルで異常終了してもtrue
			bool ret = false;

			// Only PRINTING counts as unfinished; unknown status codes and a missing record both
			// count as finished.
			if (ewiJobInfo != null)
			{
				switch (ewiJobInfo.StatusCode)
				{
					case EPD_EOJ_Status.EWIJOB_STATUS_SUCCESSED:
						// 成功の場合はtrue
						ret = true;
						break;
					case EPD_EOJ_Status.EWIJOB_STATUS_PRINTING:
						// 印刷中の場合はfalse
						ret = false;
						break;
					case EPD_EOJ_Status.EWIJOB_STATUS_CANCELED:
						ret = true;
						break;
					case EPD_EOJ_Status.EWIJOB_STATUS_ERROR:
						ret = true;
						break;
					default:
						ret = true;
						break;
				}
			}
			else
			{
				// ewiJobInfoがnullのときは未記録
				ret = true;
			}

			return ret;
		}

		/// <summary>
		/// 有効かどうかを判別する。（シグネチャがおかしい/エラーはfalse)
		/// </summary>
		public bool isValid()
		{
			bool ret = false;

			// After a successful readFile the signature always equals the constant, so the result
			// then rests on the record's own isValid.
			if (dwSignature == KMEDEVMODE_SIGNATURE && ewiJobInfo != null)
			{
				ret = ewiJobInfo.isValid();
			}

			return ret;
		}

		public bool chkFile(string fullpath)
		{
			// ファイルの状態をみて、書込中だったら書込みが終わるまで待つ
			bool ret = false;

			// Retries every 100 ms while the file does not yet contain a signature or the whole
			// job record, with no limit; any other exception propagates.
			while (true)
			{
				try
				{
					// A false result here comes only from a missing file, and it leaves the loop
					// without calling isValid.
					ret = readFile(fullpath);
					if (ret)
					{
						// 読み込みがOK ⇒ 内容的に問題ないかチェック
						ret = isValid();
					}
				}
				catch (EPD_EMFWriter_EOJNotInitedException er)
				{
					Log.WarningInfoWriteline(er.ERRMSG);
					Thread.Sleep(100);
					continue;

				}
				catch (EndOfStreamException)
				{
					// Still being written: the file ends inside the job record.
					Thread.Sleep(100);
					continue;
				}
				catch
				{
					throw;
				}
				break;
			}

			return ret;
		}


		public void SetData(EPD_EMFWriter_EOJ eoj)
		{
			if (eoj != null)
			{
				dwSignature = eoj.dwSignature;
				dwVersion = eoj.dwVersion;

				// A new record object is made and filled through its own SetData, so this instance
				// and the source do not share one record object.
				ewiJobInfo = new EPD_EMFWriter_EWI_JOBINFO();
				ewiJobInfo.SetData(eoj.ewiJobInfo);
			}
			else
			{
				throw new ArgumentNullException();
			}


			return;
		}

		/// <summary>
		/// 読込位置は先頭にある前提
		/// </summary>
		private uint readSignature(EPD_BinaryReader reader)
		{
			try
			{
				// Skips 4-byte words from the current position until one equals the signature, so
				// any data before it is ignored only if it is a multiple of four bytes long.
				// Reaching the end without a match becomes EPD_EMFWriter_EOJNotInitedException,
				// which chkFile retries.
				do
				{
				} while (reader.ReadUInt32() != KMEDEVMODE_SIGNATURE);
			}
			catch (EndOfStreamException er)
			{
				// 値がなくなるまで呼ぶことになるから特殊なExceptionを飛ばした方がいい
				throw new EPD_EMFWriter_EOJNotInitedException(er);
			}

			return KMEDEVMODE_SIGNATURE;
		}

		/// <summary>
		/// BPD_BinaryReaderの位置を調整しておくこと
		/// </summary>
		private uint readVersion(EPD_BinaryReader reader)
		{
			return reader.ReadUInt32();
		}

		/// <summary>
		/// バージョン１のデータ
		/// </summary>
		private EPD_EMFWriter_EWI_JOBINFO_1 readJOBINFO_1(EPD_BinaryReader reader)
		{
			// それぞれmemset(,0,)して初期化
			EPD_EMFWriter_EWI_JOBINFO_1 ret = new EPD_EMFWriter_EWI_JOBINFO_1();

			// Fields are read in this fixed order after the version: page count, status and error
			// code as 32-bit words, a Unicode string read with length argument 520, the job ID,
			// then a SYSTEMTIME of eight 16-bit fields.
			ret.PageCount = reader.ReadUInt32();
			ret.StatusCode = (EPD_EOJ_Status)reader.ReadUInt32();
			ret.ErrorCode = (EPD_EOJ_ErrCode)reader.ReadUInt32();
			ret.JobFolder = reader.ReadStringUnicode(520);
			ret.JobID = reader.ReadUInt32();
			SYSTEMTIME xSubmittedTime = new SYSTEMTIME();
			readSYSTEMTIME(reader, ref xSubmittedTime);
			ret.SubmittedTime = xSubmittedTime;

			return ret;
		}


		private void readSYSTEMTIME(EPD_BinaryReader reader, ref SYSTEMTIME time)
		{
			time.Year = reader.ReadInt16();
			time.Month = reader.ReadInt16();
			time.DayOfWeek = reader.ReadInt16();
			time.Day = reader.ReadInt16();

			time.Hour = reader.ReadInt16();
			time.Minute = reader.ReadInt16();
			time.Second = reader.ReadInt16();
			time.Milliseconds = reader.ReadInt16();

			return;
		}

	}
}
