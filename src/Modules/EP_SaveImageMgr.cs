/*
 * Holds per-page state for saved page images and manages the plugins that write image files.
 * EP_ImageMgrPageInfo wraps an EMF page record and adds print, rotation, selection and numbering
 * state, and it can derive a blank page from an existing one. EP_SaveImageMgr must have Initialize
 * called first: it fills the plugin list, and until then IsReady is false and every query returns
 * false or an empty list. ShowSaveDialog joins the write plugins' filters into one dialog filter
 * and, on OK, stores the plugin behind the chosen filter in FileAccPlugin.
 */
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.EMFWriter;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Plugins;

using Lorvolin.SOLMEVIA.QNavi.HostFunction.QNaviCommon;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules
{
    /// <summary>
    /// 画像管理するページ情報
    /// </summary>
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class EP_ImageMgrPageInfo
    {
        #region  回転前の向きを指定する列挙型
        /// <summary>
        /// 回転前の向きを指定する列挙型
        /// </summary>
        public enum RotateType : uint
        {
            /// <summary>
            /// 回転なし
            /// </summary>
            none = 0,
            /// <summary>
            /// 時計回りに90度回転
            /// </summary>
            right90 = 1,
            /// <summary>
            /// さかさま
            /// </summary>
            invert = 2,
            /// <summary>
            /// 反時計回りに90度回転
            /// </summary>
            left90 = 3,
        }
        #endregion

        /// <summary>
        /// Holds the file names, page number, paper size and orientation that the read-only
        /// properties below pass through, so those getters throw while this is null.
        /// </summary>
        private EMFWriter.EPD_EMFWriter_EWI_PAGEINFO _pageinfo;     //ページ情報
        private Int32 _docinfoindex;									//出力ドキュメント
        private Boolean _isPrint;										//印刷対象かどうか
        private Int32 _hashID;										//自分を特定する一意情報
        private RotateType _rotate;									//回転
        private Int32 _printpage;										//印刷ページ
        private Boolean _isSelected;									//選択されているかどうか

		/// <summary>
		/// EMFファイル名
		/// </summary>
		public string EmfFile
		{
			get { return _pageinfo.EmfFile; }
		}

		/// <summary>
		/// サムネイルファイル名
		/// </summary>
		public string ThumbnailFile
		{
			get { return _pageinfo.ThumbnailFile; }
		}

		/// <summary>
		/// ページ情報
		/// </summary>
		public EPD_EMFWriter_EWI_PAGEINFO PageInfo
		{
			get { return this._pageinfo; }
			set { this._pageinfo = value; }
		}

		/// <summary>
		/// 出力ドキュメント
		/// </summary>
		public Int32 DocInfoIndex
		{
			get { return this._docinfoindex; }
			// A negative value is ignored and the previous index stays, so the index is never
			// below zero.
			set { if(0 <= value) this._docinfoindex = value; }
		}

		/// <summary>
		/// 印刷対象かどうか 
		/// </summary>
		public Boolean IsPrint 
		{
			get { return this._isPrint; }
			set { this._isPrint = value; }
		}

		/// <summary>
		/// ページ番号
		/// </summary>
		public Int32 Page
		{
			get { return (Int32)this._pageinfo.PageNo; }
			// PageNo is unsigned, so in an unchecked context a negative value wraps, for example
			// -1 becomes 4294967295.
			set { this._pageinfo.PageNo = (UInt32)value; }
		}

		/// <summary>
		/// 自分を特定する一意情報 
		/// </summary>
		public Int32 HashID
		{
			get { return this._hashID; }
			set { this._hashID = value; }
		}

		/// <summary>
		/// 用紙サイズ
		/// </summary>
		public WIN32API.DEVMODE_PAPERSIZE PaperSize
		{
			get { return this._pageinfo.PaperSize; }
		}


		/// <summary>
		/// 横向きか縦向きか
		/// </summary>
		public Boolean IsLandscape
		{
			get { return this._pageinfo.IsLandScape; }
		}

		/// <summary>
		/// 画像の回転指定
		/// </summary>
		public RotateType Rotate
		{
			get { return this._rotate; }
			set { this._rotate = value; }
		}

		/// <summary>
		/// 回転しているかどうか
		/// </summary>
		public Boolean IsRotate
		{
			get
			{
				// Any value other than none counts as rotated, including invert.
				return RotateType.none == this._rotate ? false : true;
			}
		}

		/// <summary>
		/// 印刷ページ
		/// </summary>
		public Int32 PrintPage
		{
			get { return this._printpage; }
			set { this._printpage = value; }
		}

		/// <summary>
		/// 選択されているかどうか
		/// </summary>
		public Boolean IsSelected
		{
			get { return this._isSelected; }
			set { this._isSelected = value; }
		}

		/// <summary>
		/// プロパティクラスのインスタンス化
		/// </summary>
		/// <param name="pageinfo">ページ情報</param>
		/// <param name="docinfoindex">ドキュメント序数</param>
		public EP_ImageMgrPageInfo(EMFWriter.EPD_EMFWriter_EWI_PAGEINFO pageinfo, Int32 docinfoindex)
		{
			// With a negative index no field is assigned, so all keep their defaults: _pageinfo is
			// null and IsPrint is false, unlike the normal path where IsPrint starts true.
			if (0 <= docinfoindex)
			{
				this._pageinfo = pageinfo;
				this._docinfoindex = docinfoindex;
				this._isPrint = true;
				this._hashID = 0;
				this._rotate = RotateType.none;
				this._printpage = 0;
				this._isSelected = false;
			}
		}

		/// <summary>
		/// 差し替えページ作成用
		/// </summary>
		public EP_ImageMgrPageInfo()
		{
			// _pageinfo starts null, so EmfFile, ThumbnailFile, Page, PaperSize and IsLandscape
			// cannot be read until PageInfo is set; _isSelected is not assigned and keeps its
			// default of false.
			this._pageinfo = null;
			this._docinfoindex = 0;
			this._isPrint = true;
			this._hashID = 0;
			this._rotate = RotateType.none;
			this._printpage = 0;
		}

		/// <summary>
		///  差し替えページを作成する
		/// </summary>
		/// <returns>差し替えページのプロパティ</returns>
		public EP_ImageMgrPageInfo GetBlankPageInfo()
		{
			// The blank page gets the same document index as this page, but its rotation, print
			// page and hash are reset by the parameterless constructor.
			EP_ImageMgrPageInfo ret = new EP_ImageMgrPageInfo();
			ret.DocInfoIndex = this._docinfoindex;

			EMFWriter.EPD_EMFWriter_EWI_PAGEINFO pgInfo = new EMFWriter.EPD_EMFWriter_EWI_PAGEINFO();
			// Copies this page's record into a new object, so clearing the number and file names
			// below leaves the source page's record unchanged.
			pgInfo.SetData(this._pageinfo);
			pgInfo.PageNo = 0;
			pgInfo.ThumbnailFile = string.Empty;
			pgInfo.EmfFile = string.Empty;
			ret.PageInfo = pgInfo;

			return ret;
		}
	}

    /// <summary>
    /// 画像の保存を管理するクラス
    /// </summary>
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class EP_SaveImageMgr
    {
		/// <summary>
		/// Null until Initialize runs; after that it may be empty if no plugins were found, and
		/// IsReady still reports true.
		/// </summary>
		private List<IFileAccess> _fileAccessPluginList;

		/// <summary>
		/// 初期化フラグ
		/// </summary>
		private Boolean InitFlag
		{
			get { return null != this._fileAccessPluginList ? true : false; }
		}

		/// <summary>
		/// Kept between calls so FilterIndex and FileName can be read after ShowDialog; each
		/// ShowSaveDialog disposes it and creates a new one.
		/// </summary>
		private SaveFileDialog _saveFileDialog;

		/// <summary>
		/// ファイルアクセスプラグイン
		/// </summary>
		private IFileAccess _fileAccPlugin;

		#region プロパティ プラグイン操作用 
		/// <summary>
		/// ファイルアクセスプラグイン
		/// </summary>
		public IFileAccess FileAccPlugin
		{
			get { return this._fileAccPlugin; }
		}

		/// <summary>
		/// 利用可能状態かどうか
		/// </summary>
		public Boolean IsReady
		{
			get { return InitFlag; }
		}

		#endregion


		#region メソッド
		#region メソッド プラグイン操作用
		/// <summary>
		/// ファイル書き込み可能(プラグインに対応したFileAccessTypeに対するIFileAccessの有無)
		/// </summary>
		/// <param name="type">書き込んだファイルの形式</param>
		/// <returns>true:有 false:無</returns>
		public Boolean CanWriteFile(FileAccessType type)
		{
			Log.StartPublicMethod(null);
			Boolean ret = false;

            if (null != this._fileAccessPluginList)
            {
                if (0 != this._fileAccessPluginList.Count)
                {
                    foreach (IFileAccess fAcc in this._fileAccessPluginList)
                    {
                        // Every bit of the plugin's write type must be present in type. For
                        // example, type 0110 with WriteFileType 0010 matches, but WriteFileType
                        // 0011 does not, and a WriteFileType of zero matches any type.
                        if ((type & fAcc.WriteFileType) == fAcc.WriteFileType)
                        {
                            ret = true;
                            break;
                        }
                    }
                }
            }

			Log.EndPublicMethod(null);
			return ret;
		}


		/// <summary>
		/// ファイル読み込み可能(プラグインに対応したFileAccessTypeに対するIFileAccessの有無)
		/// </summary>
		/// <param name="type">読み込んだファイルの形式</param>
		/// <returns>true:有 false:無</returns>
		public Boolean CanReadFile(FileAccessType type)
		{
			Log.StartPublicMethod(null);
			Boolean ret = false;

            if (null != this._fileAccessPluginList)
            {
                if (0 != this._fileAccessPluginList.Count)
                {
                    foreach (IFileAccess fAcc in this._fileAccessPluginList)
                    {
                        // Unlike CanWriteFile, one shared bit is enough: type 0110 matches a
                        // ReadFileType of 0011.
                        if ((type & fAcc.ReadFileType) != 0)
                        {
                            ret = true;
                            break;
                        }
                    }
                }
            }

			Log.EndPublicMethod(null);
			return ret;
		}


		/// <summary>
		/// ファイル読み込みプラグインを取得する
		/// </summary>
		/// <param name="type">読み込むファイルタイプ</param>
		/// <returns>該当するプラグイン。該当しない場合は空の配列。</returns>
		public List<IFileAccess> GetReadFileAccPlugin(FileAccessType type)
		{
			Log.StartPublicMethod(null);
			List<IFileAccess> ret = new List<IFileAccess>();

            if (null != this._fileAccessPluginList)
            {
                if (0 != this._fileAccessPluginList.Count)
                {
                    foreach (IFileAccess fAcc in this._fileAccessPluginList)
                    {
                        // Keeps every plugin that shares at least one bit with type, in list
                        // order, so several plugins can be returned for one request.
                        if (0 != (type & fAcc.ReadFileType))
                        {
                            ret.Add(fAcc);
                        }
                    }
                }
            }

			Log.EndPublicMethod(null);
			return ret;
		}

		/// <summary>
		/// ファイル保存プラグインを取得する
		/// </summary>
		/// <param name="type">保存するファイルタイプ</param>
		/// <returns>該当するプラグイン。該当しない場合は空の配列。</returns>
		public List<IFileAccess> GetWriteFileAccPlugin(FileAccessType type)
		{
			Log.StartPublicMethod(null);
			List<IFileAccess> ret = new List<IFileAccess>();

			if (null != this._fileAccessPluginList)
			{
				if (0 != this._fileAccessPluginList.Count)
				{
					foreach (IFileAccess fAcc in this._fileAccessPluginList)
					{
						// Uses overlap rather than the all-bits test of CanWriteFile, so this can
						// return a plugin for which CanWriteFile(type) is false, for example
						// WriteFileType 0011 with type 0110.
						if (0 != (type & fAcc.WriteFileType))
						{
							ret.Add(fAcc);
						}
					}
				}
			}

			Log.EndPublicMethod(null);
			return ret;
		}

		/// <summary>
		/// プラグインの初期化
		/// </summary>
		/// <returns>初期化成功</returns>
		public Boolean Initialize()
		{
			Log.StartPublicMethod(null);

			//プラグイン情報の取得
			SaveImagePluginInfo[] pluginInfoArray = SaveImagePluginInfo.FindPlugins().ToArray();

			// The list is replaced as a whole, so calling Initialize again drops the earlier
			// plugin instances and creates new ones. If CreateInstance throws, the list stays
			// assigned with only the plugins created so far, and IsReady reports true.
			lock (this)
			{
				this._fileAccessPluginList = new List<IFileAccess>(pluginInfoArray.Length);

				for (Int32 i = 0; i < pluginInfoArray.Length; i++)
				{
					// No host is passed here; the overload below passes one to each plugin.
					this._fileAccessPluginList.Add(pluginInfoArray[i].CreateInstance(null));
				}
			}

			Log.EndPublicMethod(null);

			return true;
		}

		/// <summary>
		/// プラグインの初期化
		/// </summary>
		/// <returns>初期化成功</returns>
		public Boolean Initialize(IFileAccessHost iFileAccHost)
		{
			Log.StartPublicMethod(null);

			//プラグイン情報の取得
			SaveImagePluginInfo[] pluginInfoArray = SaveImagePluginInfo.FindPlugins().ToArray();

			lock (this)
			{
				this._fileAccessPluginList = new List<IFileAccess>(pluginInfoArray.Length);

				for (Int32 i = 0; i < pluginInfoArray.Length; i++)
				{
					// Every plugin gets the same host instance.
					this._fileAccessPluginList.Add(pluginInfoArray[i].CreateInstance(iFileAccHost));
				}
			}

			Log.EndPublicMethod(null);

			// Returns true whenever it returns, so failure shows only as an exception from
			// FindPlugins or CreateInstance.
			return true;
		}

		#endregion

		#region メソッド  SaveFileDialog操作用
		/// <summary>
		/// 初期化を行う
		/// </summary>
		/// <param name="defaultFileName">初期化パス</param>
		/// <param name="allSaveTypes">保存するファイルの種類</param>
		/// <param name="saveFileName">保存するファイル名（パスを含む）</param>
		/// <returns>
		/// DialogResult.OK
		/// DialogResult.Cancel
		/// </returns>
		public DialogResult ShowSaveDialog(string defaultFileName, FileAccessType allSaveTypes, out string saveFileName)
		{
			Log.StartPublicMethod(null);
			DialogResult ret = DialogResult.Cancel;
			saveFileName = string.Empty;
			// Cleared first so that a cancelled dialog leaves FileAccPlugin null rather than
			// holding the previous choice.
			this._fileAccPlugin = null;

			if (null != _saveFileDialog)
			{
				_saveFileDialog.Dispose();
			}
			_saveFileDialog = new SaveFileDialog();

			string defFileName;
			try
			{
				// Keeps only the name. For example, a path ending in report.pdf becomes
				// report.pdf, and because it has an extension the dialog is given report.
				defFileName = Path.GetFileName(defaultFileName);
				defFileName = EasyPrint_Common.ReplaceFilename(defFileName); //ファイル名に対して制御文字のチェック
				if (false == Path.HasExtension(defFileName))
				{
					_saveFileDialog.FileName = defFileName;
				}
				else
				{
					_saveFileDialog.FileName = Path.GetFileNameWithoutExtension(defFileName);
				}
			}
			catch (Exception err)
			{
				
				// If getting the name throws, the whole input, directory part included, is cleaned
				// and used as the file name.
				Log.WarningStackTrace(err);

				defFileName = EasyPrint_Common.ReplaceFilename(defaultFileName); //ファイル名に対して制御文字のチェック

				_saveFileDialog.FileName = defFileName;
			}

			// Without Initialize this list is empty, so the filter stays an empty string and
			// FilterIndex cannot select a plugin.
			List<IFileAccess> plugins = GetWriteFileAccPlugin(allSaveTypes);

			string tmp = string.Empty;
			// The plugin of each filter, in filter order, since a plugin may offer several.
			List<IFileAccess> filterPlugins = new List<IFileAccess>();
			foreach (IFileAccess plugin in plugins)
			{
				foreach (FileFilter file in plugin.SaveFileFilters)
				{
					filterPlugins.Add(plugin);
					if (0 != tmp.Length)
					{
						// Filters are joined with CODE_FILTER_OR in plugin order, then in each
						// plugin's own filter order, which matches the order of filterPlugins.
						tmp = tmp + EasyPrint_Common.CODE_FILTER_OR + file.Filter;
					}
					else
					{
						tmp = tmp + file.Filter;
					}
				}
			}

			_saveFileDialog.Filter = tmp;

			// The dialog is shown without an owner window, and only OK sets saveFileName and
			// FileAccPlugin.
			if (DialogResult.OK == _saveFileDialog.ShowDialog())
			{
				saveFileName = _saveFileDialog.FileName;
				// FilterIndex is 1-based, so subtracting one turns it into an index into the
				// filters, which were built above in filterPlugins' order.
				this._fileAccPlugin = filterPlugins[_saveFileDialog.FilterIndex - 1];

				ret = DialogResult.OK;
			}

			// Clears only the local result list; the plugin instances stay in
			// _fileAccessPluginList, and FileAccPlugin may still point at one of them.
			plugins.Clear();

			Log.EndPublicMethod(null);
			return ret;
		}

		#endregion

		#endregion
	}
}
