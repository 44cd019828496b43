/*
 * Defines a watermark setting as XML-serialized fields and manages the files that hold saved
 * watermarks in the watermark directory. getWatermarks reads every file with the template
 * extension there into a list. SaveWatermark names a watermark after a cleaned file name and
 * writes it, IsExistWatermarkFile checks whether that name already has a file, and DelWatermark
 * removes the file with the matching base name. Each saved file is named watermarkName plus the
 * template extension, and that shared naming is how these methods find each other's files.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template
{
    /// <summary>
    /// 透かし文字情報を定義したクラスです。
    /// </summary>
    [XmlRoot("WatermarkSettings")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class EP_WatermarkType
    {
        /// <summary>
        /// 透かし文字名を指定/取得します。
        /// </summary>
        [XmlElement("WatermarkName")]
        public string watermarkName;

        /// <summary>
        /// 透かし文字に出力する文字列を指定/取得します。
        /// </summary>
        [XmlElement("WatermarkString")]
        public string watermarkString;

        /// <summary>
        /// フォント名を指定/取得します。
        /// </summary>
        [XmlElement("FontName")]
        public string fontname;

        /// <summary>
        /// フォントスタイルを指定します。
        /// </summary>
        [XmlElement("FontStyle")]
        public FontStyle fontstyle;

        /// <summary>
        /// フォントサイズを指定/取得します。
        /// </summary>
        [XmlElement("FontSize")]
        public float fontsize;

        /// <summary>
        /// CharSetを指定/取得します。
        /// </summary>
        [XmlElement("CharSet")]
        public byte charset;

        /// <summary>
        /// カラー情報を指定/取得します。
        /// </summary>
        [XmlElement("Color")]
        public string watermarkcolor;

        /// <summary>
        /// 回転角度を指定/取得します。
        /// </summary>
        [XmlElement("Angle")]
        public float watermarkangle;

        /// <summary>
        /// 透かし文字を出力するするページ番号を指定/取得します。
        /// </summary>
        [XmlElement("PrintLocation")]
        public EP_PrintLocation location;

        /// <summary>
        /// 印刷レイヤを指定/取得します。
        /// </summary>
        [XmlElement("PrintLayer")]
        public EP_PrintLayer layer;

        /// <summary>
        /// クラスの文字列表現を返します。
        /// </summary>
        /// <returns>オブジェクトの文字列表現を返します。ここでは、透かし文字名を返します。</returns>
        public override string ToString()
        {
            return watermarkName;
        }

        /// <summary>
        /// EP_WatermarkTypeクラスのデフォルトのインスタンスを初期化します。
        /// </summary>
        public EP_WatermarkType()
        {
            // A new instance has an empty name, string and font name, so IsExistWatermarkFile
            // returns false for it until a name is set.
            watermarkName = string.Empty;
            watermarkString = string.Empty;
            fontname = string.Empty;
            fontstyle = System.Drawing.FontStyle.Regular;
            fontsize = 72f;
            charset = 0;

            // The color is stored in ColorConverter's string form so it serializes as plain text;
            // Color.Black gives "Black".
            ColorConverter cnv = new ColorConverter();
            watermarkcolor = cnv.ConvertToString(System.Drawing.Color.Black);

            watermarkangle = 45f;
            location = EP_PrintLocation.All_Sheets;
            layer = EP_PrintLayer.Foreground;
        }

        /// <summary>
        /// 値をコピーします。
        /// </summary>
        /// <param name="watermark">コピー元インスタンス</param>
        public void SetEP_WatermarkType(EP_WatermarkType watermark)
        {
            // A null source throws. All fields are strings or value types, so the copy shares
            // nothing that can change.
            watermarkName = watermark.watermarkName;
            watermarkString = watermark.watermarkString;
            fontname = watermark.fontname;
            fontstyle = watermark.fontstyle;
            fontsize = watermark.fontsize;
            charset = watermark.charset;
            watermarkcolor = watermark.watermarkcolor;
            watermarkangle = watermark.watermarkangle;
            location = watermark.location;
            layer = watermark.layer;
        }

        /// <summary>
        /// 透かし文字情報のリストを返します。
        /// </summary>
        public static List<EP_WatermarkType> getWatermarks()
        {
            // Returns an empty list when the directory does not exist; the name of each loaded
            // watermark is logged.
            List<EP_WatermarkType> ret = new List<EP_WatermarkType>();
            if (Directory.Exists(EasyPrint_Common.WATERMARKDIR))
            {
                foreach (EP_WatermarkType item in getWatermarksDir(EasyPrint_Common.WATERMARKDIR))
                {
                    ret.Add(item);
                    Log.LocalInfoWriteline(item.watermarkName);
                }
            }
            return ret;
        }

        /// <summary>
        /// 透かし文字情報を削除します。
        /// </summary>
        /// <param name="watermark">透かし文字情報</param>
        public static void DelWatermark(EP_WatermarkType watermark)
        {
            Log.StartPublicMethod();

            // Deletes only the first file whose name without extension equals the watermark name.
            // The comparison is case-sensitive and ignores the extension. With no match, or no
            // directory, nothing is deleted.
            string watermarkname = watermark.watermarkName;

            if (Directory.Exists(EasyPrint_Common.WATERMARKDIR))
            {
                DirectoryInfo di = new DirectoryInfo(EasyPrint_Common.WATERMARKDIR);
                foreach (FileInfo file in di.GetFiles())
                {
                    if (string.Compare(System.IO.Path.GetFileNameWithoutExtension(file.FullName), watermarkname) == 0)
                    {
                        File.Delete(file.FullName);
                        break;
                    }
                }
            }
            Log.EndPublicMethod();
        }

        /// <summary>
        /// 透かし文字情報を保存します。
        /// </summary>
        /// <param name="filename">保存するファイル名</param>
        /// <param name="watermark">透かし文字情報</param>
        public static void SaveWatermark(string filename, EP_WatermarkType watermark)
        {
            Log.StartPublicMethod();

            string watermarkSavename = string.Empty;
            // An empty file name leaves the saved name empty, so the path becomes the directory
            // followed directly by the extension.
            if (string.Compare(filename, string.Empty) != 0)
            {
                watermarkSavename = EasyPrint_Common.ReplaceFilename(filename);
            }

            if (Directory.Exists(EasyPrint_Common.WATERMARKDIR) == false)
            {
                Directory.CreateDirectory(EasyPrint_Common.WATERMARKDIR);
            }

            // The name is written back into the caller's object before saving, so the serialized
            // name and the file name agree.
            watermark.watermarkName = watermarkSavename;

            // The path is a plain concatenation of directory, name and extension, with no
            // separator added between them.
            string pathname = EasyPrint_Common.WATERMARKDIR + watermarkSavename + EasyPrint_Common.EP_TemplateExt;

            // Passing true overwrites an existing file of the same name rather than choosing a
            // numbered one.
            SaveWatermarkFile(pathname, watermark, true);

            Log.EndPublicMethod();
        }

        /// <summary>
        /// 透かし文字ファイルの存在チェックを行います。
        /// </summary>
        public static bool IsExistWatermarkFile(EP_WatermarkType watermark)
        {
            bool ret = false;
            // Returns false for an empty name, and also when the directory had to be created here,
            // since a new directory holds no file.
            if (string.Compare(watermark.watermarkName, string.Empty) != 0)
            {
                if (Directory.Exists(EasyPrint_Common.WATERMARKDIR) == false)
                {
                    Directory.CreateDirectory(EasyPrint_Common.WATERMARKDIR);
                }
                else
                {
                    string pathname = EasyPrint_Common.WATERMARKDIR + watermark.watermarkName + EasyPrint_Common.EP_TemplateExt;
                    try
                    {
                        if (File.Exists(pathname))
                        {
                            ret = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure while checking is logged and the result stays false.
                        Log.StackTrace(ex);
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// 透かし文字情報のリストを返します。
        /// </summary>
        /// <returns>透かし文字情報のリスト</returns>
        static List<EP_WatermarkType> getWatermarksDir(string watermarkDir)
        {
            List<EP_WatermarkType> ret = new List<EP_WatermarkType>();

            EP_WatermarkType watermark;
            DirectoryInfo dir = new DirectoryInfo(watermarkDir);
            // The extension is not filtered here; ReadWatermarkFile does that for each file.
            FileInfo[] files = dir.GetFiles();
            if (files.Length > 0)
            {
                // The try wraps the whole loop, so an exception that escapes ReadWatermarkFile
                // stops the scan and the list keeps only what was loaded before it.
                try
                {
                    // One serializer is built once and reused for every file.
                    XmlSerializer serializer = new XmlSerializer(typeof(EP_WatermarkType));

                    foreach (FileInfo file in files)
                    {
                        watermark = ReadWatermarkFile(file, serializer);
                        // A null result means a file of another extension or a template file
                        // that failed to deserialize; that file is skipped and the rest still
                        // load.
                        if (watermark != null)
                        {
                            ret.Add(watermark);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.WarningStackTrace(ex);
                }
            }

            return ret;
        }
        #region Private Static Methods
        /// <summary>
        /// 透かし文字ファイルを読み込んで、透かし文字情報を返します。
        /// </summary>
        /// <param name="file">読み込むファイル</param>
        /// <param name="serializer">XMLオブジェクト</param>
        static EP_WatermarkType ReadWatermarkFile(FileInfo file, XmlSerializer serializer)
        {
            // A file with a different extension returns null, so the caller skips it.
            EP_WatermarkType watermark = null;

            // The extension comparison is case-sensitive, so the file's extension must match the
            // constant's case exactly.
            if (string.Compare(file.Extension, EasyPrint_Common.EP_TemplateExt) == 0)
            {
                using (XmlTextReader reader = new XmlTextReader(file.FullName))
                {
                    // With no resolver, external DTDs or entities referenced by the file are not
                    // fetched.
                    reader.XmlResolver = null;
                    try
                    {
                        // A file that does not deserialize as a watermark is logged and yields
                        // null.
                        watermark = (EP_WatermarkType)serializer.Deserialize(reader);
                    }
                    catch (Exception ex)
                    {
                        watermark = null;

                        Log.WarningInfoWriteline(ex.Message);
                        Log.WarningStackTrace(ex);
                    }
                }
            }

            return watermark;
        }

        /// <summary>
        /// 指定した情報を透かし文字ファイルに保存します。
        /// </summary>
        /// <param name="filepath">保存するファイルパス</param>
        /// <param name="watermark">透かし文字情報</param>
        static void SaveWatermarkFile(String filepath, EP_WatermarkType watermark, bool isOverWrite)
        {
            string pathname = filepath;
            // With overwrite off and the path taken, the method looks for a free numbered name:
            // the base name, CODE_LEFTARC, a number from 1 to 9, then CODE_RIGHTARC and the
            // extension. The watermark is renamed to match. Example: if number 1 is taken and 2 is
            // free, number 2 is used.
            if (isOverWrite == false)
            {
                if (System.IO.File.Exists(pathname))
                {
                    string fileDir = System.IO.Path.GetDirectoryName(filepath);
                    string fileName = System.IO.Path.GetFileNameWithoutExtension(filepath);
                    string fileExt = System.IO.Path.GetExtension(filepath);
                    StringBuilder sb = new StringBuilder();

                    int ptrn = 0;
                    int maxPtrn = 10;
                    // The test ptrn < maxPtrn stops the loop after number 9. If all nine names are
                    // taken, ptrn ends at 10 and the check below throws.
                    for (ptrn = 1; ptrn < maxPtrn; ptrn++)
                    {
                        sb.Append(fileDir);
                        sb.Append(EasyPrint_Common.CODE_DIRECTORYSEPARATOR);
                        sb.Append(fileName);
                        sb.Append(EasyPrint_Common.CODE_LEFTARC);
                        sb.Append(ptrn.ToString());
                        sb.Append(EasyPrint_Common.CODE_RIGHTARC);
                        sb.Append(fileExt);

                        pathname = sb.ToString();
                        if (System.IO.File.Exists(pathname) == false)
                        {
                            watermark.watermarkName = fileName
                                                    + EasyPrint_Common.CODE_LEFTARC
                                                    + ptrn.ToString()
                                                    + EasyPrint_Common.CODE_RIGHTARC;

                            break;
                        }

                        // Each attempt starts a new builder, so candidate paths do not pile up in
                        // one string.
                        sb = new StringBuilder();
                    }

                    if (ptrn == maxPtrn)
                    {
                        throw new System.ArgumentOutOfRangeException();
                    }
                }
            }

            // The writer is opened outside the try, so failing to open the path reaches the
            // caller, while a serialization error inside the try is only logged.
            using (XmlTextWriter writer = new XmlTextWriter(pathname, System.Text.Encoding.UTF8))
            {
                try
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(EP_WatermarkType));

                    serializer.Serialize(writer, watermark);
                }
                catch (Exception ex)
                {
                    Log.WarningStackTrace(ex);
                }
            }
        }
        #endregion
    }
}
