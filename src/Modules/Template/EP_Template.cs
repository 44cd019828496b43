/*
 * Keeps print templates, each a named set of printer name, driver name and print settings, and
 * stores each one as an XML file in the template directory, with the file named after the
 * template. EP_TemplatePrintSettings holds the print options and their defaults, EP_TemplateData
 * is the XML root that XmlSerializer reads and writes, and EP_Template wraps that data with flags
 * and pass-through properties. Loading scans the directory, deserializes each file and keeps only
 * templates whose stored name matches the file name and that pass chkIsValid. Saving derives a
 * name when none is given, can switch to a numbered free file name, and replaces the file only
 * after serialization into memory succeeded. Page orientation, IsModified and IsCreated live
 * outside EP_TemplateData, so they are never written to or read from the files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.Windows.Forms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Exceptions;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template
{
	#region EP_TemplatePrintSettings
	/// <summary>
	/// プリント設定
	/// </summary>
	[XmlRootAttribute("PrintSettings")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public class EP_TemplatePrintSettings
	{
		/// <summary>
		/// 用紙サイズ
		/// <para>
		/// データクラス
		/// </para>
		/// </summary>
		[XmlElement("PaperType")]
		public EP_PaperType paperType;

		/// <summary>
		/// 両面印刷設定
		/// <para>
		/// データクラス
		/// </para>
		/// </summary>
		[XmlElement("Duplex")]
		public EP_DuplexType duplex;

		/// <summary>
		/// レイアウト印刷設定
		/// <para>
		/// データクラス
		/// </para>
		/// </summary>
		[XmlElement("LayoutPrint")]
		public EP_LayoutPrintType layoutprint;

		/// <summary>
		/// Nup設定
		/// <para>
		/// データクラス
		/// </para>
		/// </summary>
		[XmlElement("NupSettings")]
		public EP_NupType nup;

		/// <summary>
		/// 小冊子印刷設定
		/// <para>
		/// データクラス
		/// </para>
		/// </summary>
		[XmlElement("BookletSettings")]
		public EP_BookletType booklet;

		/// <summary>
		/// 印刷部数
		/// <para>
		/// NUP印刷/小冊子印刷時の部数
		/// <para>指定範囲：1～</para>
		/// <para>初期値：1</para>
		/// </para>
		/// </summary>
		[XmlElement("Copies")]
		public int copies;

		/// <summary>
		/// 給紙方向
		/// <para>
		/// 指定範囲：0
		/// </para>
		/// </summary>
		[XmlElement("PaperSource")]
		public int papersource;

		/// <summary>
		/// メディアタイプ
		/// <para>
		/// 指定範囲：0
		/// </para>
		/// </summary>
		[XmlElement("MediaType")]
		public int mediatype;

		/// <summary>
		/// カラーモード
		/// </summary>
		[XmlElement("Color")]
		public EP_ColorType color;

		/// <summary>
		/// トナーセーブ
		/// </summary>
		[XmlElement("TonerSave")]
		public bool tonersave;

		/// <summary>
		/// Effects
		/// </summary>
		[XmlElement("Effects")]
		public EP_Effects effects;

		/// <summary>
		/// ヘッダー設定
		/// </summary>
		[XmlElement("HeaderSettings")]
		public EP_HeaderType header;

		/// <summary>
		/// Watermark設定
		/// </summary>
		[XmlElement("WatermarkSettings")]
		public EP_WatermarkType watermark;

		/// <summary>
		/// フッター設定
		/// </summary>
		[XmlElement("FooterSettings")]
		public EP_FooterType footer;

		#region プロパティ群

		/// <summary>
		/// オリジナルサイズ印刷判定
		/// </summary>
		[XmlIgnore]
		public bool IsOriginalPrint
		{
			get
			{
				// XmlIgnore keeps this computed value out of the XML, so after loading it is
				// worked out again from the deserialized paperType.
				return this.paperType.IsOriginalPrint;
			}
		}
		#endregion

		#region public EP_TemplatePrintSettings()
		/// <summary>
		/// EP_TemplatePrintSettings
		/// </summary>
		public EP_TemplatePrintSettings()
		{
			// Every reference field gets its own object here, so SetEP_TemplatePrintSettings and
			// EP_Template's copy-in setters have an object to copy into. XmlSerializer runs this
			// constructor when it creates the type, so an element missing from a file keeps these
			// defaults. For example, a file without Copies or Color loads with copies = 1 and
			// GrayScale.
			this.paperType = new EP_PaperType();
			this.duplex = EP_DuplexType.None;
			this.layoutprint = EP_LayoutPrintType.None;
			this.nup = new EP_NupType();
			this.booklet = new EP_BookletType();
			this.copies = 1;
			this.papersource = 0;
			this.mediatype = 0;
			this.color = EP_ColorType.GrayScale;
			this.tonersave = false;
			this.effects = EP_Effects.None;
			this.header = new EP_HeaderType();
			this.watermark = new EP_WatermarkType();
			this.footer = new EP_FooterType();
		}
		#endregion

		#region public void SetEP_TemplatePrintSettings(EP_TemplatePrintSettings printSettings)
		/// <summary>
		/// プリント設定設定
		/// </summary>
		/// <param name="printSettings">プリント設定</param>
		public void SetEP_TemplatePrintSettings(EP_TemplatePrintSettings printSettings)
		{
			// Copies printSettings field by field. Nested objects are filled through their own Set
			// methods and are not reassigned, so this instance keeps its own nested objects and
			// takes none of the source's references. A null printSettings throws at the first
			// field access.
			this.paperType.SetEP_PaperType(printSettings.paperType);
			this.duplex = printSettings.duplex;
			this.layoutprint = printSettings.layoutprint;
			this.nup.SetEP_NupType(printSettings.nup);
			this.booklet.SetEP_BookletType(printSettings.booklet);
			this.copies = printSettings.copies;
			this.papersource = printSettings.papersource;
			this.mediatype = printSettings.mediatype;
			this.color = printSettings.color;
			this.tonersave = printSettings.tonersave;
			this.effects = printSettings.effects;
			this.header.SetEP_HeaderType(printSettings.header);
			this.watermark.SetEP_WatermarkType(printSettings.watermark);
			this.footer.SetEP_FooterType(printSettings.footer);
		}
		#endregion
	}
	#endregion

	#region EP_Template
	/// <summary>
	/// テンプレートデータクラス
	/// </summary>
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public class EP_Template
	{
		#region EP_TemplateData
		/// <summary>
		/// テンプレートリストデータクラス
		/// </summary>
		[XmlRootAttribute("Template")]
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
		public class EP_TemplateData
		{
			/// <summary>
			/// テンプレ名
			/// </summary>
			[XmlElement("TemplateName")]
			public string templateName;
			
			/// <summary>
			/// プリンタ名
			/// </summary>
			[XmlElement("PrinterName")]
			public string printerName;
			
			/// <summary>
			/// プリンタドライバ
			/// </summary>
			[XmlElement("PrinterDriverName")]
			public string printerDriverName;

			/// <summary>
			/// プリンタ設定
			/// <para>
			/// 必須項目
			/// </para>
			/// </summary>
			[XmlElement("PrintSettings")]
			public EP_TemplatePrintSettings		printSettings;
		}
		#endregion

		#region 内部変数
		/// <summary>
		/// テンプレートデータ
		/// </summary>
		private EP_TemplateData					_templatedata;
		
		/// <summary>
		/// 用紙向き
		/// <para>※DeSerialize時はNG※</para>
		/// </summary>
		private EP_PageOrientationType			_pageorientation;

		/// <summary>
		/// 変更済みかどうか
		/// </summary>
		private bool							_ismodified;

		/// <summary>
		/// テンプレート作成済みかどうか
		/// </summary>
		private bool							_isCreated;
		#endregion

		#region プロパティ群
		/// <summary>
		/// カラー設定かどうか
		/// </summary>
		public bool IsColor
		{
			get
			{
				bool isreturn = false;
				#region switch
				// Only EP_ColorType.Color counts as color, so GrayScale and any other value return
				// false.
				switch (this._templatedata.printSettings.color)
				{
					case EP_ColorType.Color:
						isreturn = true;
						break;
				}
				#endregion
				return isreturn;
			}
		}
		
		/// <summary>
		/// 両面印刷かどうか
		/// </summary>
		public bool IsDuplex
		{
			get
			{
				bool isreturn = false;
				#region switch
				// Both flip directions mean duplex. None, and any value not listed here, returns
				// false.
				switch (this._templatedata.printSettings.duplex)
				{
					case EP_DuplexType.None:
						isreturn = false;
						break;
					case EP_DuplexType.FlipOnLong:
					case EP_DuplexType.FlipOnShort:
						isreturn = true;
						break;
				}
				#endregion
				return isreturn;
			}
		}

		/// <summary>
		/// レイアウト印刷かどうか
		/// </summary>
		public bool IsLayoutPrint
		{
			get
			{
				bool isreturn = false;
				#region switch
				// Only Nup and Booklet count as layout printing, so None returns false. chkIsValid
				// and getDefaultTemplateName rely on this.
				switch (this.PrintSetting.layoutprint)
				{
					case Modules.Template.EP_LayoutPrintType.Nup:
					case Modules.Template.EP_LayoutPrintType.Booklet:
						isreturn = true;
						break;
				}
				#endregion
				return isreturn;
			}
		}

		/// <summary>
		/// オリジナルサイズ印刷かどうか
		/// </summary>
		public bool IsOriginalPrint
		{
			get
			{
				return this._templatedata.printSettings.IsOriginalPrint;
			}
		}
		
		/// <summary>
		/// テンプレートを編集中かどうか
		/// </summary>
		public bool IsEditing
		{
			get
			{
				bool isreturn = false;
				// This is a case-sensitive string.Compare against the default name, so a template
				// that still has the name set by the constructor reports true.
				if(string.Compare(this.TemplateName, EasyPrint_Common.STRING_DefalutTemplateName) == 0)
				{isreturn = true;}
				return isreturn;
			}
		}
		
		/// <summary>
		/// テンプレートデータ
		/// </summary>
		public EP_Template.EP_TemplateData TemplateData
		{
			// Replaces the whole data object. Every other property reads through _templatedata, so
			// after null is assigned they throw.
			get { return _templatedata; }
			set { _templatedata = value; }
		}

		/// <summary>
		/// 用紙向き
		/// </summary>
		public EP_PageOrientationType PageOrientation
		{
			// Orientation is not part of EP_TemplateData, so a template read from a file keeps the
			// Portrait set by the constructor.
			get { return this._pageorientation; }
			set { this._pageorientation = value; }
		}
		
		/// <summary>
		/// テンプレート名
		/// </summary>
		public string TemplateName
		{
			// TemplateName is also the file base name. SaveTemplate, IsExistTemplate and
			// DelTemplate build or match file paths from it, and getTemplatesDir requires the two
			// to agree.
			get { return this._templatedata.templateName; }
			set { this._templatedata.templateName = value; }
		}

		/// <summary>
		/// プリンタ名
		/// </summary>
		public string PrinterName
		{
			get { return this._templatedata.printerName; }
			set { this._templatedata.printerName = value; }
		}

		/// <summary>
		/// プリンタドライバ
		/// </summary>
		public string PrinterDriverName
		{
			get { return this._templatedata.printerDriverName; }
			set { this._templatedata.printerDriverName = value; }
		}

		/// <summary>
		/// プリンタ設定
		/// </summary>
		public EP_TemplatePrintSettings PrintSetting
		{
			// This setter stores the given object itself, unlike the setters below for nested
			// types, which copy into the existing object.
			get { return this._templatedata.printSettings; }
			set { this._templatedata.printSettings = value; }
		}

		/// <summary>
		/// 用紙サイズ
		/// </summary>
		public EP_PaperType EP_PaperType
		{
			get { return this._templatedata.printSettings.paperType; }
			// Copies value into the existing paperType instead of keeping the reference, so the
			// caller's object stays separate. The getter returns the live object, and neither path
			// changes IsModified.
			set { this._templatedata.printSettings.paperType.SetEP_PaperType(value); }
		}
		
		/// <summary>
		/// 両面印刷設定
		/// </summary>
		public EP_DuplexType EP_DuplexType
		{
			get { return this._templatedata.printSettings.duplex; }
			set { this._templatedata.printSettings.duplex = value; }
		}

		/// <summary>
		/// レイアウト印刷設定
		/// </summary>
		public EP_LayoutPrintType EP_LayoutPrint
		{
			get { return this._templatedata.printSettings.layoutprint; }
			set { this._templatedata.printSettings.layoutprint = value; }
		}

		/// <summary>
		/// Nup設定
		/// </summary>
		public EP_NupType EP_Nup
		{
			get { return this._templatedata.printSettings.nup; }
			// This uses the same copy-in pattern as EP_PaperType. EP_Booklet, EP_Header,
			// EP_Watermark and EP_Footer do the same.
			set { this._templatedata.printSettings.nup.SetEP_NupType(value); }
		}

		/// <summary>
		/// 小冊子印刷設定
		/// </summary>
		public EP_BookletType EP_Booklet
		{
			get { return this._templatedata.printSettings.booklet; }
			set { this._templatedata.printSettings.booklet.SetEP_BookletType(value); }
		}

		/// <summary>
		/// 部数
		/// </summary>
		public int EP_Copies
		{
			get { return this._templatedata.printSettings.copies; }
			set { this._templatedata.printSettings.copies = value; }
		}

		/// <summary>
		/// 給紙方向
		/// </summary>
		public int EP_PaperSource
		{
			get { return this._templatedata.printSettings.papersource; }
			set { this._templatedata.printSettings.papersource = value; }
		}

		/// <summary>
		/// メディアタイプ
		/// </summary>
		public int EP_MediaType
		{
			get { return this._templatedata.printSettings.mediatype; }
			set { this._templatedata.printSettings.mediatype = value; }
		}

		/// <summary>
		/// カラーモード
		/// </summary>
		public EP_ColorType EP_Color
		{
			get { return this._templatedata.printSettings.color; }
			set { this._templatedata.printSettings.color = value; }
		}
		
		/// <summary>
		/// トナーセーブ
		/// </summary>
		public bool EP_TonerSave
		{
			get { return this._templatedata.printSettings.tonersave; }
			set { this._templatedata.printSettings.tonersave = value; }
		}
		
		/// <summary>
		/// Effects
		/// </summary>
		public EP_Effects EP_Effects
		{
			get { return this._templatedata.printSettings.effects; }
			set { this._templatedata.printSettings.effects = value; }
		}

		/// <summary>
		/// ヘッダー設定
		/// </summary>
		public EP_HeaderType EP_Header
		{
			get { return this._templatedata.printSettings.header; }
			set { this._templatedata.printSettings.header.SetEP_HeaderType(value); }
		}

		/// <summary>
		/// Watermark設定
		/// </summary>
		public EP_WatermarkType EP_Watermark
		{
			get { return this._templatedata.printSettings.watermark; }
			set { this._templatedata.printSettings.watermark.SetEP_WatermarkType(value); }
		}

		/// <summary>
		/// フッター設定
		/// </summary>
		public EP_FooterType EP_Footer
		{
			get { return this._templatedata.printSettings.footer; }
			set { this._templatedata.printSettings.footer.SetEP_FooterType(value); }
		}

		#region Paper

		/// <summary>
		/// 用紙名
		/// </summary>
		public System.Drawing.Printing.PaperKind TemplatePaperKind
		{
			// The paper properties are read-only here, so paper changes go through EP_PaperType.
			get { return this._templatedata.printSettings.paperType.kind; }
		}
		
		/// <summary>
		/// 用紙払い出し口
		/// </summary>
		public int TemplatePaperRawKind
		{
			get { return this._templatedata.printSettings.paperType.rawkind; }
		}

		/// <summary>
		/// 用紙幅
		/// </summary>
		/// <remarks>0.01mmの単位</remarks>
		public int TemplatePaperWidth
		{
			get { return this._templatedata.printSettings.paperType.width; }
		}
		
		/// <summary>
		/// 用紙高さ
		/// </summary>
		/// <remarks>0.01mmの単位</remarks>
		public int TemplatePaperHeight
		{
			get { return this._templatedata.printSettings.paperType.height; }
		}

		/// <summary>
		/// 用紙名
		/// </summary>
		public string TemplatePaperName
		{
			get { return this._templatedata.printSettings.paperType.papername; }
		}
		#endregion
		
		#region Nup

		/// <summary>
		/// ページ/シート
		/// </summary>
		public int NeedNin1Pages
		{
			get
			{
				int isreturn = 0;
				#region switch
				// Maps the sheet enum to a page count; for example, Sheet6up gives 6. An unlisted
				// value falls to default and gives 1, the same as Sheet1up, so the result is at
				// least 1.
				switch (this._templatedata.printSettings.nup.NupSheet)
				{
					case EP_NupSheetType.Sheet1up:
						isreturn = 1;
						break;
					case EP_NupSheetType.Sheet2up:
						isreturn = 2;
						break;
					case EP_NupSheetType.Sheet4up:
						isreturn = 4;
						break;
					case EP_NupSheetType.Sheet6up:
						isreturn = 6;
						break;
					case EP_NupSheetType.Sheet8up:
						isreturn = 8;
						break;
					case EP_NupSheetType.Sheet9up:
						isreturn = 9;
						break;
					case EP_NupSheetType.Sheet16up:
						isreturn = 16;
						break;
					default:
						isreturn = 1;
						break;
				}
				#endregion
				return isreturn;
			}
		}
		#endregion
		
		/// <summary>
		/// テンプレートを変更したかどうか
		/// </summary>
		public bool IsModified
		{
			// This flag is not serialized. Inside this class only ToString reads it, and none of
			// the setters above set it.
			get { return this._ismodified; }
			set { this._ismodified = value; }
		}

		/// <summary>
		/// テンプレートを作成したことがあるか
		/// </summary>
		public bool IsCreated
		{
			// Like IsModified and PageOrientation, this flag is not serialized and is not copied
			// by SetEP_Template.
			get { return this._isCreated; }
			set { this._isCreated = value; }
		}
		#endregion

		#region public EP_Template()
		/// <summary>
		/// EP_Template	
		/// </summary>
		public EP_Template()
		{
			this._templatedata = new EP_TemplateData();
			// A new template starts with the default name, and IsEditing treats that name as
			// still being edited.
			this._templatedata.templateName = EasyPrint_Common.STRING_DefalutTemplateName;
			// Printer and driver start as empty strings rather than null, which chkIsValid's null
			// checks require.
			this._templatedata.printerName = string.Empty;
			this._templatedata.printerDriverName = string.Empty;
			this._templatedata.printSettings = new EP_TemplatePrintSettings();
			// A template read by ReadTemplateFile is created by this constructor and only its
			// _templatedata is replaced, so these three values stay as set here.
			this._pageorientation = EP_PageOrientationType.Portrait;
			this._ismodified = false;
			this._isCreated = false;
		}
		#endregion
		
		#region public void SetEP_Template(EP_Template template)

		/// <summary>
		/// EP_Templateの設定
		/// </summary>
		/// <param name="template">設定値</param>
		public void SetEP_Template(EP_Template template)
		{
			// Copies the name, printer, driver and a fresh copy of the settings. This instance's
			// orientation, IsModified and IsCreated stay as they were. template.PrintSetting must
			// not be null, because SetEP_TemplatePrintSettings reads its fields.
			this._templatedata.templateName = template.TemplateName;
			this._templatedata.printerName = template.PrinterName;
			this._templatedata.printerDriverName = template.PrinterDriverName;
			// A new settings object is made before copying, so any object returned earlier by
			// PrintSetting is no longer part of this template.
			this._templatedata.printSettings = new EP_TemplatePrintSettings();
			this._templatedata.printSettings.SetEP_TemplatePrintSettings(template.PrintSetting);
		}
		#endregion

		#region public override string ToString()
		/// <summary>
		/// ToString
		/// </summary>
		/// <returns>文字列</returns>
		public override string ToString()
		{
			// 変更があった場合
			if(this._ismodified)
			{
				// The prefix is joined straight onto the name with nothing between them. A null
				// name yields just the prefix.
				return EasyPrint_Common.STRING_EditTemplate + this._templatedata.templateName;
			}
			else
			{
				return this._templatedata.templateName;
			}
		}
		#endregion
		
		#region テンプレート登録関係
		#region public static List<EP_Template> getTemplates()
		/// <summary>
		///	EP_Templateのリストの取得
		/// </summary>
		/// <returns>EP_Templateのリスト</returns>
		public static List<EP_Template> getTemplates()
		{
			List<EP_Template> templatelist = new List<EP_Template>();
			// テンプレート格納用のディレクトリが存在しない場合は空のリストを返す
			if(Directory.Exists(EasyPrint_Common.TEMPLATEDIR))
			{
				// Only files that deserialize, match their file name and pass chkIsValid come back
				// from getTemplatesDir. Unreadable files are logged and left out.
				foreach(EP_Template template in getTemplatesDir(EasyPrint_Common.TEMPLATEDIR))
				{
					templatelist.Add(template);
				}
			}
			return templatelist;
		}
		#endregion
		
		#region public static EP_Template getTemplate(string filename)

		/// <summary>
		/// EP_Templateの取得
		/// </summary>
		/// <param name="filename">テンプレート名(絶対パス)</param>
		/// <returns>EP_Template</returns>
		public static EP_Template getTemplate(string filename)
		{
			#region trace
			Log.StartPublicMethod();
			#endregion
			FileInfo file = new FileInfo(filename);
			// Unlike getTemplates, this skips the file-name match and chkIsValid, so the result
			// may be invalid. It is null when deserialization fails. A file whose extension
			// differs from EP_TemplateExt comes back as a new default template, not null.
			EP_Template template = ReadTemplateFile(file);
			#region trace
			Log.EndPublicMethod();
			#endregion
			return template;
		}
		#endregion
		
		#region public static void DelTemplate(EP_Template template)

		/// <summary>
		/// テンプレートの削除
		/// </summary>
		/// <param name="template">テンプレート</param>
		public static void DelTemplate(EP_Template template)
		{
			#region trace
			Log.StartPublicMethod();
			#endregion

			// The template name serves as the file base name searched for below.
			string filename = template.TemplateName;

			// 設定格納用のディレクトリが存在しない場合は何も行わない。
			if(Directory.Exists(EasyPrint_Common.TEMPLATEDIR))
			{
				DirectoryInfo dir = new DirectoryInfo(EasyPrint_Common.TEMPLATEDIR);
				// GetFiles is called without a pattern, so files of every extension are compared
				// by base name.
				foreach(FileInfo file in dir.GetFiles())
				{
					#region 同名のテンプレートファイルを削除
					// The comparison ignores case, as the listing does. Only the first match is
					// deleted, and the message box appears only when a file was actually removed.
					if(string.Compare(Path.GetFileNameWithoutExtension(file.FullName), filename, true) == 0)
					{
						File.Delete(file.FullName);
						MessageBox.Show(EasyPrint_Common.MBOX_TemplateDelated, EasyPrint_Common.STRING_AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
						break;
					}
					#endregion
				}
			}
			#region trace
			Log.EndPublicMethod();
			#endregion
		}
		#endregion
		#region public static void SaveTemplate(string filename, EP_Template template)
		/// <summary>
		///新規テンプレートの保存
		/// </summary>
		/// <param name="filename">保存するファイル名</param>
		/// <param name="template">構成部品</param>
		/// <exception cref="EP_SaveTemplateCancelException">保存がキャンセルされた。</exception>
		public static void SaveTemplate(string filename, EP_Template template)
		{
			#region trace
			Log.StartPublicMethod(template.TemplateName);
			#endregion

			string templatename;
			DialogResult dr = DialogResult.OK;

			// 利用する予定のテンプレートファイル名に対して、テンプレートディレクトリを絶対パスにして返す。
			if(string.Compare(filename, string.Empty) != 0)
			{
				// A given file name goes through ReplaceFilename. An empty one is replaced by a
				// name built from the template's printer and settings, which has already been
				// through ReplaceFilename.
				templatename = EasyPrint_Common.ReplaceFilename(filename);
			}
			else
			{
				templatename = getDefaultTemplateName(template);
			}

			// テンプレート格納用のディレクトリが存在しない場合は作る。
			if(!Directory.Exists(EasyPrint_Common.TEMPLATEDIR))
			{
				Directory.CreateDirectory(EasyPrint_Common.TEMPLATEDIR);
			}
			
			if(dr == DialogResult.OK)
			{
				// The chosen name is written into the template before saving, so the stored
				// TemplateName equals the file base name, as getTemplatesDir requires when
				// loading. Because isOverWrite is true, SaveTemplateFile skips its numbering step
				// and replaces any file with that name.
				template.TemplateName = templatename;

				// 決められたファイル名で、上書き保存する。
				SaveTemplateFile(EasyPrint_Common.TEMPLATEDIR + templatename + EasyPrint_Common.EP_TemplateExt, template, true);
			}
			else
			{
				#region trace
				Log.EndPublicMethod(template.TemplateName);
				#endregion
				throw new EP_SaveTemplateCancelException(DialogResult.Cancel);
			}
			#region trace
			Log.EndPublicMethod(template.TemplateName);
			#endregion
		}
		#endregion
		#endregion

		#region チェック関係
		#region public static bool IsExistTemplate(EP_Template template)

		/// <summary>
		/// テンプレートの存在チェック(同じ名前のテンプレートファイルがあるかどうか)
		/// </summary>
		/// <param name="template">EP_Template</param>
		/// <returns>true:存在する / false:存在しない</returns>
		public static bool IsExistTemplate(EP_Template template)
		{
			bool isreturn = false;
			// A null template or an empty name returns false without touching the disk.
			if((template != null) &&
			   (string.Compare(template.TemplateName, string.Empty) != 0))
			{
				// テンプレート格納用のディレクトリが存在しない場合は作る。
				if(!Directory.Exists(EasyPrint_Common.TEMPLATEDIR))
				{
					// When the directory has just been created, no template file can exist yet, so
					// the result stays false.
					Directory.CreateDirectory(EasyPrint_Common.TEMPLATEDIR);
				}
				else
				{
					// The path is built as in SaveTemplate, from TEMPLATEDIR, the name and
					// EP_TemplateExt, so true means saving under this name would replace a file.
					string path = EasyPrint_Common.TEMPLATEDIR + template.TemplateName + EasyPrint_Common.EP_TemplateExt;
					try
					{
						if(File.Exists(path)) isreturn = true;
					}
					catch(Exception ex)
					{
						// Any exception is only logged, and the result stays false.
						Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common.Log.StackTrace(ex);
					}
				}
			}
			return isreturn;
		}
		#endregion
		#endregion

		#region public static string getDefaultTemplateName(EP_Template template)

		/// <summary>
		/// 初期保存名称の取得
		/// </summary>
		/// <param name="template">EP_Template</param>
		/// <returns>初期保存名称</returns>
		public static string getDefaultTemplateName(EP_Template template)
		{
			#region 定数群
			// The name is built as the printer name followed by bracketed segments, each wrapped
			// in the left and right brace codes and set off by CODE_SPACE. For example, a Color,
			// FlipOnLong, Nup template yields: printer name, space, left, STRING_COLOR_COLOR,
			// right, space, left, STRING_DUPLEX, right, space, left, STRING_NUP, right.
			string	space			= EasyPrint_Common.CODE_SPACE;
			string	lefttb			= EasyPrint_Common.CODE_LEFTBRACE;
			string	righttb			= EasyPrint_Common.CODE_RIGHTBRACE;
			#endregion
			StringBuilder name = new StringBuilder();
			name.Append(template.PrinterName);
			name.Append(space);

			name.Append(lefttb);
			// A color value other than Color or GrayScale leaves an empty brace pair.
			switch(template.PrintSetting.color)
			{
				case EP_ColorType.Color:
					name.Append(EasyPrint_Common.STRING_COLOR_COLOR);
					break;
				case EP_ColorType.GrayScale:
					name.Append(EasyPrint_Common.STRING_COLOR_GRAYSCALE);
					break;
				default:
					break;
			}
			name.Append(righttb);
			if(template.IsDuplex == true)
			{
				// Booklet layout suppresses the duplex label, so a duplex booklet template gets
				// only the color and booklet segments.
				bool logf = true;
				if(template.IsLayoutPrint == true)
				{
					if(template.PrintSetting.layoutprint == EP_LayoutPrintType.Booklet)
					{
						logf = false;
					}
				}
				if(logf)
				{
					name.Append(space);
					name.Append(lefttb);
					name.Append(EasyPrint_Common.STRING_DUPLEX);
					name.Append(righttb);
				}
			}
			// This branch runs only for Nup or Booklet, so the pair holds one of those two labels.
			if(template.IsLayoutPrint == true)
			{
				name.Append(space);
				name.Append(lefttb);
				switch(template.PrintSetting.layoutprint)
				{
					case EP_LayoutPrintType.Nup:
						name.Append(EasyPrint_Common.STRING_NUP);
						break;
					case EP_LayoutPrintType.Booklet:
						name.Append(EasyPrint_Common.STRING_BOOKLET);
						break;
					default:
						break;
				}
				name.Append(righttb);
			}
			string OutFileName = name.ToString();
			// The joined text goes through ReplaceFilename, the same step SaveTemplate applies to
			// a file name it is given, before it is used as a file name.
			OutFileName = EasyPrint_Common.ReplaceFilename(OutFileName);

			return OutFileName;
		}
		#endregion

		#region テンプレートファイル取得系
		#region private bool chkIsValid()
		/// <summary>
		/// 所持しているテンプレートが有効かどうかのチェック
		/// </summary>
		private bool chkIsValid()
		{
			// Each check runs only while the earlier ones have passed. The settings null check
			// comes last, which is why the layout check tests for null itself. Null fields come
			// from XmlSerializer, which leaves members of EP_TemplateData null when their elements
			// are missing from the file.
			bool isreturn = true;
			#region 有効ではないものの判定
			if(this._templatedata.templateName == null)
			{
				isreturn = false;
			}

			if(isreturn)
			{
				// Layout printing (N-up or booklet) together with original-size printing is
				// treated as an invalid combination. Both read the print settings, whose absence
				// the check below rejects.
				if(this._templatedata.printSettings != null && this.IsLayoutPrint && this.IsOriginalPrint)
				{
					isreturn = false;
				}
			}

			if(isreturn)
			{
				if(this._templatedata.printerDriverName == null)
				{
					isreturn = false;
				}
			}

			if(isreturn)
			{
				if(this._templatedata.printerName == null)
				{
					isreturn = false;
				}
			}

			if(isreturn)
			{
				if(this._templatedata.printSettings == null)
				{
					isreturn = false;
				}
			}
			#endregion
			return isreturn;
		}
		#endregion
		#region private static List<EP_Template> getTemplatesDir(string templateDir)

		/// <summary>
		/// テンプレートファイルリストの取得
		/// </summary>
		/// <param name="templateDir">EP_Templateファイルリスト</param>
		/// <returns>EP_Templateファイルリスト</returns>
		private static List<EP_Template> getTemplatesDir(string templateDir)
		{
			// One serializer is built once and reused for every file in the directory.
			List<EP_Template> templatelist = new List<EP_Template>();
			EP_Template template = null;
			DirectoryInfo dir = new DirectoryInfo(templateDir);
			FileInfo[] files = dir.GetFiles();
			// An empty directory returns an empty list without building a serializer.
			if(files.Length > 0)
			{
				try
				{
					XmlSerializer serializer = new XmlSerializer(typeof(EP_TemplateData));

					// リストを順次スライドして探す
					foreach(FileInfo file in files)
					{
						// A file with another extension comes back as a new default template
						// rather than null. It is then kept only if its base name equals that
						// default name.
						template = ReadTemplateFile(file, serializer);
						// 取れた場合
						if(template != null)
						{
							// The file base name must match the stored TemplateName, ignoring
							// case, so a file renamed or copied under another name on disk is left
							// out.
							if((string.Compare(Path.GetFileNameWithoutExtension(file.FullName), template.TemplateName, true) == 0) &&
								// 有効判定
								template.chkIsValid())
							{
								templatelist.Add(template);
							}
						}
					}
				}
				catch(Exception ex)
				{
					// An exception that escapes the loop ends the scan, and the templates added
					// before it are still returned.
					Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common.Log.WarningStackTrace(ex);
				}
			}
			return templatelist;
		}
		#endregion
		#region private static EP_Template ReadTemplateFile(FileInfo file)

		/// <summary>
		/// テンプレートファイルからEP_Templateを返す
		/// </summary>
		/// <param name="file">テンプレートファイル</param>
		/// <returns>EP_Template</returns>
		private static EP_Template ReadTemplateFile(FileInfo file)
		{
			EP_Template template = null;
			try
			{
				// Builds a serializer for this single read. An exception while building it or
				// reading is logged, and null is returned.
				XmlSerializer serializer = new XmlSerializer(typeof(EP_TemplateData));
				template = ReadTemplateFile(file, serializer);
			}
			catch(Exception ex)
			{
				Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common.Log.WarningStackTrace(ex);
			}
			return template;
		}
		#endregion
		
		#region static EP_Template ReadTemplateFile(FileInfo file, XmlSerializer serializer)

		/// <summary>
		/// テンプレートファイルからEP_Templateを返す
		/// </summary>
		/// <param name="file">テンプレートファイル</param>
		/// <param name="serializer">serializer</param>
		/// <returns>EP_Template</returns>
		static EP_Template ReadTemplateFile(FileInfo file, XmlSerializer serializer)
		{
			// The result starts as a default template. string.Compare is case-sensitive here, so a
			// file whose extension does not exactly equal EP_TemplateExt returns that default
			// template.
			EP_Template template = new EP_Template();
			if(string.Compare(file.Extension, EasyPrint_Common.EP_TemplateExt) == 0)
			{
				using(XmlTextReader reader = new XmlTextReader(file.FullName))
				{
					// DTD processing is prohibited and no resolver is set. A file that contains a
					// DTD therefore fails deserialization and goes through the catch below like
					// other malformed content.
					reader.DtdProcessing = DtdProcessing.Prohibit;
					reader.XmlResolver = null;
					try
					{
						// The deserialized data replaces the constructor's data as a whole. If it
						// fails, the template is discarded and the caller gets null.
						template._templatedata = (EP_TemplateData)serializer.Deserialize(reader);
					}
					catch(Exception ex)
					{
						template = null;
						Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common.Log.WarningInfoWriteline(ex.Message);
						Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common.Log.WarningStackTrace(ex);
					}
				}
			}
			return template;
		}
		#endregion
		#endregion

		#region テンプレートファイル保存系
		#region public static void SaveTemplateFile(string filepath, EP_Template template, bool isOverWrite)

		/// <summary>
		/// テンプレートの保存
		/// </summary>
		/// <param name="filepath">テンプレートファイルPath</param>
		/// <param name="template">EP_Template</param>
		/// <param name="isOverWrite">上書きフラグ</param>
		/// <exception cref="ArgumentOutOfRangeException">連番付きのファイル名が全て使用済みである。</exception>
		/// <exception cref="EP_SaveTemplateCancelException">保存がキャンセルされた。</exception>
		public static void SaveTemplateFile(string filepath, EP_Template template, bool isOverWrite)
		{
			// localFilepath may switch to a numbered variant below, while filepath keeps supplying
			// the folder, name and extension.
			string localFilepath = filepath;
			DialogResult dr = DialogResult.OK;

			// 存在チェック
			if(!isOverWrite)
			{
				// Numbering applies when the target exists, or when the template still has the
				// default name even if no file with that name exists yet.
				if(File.Exists(localFilepath) || (string.Compare(template.TemplateName, EasyPrint_Common.STRING_DefalutTemplateName) == 0))
				{
					string Folder	= Path.GetDirectoryName(filepath);
					string Name		= Path.GetFileNameWithoutExtension(filepath);
					string Ext		= Path.GetExtension(filepath);
					StringBuilder file = new StringBuilder();

					int i;
					int maxi = 10;
					// Tries suffixes 1 to 9. For example, if suffixes 1 and 2 exist, i = 3 is
					// free. localFilepath then becomes Folder, separator, Name, CODE_LEFTARC, 3,
					// CODE_RIGHTARC, Ext, and TemplateName gets the same base name so it still
					// matches the file.
					for(i = 1; i < maxi; i++)
					{
						file.Append(Folder);
						file.Append(EasyPrint_Common.CODE_DIRECTORYSEPARATOR);
						file.Append(Name);
						file.Append(EasyPrint_Common.CODE_LEFTARC);
						file.Append(i.ToString());
						file.Append(EasyPrint_Common.CODE_RIGHTARC);
						file.Append(Ext);

						localFilepath = file.ToString();
						if(!File.Exists(localFilepath))
						{
							// 見つからない場合で、上書き禁止の場合は連番付きのファイル名を設定
							// 名前に連番を設定し直し
							template.TemplateName = Name + EasyPrint_Common.CODE_LEFTARC + i.ToString() + EasyPrint_Common.CODE_RIGHTARC;
							break;
						}
						else
						{
							// A taken name resets the builder, so the next attempt starts from an
							// empty string.
							file = new StringBuilder();
						}
					}
					// i==maxiの場合は、9テンプレートあることになるので、エラー
					if(i == maxi)
					{
						// This is reached only when all nine numbered names exist, because the
						// loop then ends with i equal to maxi, 10. The template name is left
						// unchanged in that case.
						throw new ArgumentOutOfRangeException();
					}
				}
			}

			if(dr == DialogResult.OK)
			{
				// The template is serialized into memory first, and the existing file is replaced
				// only when that succeeded, so a failed serialization keeps the old contents. The
				// serialize error is logged and not rethrown.
				MemoryStream xml = new MemoryStream();
				using(XmlTextWriter xw = new XmlTextWriter(xml, System.Text.Encoding.UTF8))
				{
					try
					{
						XmlSerializer serializer = new XmlSerializer(typeof(EP_TemplateData));
						serializer.Serialize(xw, template._templatedata);
						xw.Flush();
					}
					catch(Exception ex)
					{
						xml = null;
						Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common.Log.WarningStackTrace(ex);
					}
				}
				if(xml != null)
				{
					// File.Delete does not throw for a missing file, so new paths work too.
					// ToArray still works after disposing the writer has closed the MemoryStream.
					File.Delete(localFilepath);
					File.WriteAllBytes(localFilepath, xml.ToArray());
				}
			}
			else
			{
				throw new EP_SaveTemplateCancelException(DialogResult.Cancel);
			}
		}
		#endregion
		#endregion
	}
	#endregion
}
