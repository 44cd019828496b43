/*
 * Holds the program-wide constants, directory paths, localized strings and a few helpers shared
 * across the print utility. Most fields are static readonly and are computed once, in declaration
 * order, when the class is first used. Their values come from Settings.Default,
 * MultiLanguage.Default, the executable's location and the user's special folders, so later
 * changes to those sources do not reach them. Directory fields are built by joining a base folder
 * with segment constants that carry their own backslashes, so those segments must keep that form.
 * The helpers open the help file for a dialog, replace invalid file-name characters, and pick icon
 * bitmaps for booklet and N-up choices.
 */
using System;
using System.Diagnostics;
using System.Security.Permissions;
using System.Security;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Properties;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common
{
    #region EasyPrint_commonクラス定義

    /// <summary>
    /// Under code access security, this link demand requires any caller that links to a member of
    /// the class to hold full trust; it is checked when the call is compiled, not on every call.
    /// </summary>
    [PermissionSetAttribute(SecurityAction.LinkDemand, Name = "FullTrust")]
    public static class EasyPrint_Common
    {
        /// <summary>
        /// These four are const, not static readonly, so their values are copied into each calling
        /// assembly when it is compiled. Changing one therefore requires rebuilding every assembly
        /// that uses it.
        /// </summary>
        public const string VERSION_FILE = "Version.ini";
        public const string VERSION_SECTION = "System";
        public const string VERSION_KEY = "Version";
        public const string COPYRIGHT_KEY = "Copyright";

        /// <summary>
        /// 　ヘルプのトピックを表示する
        /// </summary>
        public static void OpenHelp(HelpID helpid)
        {

            // ヘルプファイルのオープン
            FileInfo fInfo = new FileInfo(System.Windows.Forms.Application.ExecutablePath);

            // If the executable path does not resolve to an existing file, the method returns
            // without logging anything or showing a message.
            if (fInfo.Exists)
            {
                // The help file is looked up in the executable's own directory under the file name
                // held in settings, never in the current working directory.
                string path = System.IO.Path.Combine(fInfo.DirectoryName, Settings.Default.HelpFileName);

                // ファイルの有無チェック
                if (File.Exists(path))
                {
                    try
                    {
                        // The control is built on the first call and reused after that; see the
                        // field declaration for its role.
                        if (helpdummycontrol == null)
                        {
                            helpdummycontrol = new System.Windows.Forms.Control();
                        }

                        string helptopic = null;

                        // HelpID.MainForm, and any value without a case here, leaves the topic
                        // null, and that null is what the non-Mono branch passes to ShowHelp.
                        switch (helpid)
                        {
                            case HelpID.NupDialog:
                                helptopic = Settings.Default.HelpTopic_Nup;
                                break;
                            case HelpID.BookletDialog:
                                helptopic = Settings.Default.HelpTopic_Booklet;
                                break;
                            case HelpID.HeaderDialog:
                                helptopic = Settings.Default.HelpTopic_Header;
                                break;
                            case HelpID.FooterDialog:
                                helptopic = Settings.Default.HelpTopic_Footer;
                                break;
                            case HelpID.WatermarkDialog:
                                helptopic = Settings.Default.HelpTopic_Watermark;
                                break;
                            default:
                                helptopic = null;
                                break;
                        }

                        // The Mono runtime is detected by whether the Mono.Runtime type can be
                        // loaded. On that branch the topic chosen above is not used at all. The
                        // path is wrapped in double quotes so that a path containing spaces stays
                        // a single argument to xdg-open.
                        if (Type.GetType("Mono.Runtime") != null)
                        {
                            // Mono's ShowHelp with a navigator does nothing, and Mono's Process.Start
                            // of a document tries to run it; the desktop's viewer opens the file instead.
                            System.Diagnostics.Process.Start("xdg-open", "\"" + path + "\"");
                        }
                        else
                        {
                            // On other runtimes the file opens through the Windows Forms help
                            // system, jumping to the topic chosen above.
                            System.Windows.Forms.Help.ShowHelp(
                                helpdummycontrol,
                                path,
                                System.Windows.Forms.HelpNavigator.Topic,
                                helptopic);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception in the try block, from creating the control or from
                        // starting the viewer on either runtime, is logged with its stack trace
                        // and then reported in a message box. It is not rethrown, so the caller
                        // never sees the failure.
                        Log.WarningStackTrace(ex);
                        System.Windows.Forms.MessageBox.Show(
                            MBOX_DisableOpenPDFHelp,
                            STRING_AppTitle,
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    // A missing help file is both logged and shown to the user, using the same
                    // message text in each place.
                    Log.WarningInfoWriteline(MBOX_NOHelpFile);
                    System.Windows.Forms.MessageBox.Show(
                        MBOX_NOHelpFile,
                        STRING_AppTitle,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// ファイル名に不正文字があれば変換する。
        /// </summary>
        /// <param name="filename">ファイル名。</param>
        /// <returns>変換後のファイル名。</returns>
        public static string ReplaceFilename(string filename)
        {
            // ファイル名が空の場合は、そのままリターンする。
            if (filename == null || filename == string.Empty)
            {
                // Both null and empty input return null, not an empty string, so a caller that
                // goes on to use the result must handle null.
                return null;
            }

            // 不正文字列を取得
            char[] invalidchars = Path.GetInvalidFileNameChars();

            // 不正文字列がなければ、そのままリターンする
            if (filename.IndexOfAny(invalidchars) < 0)
            {
                // A name with no invalid character is returned unchanged, with no replacement
                // passes at all.
                return filename;
            }

            // _
            char[] replacechar = CODE_UNDERLINE.ToCharArray(0, 1);

            // 文字列を置き換える
            for (int i = 0; i < invalidchars.Length; i++)
            {
                // Each pass replaces every occurrence of one invalid character with the first
                // character of CODE_UNDERLINE. For example, on Windows "report:1?.txt" becomes
                // "report_1_.txt". The set of invalid characters comes from
                // Path.GetInvalidFileNameChars, so it differs between platforms.
                filename = filename.Replace(invalidchars[i], replacechar[0]);
            }

            return filename;
        }

        /// <summary>
        /// 小冊子の綴じ方向に対応するアイコンを取得する。
        /// </summary>
        public static Image GetBookletImageIcon(EP_BookletBindingType binding)
        {
            // Any binding value other than Left or Right keeps this default resource.
            Bitmap icon = Resources._2202;

            switch (binding)
            {
                case EP_BookletBindingType.Left:
                    icon = Resources.bookright;
                    break;
                case EP_BookletBindingType.Right:
                    icon = Resources.bookleft;
                    break;
            }

            // Magenta pixels in the bitmap become transparent before it is returned.
            icon.MakeTransparent(Color.Magenta);
            return icon;
        }

        /// <summary>
        /// Nupのシート種別に対応するアイコンを取得する。
        /// </summary>
        public static Image GetNupImageIcon(EP_NupSheetType sheet, bool isLandscape)
        {
            // Any sheet type without a case below keeps this default source image.
            Bitmap source = Resources._2201;
            Bitmap icon;

            switch (sheet)
            {
                case EP_NupSheetType.Sheet2up:
                    // For 2-, 6- and 8-up, isLandscape chooses between the h and v images. The 4-,
                    // 9- and 16-up cases use one image for both orientations.
                    source = isLandscape ? Resources._2h : Resources._2v;
                    break;
                case EP_NupSheetType.Sheet4up:
                    source = Resources._4;
                    break;
                case EP_NupSheetType.Sheet6up:
                    source = isLandscape ? Resources._6h : Resources._6v;
                    break;
                case EP_NupSheetType.Sheet8up:
                    source = isLandscape ? Resources._8h : Resources._8v;
                    break;
                case EP_NupSheetType.Sheet9up:
                    source = Resources._9;
                    break;
                case EP_NupSheetType.Sheet16up:
                    source = Resources._16;
                    break;
            }

            // The source is drawn into a new 48 by 48 bitmap, scaled whatever its original size,
            // so the transparency change below affects only this copy and never the source
            // resource.
            icon = new Bitmap(source, 48, 48);
            icon.MakeTransparent(Color.Magenta);
            return icon;
        }

        #region 静的メンバ変数

        #region アプリケーション名称／バージョン情報

        // フラグ

        // バージョンチェック用フラグ
        public static bool FLAG_ISWIN2000 = false;

        #endregion

        /// <summary>対応プリンタ名格納ファイル格納文字列</summary>
        static public readonly string EMFWRITER_NAME = Settings.Default.EPD_EMFWriterName;

        // ユーザー用テンプレートディレクトリ名
        public static readonly string EP_USERDIR = @"\Lorvolin\Lorvolin Easy Print Utility";

        // ユーザー用ローカルフォルダ
        public static readonly string EP_LOCALAPPDATALOW = Path.GetDirectoryName(Environment.GetEnvironmentVariable("APPDATA")) + @"\LocalLow";

        // データ格納ディレクトリ
        public static readonly string EP_DATADIR = @"\Data\";

        // 画像変換作業ディレクトリ
        public static readonly string EP_IMAGECONVDIR = @"\spool\";

        // テンプレートディレクトリ
        public static readonly string EP_TEMPLATEDIR = @"\Template\";

        // プラグインディレクトリ
        public static readonly string EP_PLUGINDIR = @"\Plugins\";

        // ヘッダフォルダ名
        public static readonly string EP_HEADERDIR = @"\Header\";

        // フッタフォルダ名
        public static readonly string EP_FOOTERDIR = @"\Footer\";

        // スタンプフォルダ
        public static readonly string EP_WATERMARKDIR = @"\Watermark\";

        // 印刷用スプール(テンポラリ)ディレクトリ
        public static string SPOOLDIR = null;

        // テンプレートディレクトリ
        public static readonly string DEFAULTTEMPLATEDIR = System.Windows.Forms.Application.StartupPath + EP_TEMPLATEDIR;

        // KB950122対応_1
        // テンプレートディレクトリ
        public static readonly string NEW_ALLUSERAPPDATADIR =
            System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + EP_USERDIR;

        // テンプレートディレクトリ
        public static readonly string NEW_DEFAULTTEMPLATEDIR =
            System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + EP_USERDIR + EP_TEMPLATEDIR;

        // テンプレートディレクトリ
        public static readonly string TEMPLATEDIR =
            System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + EP_USERDIR + EP_TEMPLATEDIR;

        // プラグインディレクトリ
        public static readonly string BASEPLUGINDIR = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + EP_PLUGINDIR;

        // ヘッダディレクトリ
        public static readonly string DEFAULT_HEADER_DIR = System.Windows.Forms.Application.StartupPath + EP_HEADERDIR;

        // ユーザホーム以下のヘッダディレクトリ
        public static readonly string HEADERDIR =
            System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + EP_USERDIR + EP_HEADERDIR;

        // フッタディレクトリ
        public static readonly string DEFAULT_FOOTER_DIR = System.Windows.Forms.Application.StartupPath + EP_FOOTERDIR;

        // ユーザホーム以下のフッタディレクトリ
        public static readonly string FOOTERDIR =
            System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + EP_USERDIR + EP_FOOTERDIR;

        // ウォーターマークディレクトリ
        public static readonly string DEFAULT_WATERMARK_DIR =
            System.Windows.Forms.Application.StartupPath + EP_WATERMARKDIR;

        // ユーザホーム以下のウォーターマークディレクトリ
        public static readonly string WATERMARKDIR =
            System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + EP_USERDIR + EP_WATERMARKDIR;

        // プリント情報設定ファイル
        public static readonly string EPD_EOJExt = ".EOJ";
        /// <summary>
        /// This pairs with EPD_EOJExt above. Both include their leading dot, so appending one to a
        /// base name such as "job1" gives "job1.EWI" directly.
        /// </summary>
        public static readonly string EPD_EWIExt = ".EWI";

        // テンプレートファイル拡張子
        public static readonly string EP_TemplateExt = ".xml";

        /// <summary>
        /// Unlike the dotted extensions around it, this value starts with a wildcard, so it has the
        /// form of a file search pattern rather than an extension to append.
        /// </summary>
        public static readonly string EP_DatExt = "*.dat";

        // 実行ファイル拡張子
        public static readonly string EP_APPExt = ".exe";

        // DLLファイル検索パターン
        public static readonly string EXT_DLL = "*.dll";

        // バインドイメージ復元
        public static readonly string CutImageString = "Cut";
        /// <summary>
        /// These operation names, like CutImageString, are plain string values. Anything that
        /// stores or compares them depends on their exact spelling and case.
        /// </summary>
        public static readonly string RotateLeftImageString = "RotateLeft";
        public static readonly string RotateRightImageString = "RotateRight";
        public static readonly string InvertImageString = "Invert";
        #region 図形類の関連

        // 原寸サイズの拡大縮小は ${ RATIO_CHANGE }％刻み
        //（＋ボタン／－ボタンによる操作）
        public static readonly int RatioChange = 10;

        #endregion
        /// <summary>
        /// This is a fixed 10 set in code, like RatioChange above, whereas many neighbouring tuning
        /// values are read from settings.
        /// </summary>
        public static readonly int VerticalScrollRatio = 10;

        // 変形キャッシュ数
        public static readonly int CacheNum = 10;

        // PDFを作成する時の解像度
        public static readonly float PDFOUT_DPIX = Settings.Default.PDFOUT_DPIX;
        /// <summary>
        /// Both PDF resolutions are read from settings once, when the class is initialized. A
        /// change to the settings at run time does not update them.
        /// </summary>
        public static readonly float PDFOUT_DPIY = Settings.Default.PDFOUT_DPIY;

        // 画像変換時のアイコンのサイズ
        public static readonly int CT_image_width = 32;
        /// <summary>
        /// With CT_image_width, this gives a 32 by 32 pixel size set in code, while the N-up icons
        /// built above are scaled to 48 by 48.
        /// </summary>
        public static readonly int CT_image_height = 32;

        // プレビュー画面へ表示可能な最大ページ数
        // パフォーマンス低下時の警告に使用する
        public static readonly int MAXPAGENUM = Settings.Default.MAXPageNum;

        // プリントジョブ識別オプション文字列
        public static readonly string JOBARGS = "-j";

        // 画像変換開始／終了オプション文字列
        public static readonly string STARTCONVARGS = "-startConv";
        /// <summary>
        /// STARTCONVARGS and ENDCONVARGS are a pair of command-line switches, like JOBARGS. Each
        /// includes its leading hyphen, so it is the whole token rather than a bare name.
        /// </summary>
        public static readonly string ENDCONVARGS = "-endConv";

        // 印刷ジョブ識別用レジストリキー名
        public static readonly string REGKEY_SPOOLFOLDER = "EWSpoolFolder";

        // Process Communcationで使用するデフォルトURLプロトコル
        public static readonly string IPC_PROTOCOL = "ipc://";

        // Process Communcationで使用するポート番号
        public static readonly string
            PROCESS_COMMUNICATION_PORT = "Easy Print Utility";

        // Process Communcationのサービスタイプ
        // エクスポートするクラスのフルネーム
        public static readonly string PROCESS_COMMUNICATION_URL =
            "Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.EP_ProcCom";

        // ページ表示画面のスクロールスピード(px)
        // BookletからScrollAreaSize用に変更
        public static readonly int PAGELISTVIEWSCROLLSIZE = Settings.Default.ScrollAreaSize;

        // 画像表示時の拡大縮小の誤差(pix)
        // (最大)ズーム
        public static readonly float DrawImagePadding = Settings.Default.DrawImagePadding;

        // バックグラウンドスレッドの1秒あたりのチェック数
        // Booklet
        public static readonly int ADDDocumentThreadTimeOutCount = Settings.Default.ADDDocumentThreadTimeOutCount;

        // EOJファイルへのアクセスエラー時のリトライ回数
        // Booklet
        public static readonly int MOVEEOJRepeat = Settings.Default.MOVEEOJRepeat;

        // 最大倍率
        public static readonly float MAXRATIO = Settings.Default.MAXRatio;

        // 最小倍率
        public static readonly float MINIRATIO = Settings.Default.MiniRatio;


        /// <summary>プログラムが認識するDEVMODE構造体の最小サイズ</summary>
        public static readonly uint PRIVATEDEVMODESIZE = Settings.Default.SOLMEVIAPrivateDEVMODESIZEMinimum;
        /// <summary>プログラムが認識する拡張DEVMODE構造体の先頭ヘッダ</summary>
        public static readonly uint PCCPRINTERSIGNATURE = 0x4B4D4544;
        #endregion

        #region 文字列

        // サポートしているリサンプリング設定
        public static string[] SupportedRatios = new string[] { "10", "25", "50", "75", "100", "150", "200", "300", "400", "500", "600" };

        // テンプレート名の最大文字列長さ
        public static readonly int MAXTEMPLATENAME = 255 - TEMPLATEDIR.Length;

        /// <summary>
        /// Each name limit is 255 minus the length of its user directory path, so the limit shrinks
        /// as that path grows; for example, a HEADERDIR of 60 characters leaves 195. Static fields
        /// are initialized in declaration order, so each directory field must stay above the limit
        /// that reads it. Otherwise its Length would be taken while it is still null, and type
        /// initialization would fail.
        /// </summary>
        public static readonly int MAXHEADERNAME = 255 - HEADERDIR.Length;
        /// <summary>
        /// This follows the same rule, using the watermark directory's length.
        /// </summary>
        public static readonly int MAXWATERMARKNAME = 255 - WATERMARKDIR.Length;
        /// <summary>
        /// This follows the same rule, using the footer directory's length.
        /// </summary>
        public static readonly int MAXFOOTERNAME = 255 - FOOTERDIR.Length;

        //  MRUリストに登録されるアイテムの数（現在は３つ）
        public static readonly int MAXDISPLAYEDLISTITEMS = 3;

        // ヘッダ文字列に使用できる最大文字列数
        public static readonly int MAXHEADERSTRING = Settings.Default.MaxHeaderString;

        // フッタ文字列に使用できる最大文字列数
        public static readonly int MAXFOOTERSTRING = Settings.Default.MaxFooterString;

        // ウォーターマーク文字列に使用できる最大文字列数
        public static readonly int MAXWATERMARKSTRING = Settings.Default.MaxWatermarkString;

        // テンプレート用文字列
        // 記号
        public static readonly string CODE_UNDERLINE = "_";
        /// <summary>
        /// These symbols are single-character strings. Of this group, ReplaceFilename uses only
        /// CODE_UNDERLINE, declared just above, taking its first character as the replacement.
        /// </summary>
        public static readonly string CODE_SPACE = " ";
        public static readonly string CODE_LEFTBRACE = "[";
        public static readonly string CODE_RIGHTBRACE = "]";
        public static readonly string CODE_LEFTARC = "(";
        public static readonly string CODE_RIGHTARC = ")";
        /// <summary>
        /// This is a single backslash. The directory fields above write the same separator directly
        /// into their literals instead of using this value.
        /// </summary>
        public static readonly string CODE_DIRECTORYSEPARATOR = "\\";
        /// <summary>
        /// The vertical bar is the character that Windows Forms file-dialog filter strings use
        /// between descriptions and patterns.
        /// </summary>
        public static readonly string CODE_FILTER_OR = "|";
        public static readonly string CODE_ASTERISK = "*";
        public static readonly string CODE_PERCENT = "%";
        public static readonly string CODE_DQUOTATION = "\"";
        /// <summary>
        /// Unlike the other symbols, this value has one space on each side of the slash.
        /// </summary>
        public static readonly string CODE_SLASHBLANK = " / ";
        #region 終端文字列
        /// <summary>
        /// This one-element array holds the default char, '\0', because new arrays start zeroed.
        /// The readonly modifier fixes only the array reference, so any code can still overwrite
        /// its element.
        /// </summary>
        public static readonly char[] CODE_ENDSTRING = new char[1];
        #endregion

        // アプリケーションタイトルバーへ出力する文字列
        public static readonly string STRING_AppTitle = MultiLanguage.Default.Text_AppTitle;

        // テンプレート
        public static readonly string STRING_DefalutTemplateName = MultiLanguage.Default.Text_DefalutTemplateName;

        /// <summary>
        /// Localized strings are read from MultiLanguage.Default once, when the class is
        /// initialized. Switching the UI culture afterwards does not change these fields.
        /// </summary>
        public static readonly string STRING_OutputPaperIsSameasPaperSize = MultiLanguage.Default.Text_OutputPaperIsSameasPaperSize;
        // 文言_テンプレート_空白ページ
        public static readonly string STRING_BlankPage = MultiLanguage.Default.Text_BlankPage;
        /// <summary>
        /// This is read once at initialization, like the other localized strings.
        /// </summary>
        public static readonly string STRING_Sheet = MultiLanguage.Default.Text_Sheet;

        // メッセージ用文字列
        // メッセージボックスで使用するタイトル文字列
        // 文言_共通_印刷用のジョブ番号
        public static readonly string STRING_PRINTJOBNoTitle = MultiLanguage.Default.Text_PRINTJOBNoTitle;

        // DUPLEX
        public static readonly string STRING_DUPLEX = MultiLanguage.Default.Text_DUPLEX;
        /// <summary>
        /// The DUPLEX, NUP and BOOKLET labels follow the same one-time localized lookup.
        /// </summary>
        public static readonly string STRING_NUP = MultiLanguage.Default.Text_NUP;

        // 文言_共通_小冊子
        public static readonly string STRING_BOOKLET = MultiLanguage.Default.Text_BOOKLET;

        /// <summary>
        /// This is also resolved once from the localized resources.
        /// </summary>
        public static readonly string STRING_EXPLAINUSEEPU = MultiLanguage.Default.Text_EXPLAINUSEEPU;

        /// <summary>
        /// テンプレート:ページ
        /// </summary>
        public static readonly string STRING_PAGE = MultiLanguage.Default.Text_PAGE;

        /// <summary>
        /// テンプレート:トータルページ
        /// </summary>
        public static readonly string STRING_TOTALPAGE = MultiLanguage.Default.Text_TOTALPAGE;

        // テンプレート:トータルページの制限発生ページ
        public static readonly string STRING_PAGENODEBEFORE = MultiLanguage.Default.Text_PAGENODEBEFORE;
        /// <summary>
        /// This is the second half of the pair begun by STRING_PAGENODEBEFORE.
        /// </summary>
        public static readonly string STRING_PAGENODEAFTER = MultiLanguage.Default.Text_PAGENODEAFTER;

        /// <summary>
        /// テンプレート:両面印刷なし
        /// </summary>
        public static readonly string STRING_DUPLEX_NONE = MultiLanguage.Default.Text_DUPLEX_NONE;

        /// <summary>
        /// テンプレート:両面印刷短辺
        /// </summary>
        public static readonly string STRING_DUPLEX_SHORTEDGE = MultiLanguage.Default.Text_DUPLEX_SHORTEDGE;

        /// <summary>
        /// テンプレート:両面印刷長辺
        /// </summary>
        public static readonly string STRING_DUPLEX_LONGEDGE = MultiLanguage.Default.Text_DUPLEX_LONGEDGE;

        /// <summary>
        /// テンプレート:モノクロ
        /// </summary>
        public static readonly string STRING_COLOR_GRAYSCALE = MultiLanguage.Default.Text_COLOR_GRAYSCALE;

        /// <summary>
        /// テンプレート:カラー
        /// </summary>
        public static readonly string STRING_COLOR_COLOR = MultiLanguage.Default.Text_COLOR_COLOR;

        /// <summary>
        /// テンプレート:両面印刷表
        /// </summary>
        public static readonly string STRING_RECTO = MultiLanguage.Default.Text_RECTO;

        /// <summary>
        /// テンプレート:両面印刷裏
        /// </summary>
        public static readonly string STRING_VERSO = MultiLanguage.Default.Text_VERSO;

        // 最終ページ挿入
        public static readonly string STRING_LASTPAGE = MultiLanguage.Default.Text_InsertLastPage;

        // 位置：中央
        public static readonly string STRING_Position_Center = MultiLanguage.Default.Text_Position_Center;

        // 位置：左
        public static readonly string STRING_Position_Left = MultiLanguage.Default.Text_Position_Left;

        // 位置：右
        public static readonly string STRING_Position_Right = MultiLanguage.Default.Text_Position_Right;

        // 印刷対象：全シート
        public static readonly string STRING_PrintSheet_All = MultiLanguage.Default.Text_PrintSheet_All;

        // 印刷対象：１枚繰の１枚目のみ
        public static readonly string STRING_PrintSheet_1stonly = MultiLanguage.Default.Text_PrintSheet_1stonly;

        // 印刷対象：繰の１枚目以外
        public static readonly string STRING_PrintSheet_Allbut1st = MultiLanguage.Default.Text_PrintSheet_Allbut1st;

        #region レイヤ印刷順

        // レイヤ印刷順：ヘッダ背面
        public static readonly string STRING_PrintLayer_HeaderBack = MultiLanguage.Default.Text_PrintLayer_HeaderBack;

        // レイヤ印刷順：ヘッダ前面
        public static readonly string STRING_PrintLayer_HeaderFore = MultiLanguage.Default.Text_PrintLayer_HeaderFore;

        // レイヤ印刷順：フッタ背面
        public static readonly string STRING_PrintLayer_FooterBack = MultiLanguage.Default.Text_PrintLayer_FooterBack;

        // レイヤ印刷順：フッタ前面
        public static readonly string STRING_PrintLayer_FooterFore = MultiLanguage.Default.Text_PrintLayer_FooterFore;

        // レイヤ印刷順：ウォーターマーク背面
        public static readonly string STRING_PrintLayer_WatermarkBack = MultiLanguage.Default.Text_PrintLayer_WatermarkBack;

        // レイヤ印刷順：ウォーターマーク前面
        public static readonly string STRING_PrintLayer_WatermarkFore = MultiLanguage.Default.Text_PrintLayer_WatermarkFore;

        #endregion

        // 矛盾チェック対応
        // テンプレート編集中のテンプレート
        public static readonly string STRING_EditTemplate = MultiLanguage.Default.Text_EditTemplate;

        // 画像変換中はぐるぐるスプラッシュを表示する
        public static readonly string STRING_ImageConvTitle = MultiLanguage.Default.Text_ImageConvTitle;

        // 文言_Nup_表枠ON
        public static readonly string STRING_Nup_Solid = MultiLanguage.Default.Text_Nup_Solid;

        // 文言_Nup_表枠OFF
        public static readonly string STRING_Nup_None = MultiLanguage.Default.Text_Nup_None;

        // 文言_Booklet_1小冊子印刷
        public static readonly string STRING_Booklet_Unit1 = MultiLanguage.Default.Text_Booklet_Unit1;

        // Text_Booklet_UnitAll
        public static readonly string STRING_Booklet_UnitAll = MultiLanguage.Default.Text_Booklet_UnitAll;

        // 左右合成 向き指定
        // 回転なし
        public static readonly string STRING_MixedStyle_NotRotate = MultiLanguage.Default.Text_MixedStyle_NotRotate;

        // 左回転
        public static readonly string STRING_MixedStyle_Left90 = MultiLanguage.Default.Text_MixedStyle_Left90;

        // 右回転
        public static readonly string STRING_MixedStyle_Right90 = MultiLanguage.Default.Text_MixedStyle_Right90;
        #endregion

        #region マクロ系に関する文字列

        // マクロ用文字列
        public static readonly string MACRO_TOTALPAGE = MultiLanguage.Default.MACRO_TOTALPAGE;
        /// <summary>
        /// The macro tokens come from the localized resources, so their text can differ from one
        /// language to another.
        /// </summary>
        public static readonly string MACRO_PAGE = MultiLanguage.Default.MACRO_PAGE;
        public static readonly string MACRO_NEWLINE = MultiLanguage.Default.MACRO_NEWLINE;
        public static readonly string MACRO_DATE_d = MultiLanguage.Default.MACRO_DATE_d;
        /// <summary>
        /// MACRO_DATE_D reads the resource MACRO_DATE_DL, and MACRO_DATE_T below reads
        /// MACRO_DATE_TL. These two are the only macro fields whose resource names differ from
        /// their own names.
        /// </summary>
        public static readonly string MACRO_DATE_D = MultiLanguage.Default.MACRO_DATE_DL;
        public static readonly string MACRO_DATE_F = MultiLanguage.Default.MACRO_DATE_F;
        public static readonly string MACRO_DATE_m = MultiLanguage.Default.MACRO_DATE_m;
        public static readonly string MACRO_DATE_s = MultiLanguage.Default.MACRO_DATE_s;
        public static readonly string MACRO_DATE_t = MultiLanguage.Default.MACRO_DATE_t;
        public static readonly string MACRO_DATE_T = MultiLanguage.Default.MACRO_DATE_TL;
        /// <summary>
        /// Like the other macros, this value is fixed for the life of the process once the class is
        /// initialized.
        /// </summary>
        public static readonly string MACRO_DATE_y = MultiLanguage.Default.MACRO_DATE_y;
        #endregion

        #region メッセージ

        // OS起動時にEasyPrintUtilityが立ち上がるケースがあり、
        // アプリケーションのバージョン番号が表示される
        public static readonly string MBOX_AppVersion = MultiLanguage.Default.MBOX_AppVersion;

        // OS起動時にEasyPrintUtilityが立ち上がるケースがあり、
        // アプリケーションの版権が表示される
        public static readonly string MBOX_AppCopyLight = MultiLanguage.Default.MBOX_AppCopyLight;

        // 印刷できないページしかありません。
        public static readonly string MBOX_NoPrintPage = MultiLanguage.Default.MBOX_NoPrintPage;

        // MW：テンプレートメッセージ_アプリ稼動中にテンプレート削除
        // 上書きテンプレートがないため、デフォルトテンプレートが表示されます。
        public static readonly string MBOX_TemplateDelated = MultiLanguage.Default.MBOX_TemplateDelated;

        // ヘルプはPDFファイルで記述されています。
        public static readonly string MBOX_DisableOpenPDFHelp = MultiLanguage.Default.MBOX_DisableOpenPDFHelp;

        // EPD対応プリンターを正しくインストールした後に、
        // Easy Print Utilityの追加印刷ダイアログを起動してください。
        public static readonly string MBOX_NoEPDDriver = MultiLanguage.Default.MBOX_NoEPDDriver;

        // 印刷に失敗しました。
        // [No Process Communcation]
        public static readonly string MBOX_ProcessCommunicationError = MultiLanguage.Default.MBOX_ProcessCommunicationError;

        // ヘルプファイルが見つかりません。
        public static readonly string MBOX_NOHelpFile = MultiLanguage.Default.MBOX_NOHelpFile;

        // レジストリの記述が不正な場合に表示
        public static readonly string MBOX_INVALIDREGISTORY = MultiLanguage.Default.MBOX_INVALIDREGISTORY;

        // EOJファイルに初期化されていない領域へのアクセス
        public static readonly string MBOX_EOJISNOTINITED = MultiLanguage.Default.MBOX_EOJISNOTINITED;

        // テンプレート削除確認
        public static readonly string MBOX_DELETE_BEFORE = MultiLanguage.Default.MBOX_DELETE_BEFORE;
        /// <summary>
        /// This is the second half of the pair begun by MBOX_DELETE_BEFORE.
        /// </summary>
        public static readonly string MBOX_DELETE_AFTER = MultiLanguage.Default.MBOX_DELETE_AFTER;

        // [X]ボタンで操作を取り消しますね。?
        public static readonly string MBOX_QUITCATION = MultiLanguage.Default.MBOX_QUITCATION;

        // テンプレート XX を削除してもよろしいですか?【はい】　【いいえ】
        public static readonly string MBOX_DELETETEMPLATE = MultiLanguage.Default.MBOX_DELETETEMPLATE;

        // ページ数制限エラー
        public static readonly string MBOX_PAGEOVER = MultiLanguage.Default.MBOX_PAGEOVER;

        // ファイル出力完了
        public static readonly string MBOX_PDFOUT_OK = MultiLanguage.Default.MBOX_PDFOUT_OK;
        /// <summary>
        /// This is the failure counterpart of MBOX_PDFOUT_OK.
        /// </summary>
        public static readonly string MBOX_PDFOUT_NG = MultiLanguage.Default.MBOX_PDFOUT_NG;

        // 印刷がキャンセルされました
        public static readonly string MBOX_CANCELED = MultiLanguage.Default.MBOX_CANCELED;

        // ページ削除時の確認
        // メッセージ:１ページ削除するときに表示される
        public static readonly string MBOX_PAGEDELETE = MultiLanguage.Default.MBOX_PAGEDELETE;

        // ページ元に戻すときの確認
        public static readonly string MBOX_PAGERESTORE = MultiLanguage.Default.MBOX_PAGERESTORE;

        // カラー印刷不可メッセージ
        public static readonly string MBOX_NOTSUPPORTCOLOR = MultiLanguage.Default.MBOX_NOTSUPPORTCOLOR;

        // 対応してないプリンタが選択されたときに表示
        public static readonly string MBOX_NOSUPPORTPRINTEERS = MultiLanguage.Default.MBOX_NOSUPPORTPRINTEERS;

        // プリンタの機種によっては片面印刷のみしか対応していない
        public static readonly string MBOX_NOSUPPORTDUPLEXLIMITATION = MultiLanguage.Default.MBOX_NOSUPPORTDUPLEXLIMITATION;

        //  スプラッシュダイアログ用文字列
        public static readonly string MBOX_NEEDDOTNET2_0SP1ATERINSTALL = MultiLanguage.Default.MBOX_NEEDDOTNET2_0SP1ATERINSTALL;
        /// <summary>
        /// This text is read from the localized resource MBOX_NEEDMODULE.
        /// </summary>
        public static readonly string MBOX_NEEDMODULE = MultiLanguage.Default.MBOX_NEEDMODULE;
        public static readonly string MBOX_NEEDPLUGIN = MultiLanguage.Default.MBOX_NEEDMODULE;

        // 無効な印刷ジョブを検知した時に表示。
        public static readonly string MBOX_ADDDOCUMENTERROR = MultiLanguage.Default.MBOX_ADDDOCUMENTERROR;

        // 変更中のテンプレートは削除できないメッセージ.
        public static readonly string MBOX_CANTDELETEEDITTEMPLATE = MultiLanguage.Default.MBOX_CANTDELETEEDITTEMPLATE;

        // 印刷のエラー発生
        public static readonly string MBOX_PrintFailed = MultiLanguage.Default.MBOX_PrintFailed;

        // PDFに保存できないページしかありません。
        public static readonly string MBOX_NoSavePDFPage = MultiLanguage.Default.MBOX_NoSavePDFPage;

        // 設定変更時の確認
        // 変更前
        public static readonly string MBOX_SaveChangedSetup_Before = MultiLanguage.Default.MBOX_SaveChangedSetup_Before;

        // 変更後
        public static readonly string MBOX_SaveChangedSetup_After = MultiLanguage.Default.MBOX_SaveChangedSetup_After;

        // テンプレートの既存ファイル名禁止
        // 既存のテンプレート「
        public static readonly string MBOX_CantSameAs_Before = MultiLanguage.Default.MBOX_CantSameAs_Before;

        // 」と同じ名前には変更できません。
        public static readonly string MBOX_CantSameAs_After = MultiLanguage.Default.MBOX_CantSameAs_After;

        // カット、回転操作時の確認
        // 現在の状態を復元しますか？
        public static readonly string MBOX_CationInputText = MultiLanguage.Default.MBOX_CationInputText;

        // PDFへ
        public static readonly string MBOX_CantBookletSavePDF = MultiLanguage.Default.MBOX_CantBookletSavePDF;

        // 両面印刷では、
        public static readonly string MBOX_CantDuplexSavePDF = MultiLanguage.Default.MBOX_CantDuplexSavePDF;

        // ファイルの上書き確認
        // 既存のファイル名と同じ名前が指定されています。
        // 上書きしますか？
        public static readonly string MBOX_ConfirmOverwrite = MultiLanguage.Default.MBOX_ConfirmOverwrite;

        // 無効な値が入力されました。
        public static readonly string MBOX_InvalidName = MultiLanguage.Default.MBOX_InvalidName;

        // ドライバ設定保存中のテンプレート禁止
        // 元のテンプレート設定に戻して下さい。
        public static readonly string MBOX_ReturnTemplateSetting = MultiLanguage.Default.MBOX_ReturnTemplateSetting;

        // 印刷時無効プリンタ選択
        // [capability error]
        // 現在選択しているプリンタは処理できません。
        // もう一度お試しください。
        public static readonly string MBOX_InvalidPrinterIsSelected = MultiLanguage.Default.MBOX_InvalidPrinterIsSelected;

        #endregion

        #region ヘルプ

        /// <summary>
        /// The enum is backed by uint with explicit values 0 to 5. OpenHelp maps each value except
        /// MainForm to a topic name read from settings.
        /// </summary>
        public enum HelpID : uint
        {
            MainForm = 0,
            BookletDialog = 1,
            NupDialog = 2,
            HeaderDialog = 3,
            FooterDialog = 4,
            WatermarkDialog = 5,
        };

        /// <summary>
        /// This field is null until OpenHelp first needs it, and is then kept for the life of the
        /// process. It serves only as the parent argument for Help.ShowHelp, and nothing here shows
        /// or disposes it.
        /// </summary>
        private static System.Windows.Forms.Control helpdummycontrol = null;
        #endregion

        #region 図形類の関連

        // 選択枠のスケール上で占める線の太さの、比率
        // (ex.) 0.03f は、選択枠に線が太さのほぼ 3 %を使って描写する、という意味
        public static readonly float SelectBorderLineWidthRatio = Settings.Default.SelectBorderLineWidthRatio;

        // 選択枠線の線種
        public static readonly System.Drawing.Drawing2D.DashStyle SelectBorderLineDashStyle = Settings.Default.SelectBorderLineDashStyle;

        // 選択枠の端部分の見栄え
        public static readonly System.Drawing.Drawing2D.DashCap SelectBorderLineDashCap = Settings.Default.SelectBorderLineDashCap;

        // 選択枠の角部分の見栄え
        public static readonly System.Drawing.Drawing2D.LineJoin SelectBorderLineLineJoin = Settings.Default.SelectBorderLineLineJoin;

        // 選択枠の色
        public static readonly System.Drawing.Color SelectBorderLineColor = Settings.Default.SelectBorderLineColor;

        #endregion

        // プリンタに依存するおまけプログラム名
        public static string NeedPlugin = "DefaultFileAccPlugin.dll";

        // 設定変更イベント：プレビューを更新する / しない、テンプレートの変更を確認する
        public static readonly bool RecommendedUpdate = true;
        /// <summary>
        /// These are named booleans to pass at call sites. RecommendedUpdate and NotOverwrite are
        /// both true, so the two names carry the same value.
        /// </summary>
        public static readonly bool NotRecommendedUpdate = false;
        public static readonly bool NotOverwrite = true;
    }

    #endregion
}
