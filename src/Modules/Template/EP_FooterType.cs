/*
 * Describes one footer (its text, position, font, colour, the sheets it prints on and its layer)
 * and stores each footer as an XML file under EasyPrint_Common.FOOTERDIR. SaveFooter names and
 * writes a footer's file. getFooters reads every matching file back through getFootersDir and
 * ReadFooterFile, DelFooter removes a file by name, and IsExistFooterFile checks for one. The file
 * name without extension equals footerName, which ToString returns.
 */
using System;
using System.Collections.Generic;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using System.Xml;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using System.Drawing;
using System.Security.Permissions;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template
{
    /// <summary>
    /// XmlSerializer uses the root element FooterSettings and the element name given on each field;
    /// changing one of those strings stops older files' values for it from loading, whereas
    /// renaming a field alone leaves the file format unchanged.
    /// </summary>
    [XmlRoot("FooterSettings")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class EP_FooterType
    {
        [XmlElement("FooterName")]
        public string footerName;
        [XmlElement("FooterString")]
        public string footerString;
        [XmlElement("FooterPosition")]
        public EP_PrintPosition printposition;
        [XmlElement("FontName")]
        public string fontname;
        [XmlElement("FontStyle")]
        public System.Drawing.FontStyle fontstyle;
        [XmlElement("FontSize")]
        public float fontsize;
        [XmlElement("CharSet")]
        public byte charset;
        [XmlElement("Color")]
        public string footercolor;
        [XmlElement("PrintLocation")]
        public EP_PrintLocation location;
        [XmlElement("PrintLayer")]
        public EP_PrintLayer layer;

        public override string ToString()
        {
            return this.footerName;
        }

        /// <summary>
        /// XmlSerializer calls this constructor before filling fields from a file, so any element
        /// absent from the file keeps the default set here: centred, a regular 9-point font,
        /// charset 0, black, all sheets and foreground.
        /// </summary>
        public EP_FooterType()
        {
            this.footerName = String.Empty;
            this.footerString = String.Empty;
            this.printposition = EP_PrintPosition.Center;
            this.fontname = String.Empty;
            this.fontstyle = System.Drawing.FontStyle.Regular;
            this.fontsize = 9f;
            this.charset = 0;
            ColorConverter cc = new ColorConverter();
            // The colour is kept as the string that ColorConverter produces, so the XML holds text
            // rather than a Color value.
            this.footercolor = cc.ConvertToString(System.Drawing.Color.Black);
            this.location = EP_PrintLocation.All_Sheets;
            this.layer = EP_PrintLayer.Foreground;
        }

        public void SetEP_FooterType(EP_FooterType footer)
        {
            // Null is rejected before any field is copied, which leaves this instance unchanged.
            if (footer == null)
                throw new System.ArgumentNullException();

            this.footerName = footer.footerName;
            this.footerString = footer.footerString;
            this.printposition = footer.printposition;
            this.fontname = footer.fontname;
            this.fontstyle = footer.fontstyle;
            this.fontsize = footer.fontsize;
            this.charset = footer.charset;
            this.footercolor = footer.footercolor;
            this.location = footer.location;
            this.layer = footer.layer;
        }

        public static System.Collections.Generic.List<EP_FooterType> getFooters()
        {
            List<EP_FooterType> footers = new List<EP_FooterType>();

            // A missing footer directory gives an empty list rather than an error.
            if (Directory.Exists(EasyPrint_Common.FOOTERDIR))
            {
                foreach (EP_FooterType ep_f in getFootersDir(EasyPrint_Common.FOOTERDIR))
                {
                    footers.Add(ep_f);
                    Log.LocalInfoWriteline(ep_f.footerName);
                }
            }
            return footers;
        }

        public static void DelFooter(EP_FooterType footer)
        {
            Log.StartPublicMethod(null);

            if (footer != null)
            {
                string delname = footer.footerName;

                if (Directory.Exists(EasyPrint_Common.FOOTERDIR))
                {
                    DirectoryInfo FolderInf = new DirectoryInfo(EasyPrint_Common.FOOTERDIR);

                    foreach (FileInfo fileInf in FolderInf.GetFiles())
                    {
                        string filename = Path.GetFileNameWithoutExtension(fileInf.FullName);

                        // Matches on the file name without extension using a case-sensitive
                        // comparison, deletes the first matching file and stops; if nothing
                        // matches, nothing is deleted.
                        if (String.Compare(filename, delname) == 0)
                        {
                            File.Delete(fileInf.FullName);

                            break;
                        }
                    }
                }
            }
            else
            {
                // Thrown after StartPublicMethod has already been logged, so no matching
                // EndPublicMethod entry is written.
                throw new System.ArgumentNullException();
            }
            Log.EndPublicMethod(null);
        }

        public static void SaveFooter(string filename, EP_FooterType footer)
        {
            Log.StartPublicMethod(null);

            if (footer != null)
            {
            	string usefilename = string.Empty;
            	
                // An empty filename skips ReplaceFilename and leaves usefilename empty, so the
                // footer gets an empty name and the path is just FOOTERDIR followed by
                // EP_TemplateExt.
                if (String.Compare(filename, String.Empty) != 0)
                {
                    usefilename = EasyPrint_Common.ReplaceFilename(filename);
                }

                if (!Directory.Exists(EasyPrint_Common.FOOTERDIR))
                {
                    Directory.CreateDirectory(EasyPrint_Common.FOOTERDIR);
                }

                // The caller's footer object is renamed to the name actually used before it is
                // written, so the saved XML and the file name agree.
                footer.footerName = usefilename;
                string savenameto = EasyPrint_Common.FOOTERDIR + usefilename + EasyPrint_Common.EP_TemplateExt;
                // Overwrite is requested, so an existing file with this name is replaced and no
                // numbered name is tried.
                SaveFooterFile(savenameto, footer, true);
            }
            else
            {
                throw new System.ArgumentNullException();
            }

            Log.EndPublicMethod(null);
        }

        public static bool IsExistFooterFile(EP_FooterType footer)
        {
            bool ret = false;

            // An empty footerName returns false without touching the directory; a null footer
            // throws NullReferenceException here.
            if (String.Compare(footer.footerName, String.Empty) != 0)
            {
                if (!Directory.Exists(EasyPrint_Common.FOOTERDIR))
                {
                    // A directory created just now cannot hold the file, so false is returned
                    // without any check.
                    Directory.CreateDirectory(EasyPrint_Common.FOOTERDIR);
                }
                else
                {
                    string chkname = EasyPrint_Common.FOOTERDIR + footer.footerName + EasyPrint_Common.EP_TemplateExt;
                    try
                    {
                        if (File.Exists(chkname))
                        {
                            ret = true;
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Log.StackTrace(ex);
                    }
                }
            }
            return ret;
        }

        private static System.Collections.Generic.List<EP_FooterType> getFootersDir(string footerDir)
        {
            System.Collections.Generic.List<EP_FooterType> footers = new List<EP_FooterType>();
            DirectoryInfo FolderInf = new DirectoryInfo(footerDir);
            FileInfo[] fileInfs = FolderInf.GetFiles();
            EP_FooterType f;
            if (fileInfs.Length > 0)
            {
                // An exception that ReadFooterFile does not catch ends the scan; it is logged as a
                // warning, and the footers already read are still returned.
                try
                {
                    // One serializer is built once and reused for every file in the directory.
                    XmlSerializer xSerializer = new XmlSerializer(typeof(EP_FooterType));
                    foreach (FileInfo fi in fileInfs)
                    {
                        f = ReadFooterFile(fi, xSerializer);

                        if (f != null)
                        {
                            footers.Add(f);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    Log.WarningStackTrace(ex);
                }
            }

            return footers;
        }

        /// <summary>
        /// Returns null, so getFootersDir skips it, for files with another extension and when a
        /// matching file fails to parse.
        /// </summary>
        private static EP_FooterType ReadFooterFile(System.IO.FileInfo file, XmlSerializer serializer)
        {
            EP_FooterType footer = null;

            // The comparison is case-sensitive, so a file whose extension differs from
            // EP_TemplateExt only in letter case is not read.
            if (String.Compare(file.Extension, EasyPrint_Common.EP_TemplateExt) == 0)
            {
                using (XmlTextReader reader = new XmlTextReader(file.FullName))
                {
                    // With no resolver, the reader does not fetch external DTDs or entities that a
                    // footer file refers to.
                    reader.XmlResolver = null;
                    try
                    {
                        footer = (EP_FooterType)serializer.Deserialize(reader);
                    }
                    catch (System.Exception ex)
                    {
                        footer = null;
                        // A parse failure is logged with its message and stack trace, and the scan
                        // moves on to the next file.
                        Log.WarningInfoWriteline(ex.Message);
                        Log.WarningStackTrace(ex);
                    }
                }
            }

            return footer;
        }

        private static void SaveFooterFile(string filepath, EP_FooterType footer, bool isOverWrite)
        {
            string filename = filepath;

            if (!isOverWrite)
            {
                if (File.Exists(filename))
                {
                    string dirpath = System.IO.Path.GetDirectoryName(filepath);
                    string f_filename = System.IO.Path.GetFileNameWithoutExtension(filepath);
                    string ext = System.IO.Path.GetExtension(filepath);
                    StringBuilder sb = new StringBuilder();

                    int i = 0;
                    int max_count = 10;

                    // Tries i from 1 to 9. For i = 2 the candidate joins dirpath,
                    // CODE_DIRECTORYSEPARATOR, f_filename, CODE_LEFTARC, "2", CODE_RIGHTARC and
                    // ext. The first candidate that does not exist is used, and footerName is set
                    // to the same name without extension.
                    for (i = 1; i < max_count; i++)
                    {
                        sb.Append(dirpath);
                        sb.Append(EasyPrint_Common.CODE_DIRECTORYSEPARATOR);
                        sb.Append(f_filename);
                        sb.Append(EasyPrint_Common.CODE_LEFTARC);
                        sb.Append(i.ToString());
                        sb.Append(EasyPrint_Common.CODE_RIGHTARC);
                        sb.Append(ext);

                        filename = sb.ToString();

                        if (!File.Exists(filename))
                        {
                            footer.footerName = f_filename + EasyPrint_Common.CODE_LEFTARC + i.ToString() + EasyPrint_Common.CODE_RIGHTARC;
                            break;
                        }

                        // The builder is replaced because each candidate is built from scratch;
                        // reusing it would chain every tried name into one path.
                        sb = new StringBuilder();
                    }

                    // Reaching 10 means all nine numbered names already exist, which is reported
                    // as ArgumentOutOfRangeException; a break always leaves i below 10.
                    if (i == max_count)
                    {
                        throw new ArgumentOutOfRangeException();
                    }
                }
            }

            // XmlTextWriter creates or truncates the file before serialising, and a serialisation
            // failure is only logged, so the caller receives no exception.
            using (XmlTextWriter writer = new XmlTextWriter(filename, System.Text.Encoding.UTF8))
            {
                try
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(EP_FooterType));
                    serializer.Serialize(writer, footer);
                }
                catch (System.Exception ex)
                {
                    Log.WarningStackTrace(ex);
                }
            }
        }
    }
}
