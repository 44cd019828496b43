/*
 * Holds one print job's document name and job ID, together with its own copies of the job status
 * data and page data, and opens each page's EMF file from the job folder. The constructor loads
 * the job's font files into a private font collection. GetImage returns a page's Metafile to the
 * caller. DrawImage instead plays the page's records one by one into a Graphics through
 * EnumMetafileProc, using _tempemf to pass the current Metafile to that callback.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Runtime.Remoting;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.EMFWriter;
using System;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules
{
	/// <summary>
	/// ファイルデータのController
	/// </summary>
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	public class EP_ImageMgrDocInfo
	{
		private string _documentname;
		private string _jobid;
		private EPD_EMFWriter_EOJ _eoj;
		private EPD_EMFWriter_EWI _ewi;
		private PrivateFontCollection _fontcollection;
		private Graphics.EnumerateMetafileProc _emffunc;
		/// <summary>
		/// Set by DrawImage just before enumeration, so EnumMetafileProc plays records against the
		/// page being drawn.
		/// </summary>
		private Metafile _tempemf;


		/// <summary>
		/// JobID
		/// </summary>
		public string JobID
		{
			get {return _jobid;}
		}

		/// <summary>
		/// JobFolder
		/// </summary>
		public string JobFolder
		{
			get { return _eoj.JobFolder; }
		}
		/// <summary>
		/// DocumentName
		/// </summary>
		public string DocumentName 
		{
			get { return _documentname; }
		}
		
		/// <summary>
		/// メタファイルのコールバック関数
		/// </summary>
		private bool EnumMetafileProc(EmfPlusRecordType eprt, int iFlags, int iDataSize, IntPtr ipData, PlayRecordCallback prc)
		{
			// Records with no data are not played. Returning true lets enumeration go on to the
			// next record.
			if  (iDataSize > 0)
			{

				byte[] data = new byte[iDataSize];
				Marshal.Copy(ipData, data, 0, iDataSize);
				_tempemf.PlayRecord(eprt, iFlags, iDataSize, data);
			}

			return true;
		}

		/// <summary>
		/// 構築
		/// </summary>
		public EP_ImageMgrDocInfo(string documentname, string jobid, EPD_EMFWriter_EOJ eoj, EPD_EMFWriter_EWI ewi)
		{
			_documentname = documentname;
			_jobid = jobid;
			_eoj = new EPD_EMFWriter_EOJ();
			_eoj.SetData(eoj);
			_ewi = new EPD_EMFWriter_EWI();
			_ewi.SetData(ewi);
			_fontcollection = new PrivateFontCollection();
			AddPrivateFontCollection();
			// Created once and kept in a field, so every EnumerateMetafile call gets the same
			// delegate instance.
			_emffunc = new Graphics.EnumerateMetafileProc(EnumMetafileProc);
		}

		/// <summary>
		/// 画像を取得する
		/// </summary>
		public Metafile GetImage(int page)
		{
			Metafile image = null;
			if (_ewi.PageInfos != null)
			{
				// Pages are numbered from 1: page 3 reads PageInfos[2], and a page above Count
				// gives null.
				if (_ewi.PageInfos.Count >= page)
				{
					string file = Path.Combine(_eoj.JobFolder, _ewi.PageInfos[page - 1].EmfFile);
					using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
					{
						// The Metafile reads its stream for as long as it lives, so it is given a
						// copy in memory rather than the file stream closed below.
						image = new Metafile(CopyToMemory(fs));
					}
				}
			}
			return image;
		}

		/// <summary>
		/// 画像を描画する
		/// </summary>
		public void DrawImage(int page, Graphics g, RectangleF destarea)
		{
			if (_ewi.PageInfos != null)
			{
				if (_ewi.PageInfos.Count >= page)
				{
					Metafile image = null;
					string file = Path.Combine(_eoj.JobFolder, _ewi.PageInfos[page - 1].EmfFile);
					using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
					{
						image = new Metafile(CopyToMemory(fs));
					}

					_tempemf = image;
					g.EnumerateMetafile(image, destarea, _emffunc);
					image.Dispose();
				}
			}
		}

		/// <summary>
		/// Copies the stream into memory, positioned at its start.
		/// </summary>
		private static MemoryStream CopyToMemory(Stream stream)
		{
			MemoryStream ret = new MemoryStream();
			stream.CopyTo(ret);
			// Rewound so that the Metafile reads from the first byte rather than from the end
			// where CopyTo left the position.
			ret.Position = 0;
			return ret;
		}

		/// <summary>
		/// PrivateFontCollectionにフォントファイルをロードする
		/// フォントはEMFと同じパスにあるので問題ない
		/// </summary>
		private void AddPrivateFontCollection()
		{
			// Fonts are loaded only when the status data is valid and font data exists. Listed
			// files that are missing from the job folder are skipped.
			if (_eoj != null && _eoj.isValid() && _ewi != null && _ewi.FontInfo != null)
			{
				string path;

				foreach (string font in _ewi.FontInfo.FontFileList)
				{
					path = Path.Combine(_eoj.JobFolder, font);
					if (File.Exists(path))
					{
						_fontcollection.AddFontFile(path);
					}
				}
			}
		}
	}
}
