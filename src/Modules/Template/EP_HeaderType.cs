/*
 * Stores one header preset and saves, lists and deletes presets as XML files in HEADERDIR with the
 * EP_TemplateExt extension. getHeaders walks the directory through getHeadersDir, which reads each
 * file with ReadHeaderFile using one shared XmlSerializer. SaveHeader cleans the file name, makes
 * headerName equal to it and writes through SaveHeaderFile; DelHeader and IsExistHeaderFile then
 * find a file again by that name. SetEP_HeaderType copies a preset field by field, and the print
 * engine uses it to move the header between a template and the current job.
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
    /// Serialized as a HeaderSettings root; ReadHeaderFile deserializes the same shape, so renaming
    /// an XmlElement makes earlier saved presets load with defaults for that field.
    /// </summary>
    [XmlRoot("HeaderSettings")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class EP_HeaderType
    {
        /// <summary>
        /// XmlSerializer reads and writes these public fields under the element names given;
        /// headerName is saved too, though SaveHeader sets it to the file name first.
        /// </summary>
        [XmlElement("HeaderName")]
        public string headerName;
        [XmlElement("HeaderString")]
        public string headerString;
        [XmlElement("HeaderPosition")]
        public EP_PrintPosition printposition;
        [XmlElement("FontName")]
        public string fontname;
        /// <summary>
        /// FontStyle is a flags enum, so XmlSerializer writes a combined style as space-separated
        /// names, for example "Bold Italic".
        /// </summary>
        [XmlElement("FontStyle")]
        public System.Drawing.FontStyle fontstyle;
        [XmlElement("FontSize")]
        public float fontsize;
        [XmlElement("CharSet")]
        public byte charset;
        /// <summary>
        /// Kept as ColorConverter text rather than a Color, so the XML holds a readable value such
        /// as "Black".
        /// </summary>
        [XmlElement("Color")]
        public string headercolor;
        [XmlElement("PrintLocation")]
        public EP_PrintLocation location;
        [XmlElement("PrintLayer")]
        public EP_PrintLayer layer;

        /// <summary>
        /// The preset's file name shown in lists, since SaveHeader sets headerName to the file name
        /// before writing.
        /// </summary>
        public override string ToString()
        {
            return this.headerName;
        }

        /// <summary>
        /// XmlSerializer calls this constructor before it fills fields, so an element that a file
        /// lacks keeps the default set here.
        /// </summary>
        public EP_HeaderType()
        {
            this.headerName = String.Empty;
            this.headerString = String.Empty;
            this.printposition = EP_PrintPosition.Center;
            this.fontname = String.Empty;
            this.fontstyle = System.Drawing.FontStyle.Regular;
            this.fontsize = 9f;
            this.charset = 0;
            // ConvertToString on a known colour gives its name, so the default stored is "Black".
            ColorConverter cc = new ColorConverter();
            this.headercolor = cc.ConvertToString(System.Drawing.Color.Black);
            this.location = EP_PrintLocation.All_Sheets;
            this.layer = EP_PrintLayer.Foreground;
        }

        /// <summary>
        /// Null throws before any field changes. Every field is assigned, so after the call this
        /// preset matches the given one in all ten values. Strings are immutable, so sharing them
        /// between the two objects is harmless.
        /// </summary>
        public void SetEP_HeaderType(EP_HeaderType header)
        {
            if (header == null)
                throw new System.ArgumentNullException();

            this.headerName = header.headerName;
            this.headerString = header.headerString;
            this.printposition = header.printposition;
            this.fontname = header.fontname;
            this.fontstyle = header.fontstyle;
            this.fontsize = header.fontsize;
            this.charset = header.charset;
            this.headercolor = header.headercolor;
            this.location = header.location;
            this.layer = header.layer;
        }

        /// <summary>
        /// Returns an empty list, never null, when the header directory does not exist.
        /// </summary>
        public static System.Collections.Generic.List<EP_HeaderType> getHeaders()
        {
            List<EP_HeaderType> headers = new List<EP_HeaderType>();

            // A missing directory is not created here, so listing never writes to disk.
            if (Directory.Exists(EasyPrint_Common.HEADERDIR))
            {
                foreach (EP_HeaderType ep_h in getHeadersDir(EasyPrint_Common.HEADERDIR))
                {
                    headers.Add(ep_h);
                    // Logs the name of each preset that was read.
                    Log.LocalInfoWriteline(ep_h.headerName);
                }
            }
            return headers;
        }

        /// <summary>
        /// Deletes the first file whose name without extension equals headerName, using an ordinal
        /// case-sensitive compare, whatever its extension. A missing directory or no match does
        /// nothing; null throws.
        /// </summary>
        public static void DelHeader(EP_HeaderType header)
        {
            Log.StartPublicMethod(null);

            if (header != null)
            {
                // Matches the file name without extension, which SaveHeader made equal to
                // headerName.
                string delname = header.headerName;

                if (Directory.Exists(EasyPrint_Common.HEADERDIR))
                {
                    DirectoryInfo FolderInf = new DirectoryInfo(EasyPrint_Common.HEADERDIR);

                    // If two files share that name but have different extensions, only the first
                    // one that GetFiles lists is removed.
                    foreach (FileInfo fileInf in FolderInf.GetFiles())
                    {
                        string filename = Path.GetFileNameWithoutExtension(fileInf.FullName);

                        // String.Compare with two arguments uses the current culture and is
                        // case-sensitive, so "memo" does not match a file named "Memo".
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
                throw new System.ArgumentNullException();
            }
            Log.EndPublicMethod(null);
        }

        /// <summary>
        /// Passes true to SaveHeaderFile, so an existing file of the same name is replaced rather
        /// than given a numbered name.
        /// </summary>
        public static void SaveHeader(string filename, EP_HeaderType header)
        {
            Log.StartPublicMethod(null);

            if (header != null)
            {
            	string usefilename = string.Empty;
            	
                // An empty file name leaves usefilename empty, so the file is named by the
                // extension alone and headerName becomes empty.
                if (String.Compare(filename, String.Empty) != 0)
                {
                    usefilename = EasyPrint_Common.ReplaceFilename(filename);
                }

                if (!Directory.Exists(EasyPrint_Common.HEADERDIR))
                {
                    // Creates HEADERDIR so that the first save works on a fresh install.
                    Directory.CreateDirectory(EasyPrint_Common.HEADERDIR);
                }

                // The stored name is set to the cleaned file name so ToString and DelHeader match
                // the file on disk.
                header.headerName = usefilename;
                // Plain concatenation, so HEADERDIR must end with a directory separator.
                string savenameto = EasyPrint_Common.HEADERDIR + usefilename + EasyPrint_Common.EP_TemplateExt;
                SaveHeaderFile(savenameto, header, true);
            }
            else
            {
                // Null throws after the start log, so EndPublicMethod is not logged for that call.
                throw new System.ArgumentNullException();
            }

            Log.EndPublicMethod(null);
        }

        /// <summary>
        /// Builds the same path as SaveHeader, so it answers whether saving under headerName would
        /// replace a file. An empty name gives false, and a null header throws a
        /// NullReferenceException on the first line.
        /// </summary>
        public static bool IsExistHeaderFile(EP_HeaderType header)
        {
            bool ret = false;

            if (String.Compare(header.headerName, String.Empty) != 0)
            {
                if (!Directory.Exists(EasyPrint_Common.HEADERDIR))
                {
                    // A missing directory is created and the result stays false without any
                    // further check, since a new directory holds no file.
                    Directory.CreateDirectory(EasyPrint_Common.HEADERDIR);
                }
                else
                {
                    string chkname = EasyPrint_Common.HEADERDIR + header.headerName + EasyPrint_Common.EP_TemplateExt;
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

        /// <summary>
        /// One bad file does not stop the scan, because ReadHeaderFile catches its own parse
        /// errors; only a failure outside that, such as creating the serializer, drops the whole
        /// list.
        /// </summary>
        private static System.Collections.Generic.List<EP_HeaderType> getHeadersDir(string headerDir)
        {
            System.Collections.Generic.List<EP_HeaderType> headers = new List<EP_HeaderType>();
            DirectoryInfo FolderInf = new DirectoryInfo(headerDir);
            FileInfo[] fileInfs = FolderInf.GetFiles();
            EP_HeaderType h;
            // An empty directory skips building the serializer, which is the costly step.
            if (fileInfs.Length > 0)
            {
                try
                {
                    // One serializer is reused for every file instead of being built per file.
                    XmlSerializer xSerializer = new XmlSerializer(typeof(EP_HeaderType));
                    foreach (FileInfo fi in fileInfs)
                    {
                        h = ReadHeaderFile(fi, xSerializer);

                        if (h != null)
                        {
                            headers.Add(h);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    Log.WarningStackTrace(ex);
                }
            }

            return headers;
        }

        /// <summary>
        /// Returns null, so getHeadersDir skips it, for files with another extension and when a
        /// matching file fails to parse.
        /// </summary>
        private static EP_HeaderType ReadHeaderFile(System.IO.FileInfo file, XmlSerializer serializer)
        {
            EP_HeaderType header = null;

            // The comparison is case-sensitive, so a file whose extension differs from
            // EP_TemplateExt only by case is skipped.
            if (String.Compare(file.Extension, EasyPrint_Common.EP_TemplateExt) == 0)
            {
                // The reader is opened outside the try, so an error opening the file reaches
                // getHeadersDir's catch and drops the whole list, not just this file.
                using (XmlTextReader reader = new XmlTextReader(file.FullName))
                {
                    // Stops the reader from resolving external references in the file.
                    reader.XmlResolver = null;
                    try
                    {
                        header = (EP_HeaderType)serializer.Deserialize(reader);
                    }
                    catch (System.Exception ex)
                    {
                        header = null;
                        Log.WarningInfoWriteline(ex.Message);
                        Log.WarningStackTrace(ex);
                    }
                }
            }

            return header;
        }

        /// <summary>
        /// When isOverWrite is false and the file exists, it tries the base name followed by
        /// CODE_LEFTARC, a number from 1 to 9 and CODE_RIGHTARC. It writes to the first such name
        /// that is free.
        /// </summary>
        private static void SaveHeaderFile(string filepath, EP_HeaderType header, bool isOverWrite)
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
                    // With the limit at 10, the numbers tried are 1 to 9. If all nine files exist,
                    // the loop ends with i equal to 10 and the method throws without writing.
                    int max_count = 10;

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
                            // headerName takes the numbered name, so the saved preset lists and
                            // deletes under the file it was written to.
                            header.headerName = f_filename + EasyPrint_Common.CODE_LEFTARC + i.ToString() + EasyPrint_Common.CODE_RIGHTARC;
                            break;
                        }

                        // A fresh builder is needed for each attempt, or the next path would be
                        // appended to the previous one.
                        sb = new StringBuilder();
                    }

                    if (i == max_count)
                    {
                        throw new ArgumentOutOfRangeException();
                    }
                }
            }

            // The writer creates the file before serializing. An error during serializing is only
            // logged, so the caller sees no failure and the file keeps whatever was written before
            // the error.
            using (XmlTextWriter writer = new XmlTextWriter(filename, System.Text.Encoding.UTF8))
            {
                try
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(EP_HeaderType));
                    serializer.Serialize(writer, header);
                }
                catch (System.Exception ex)
                {
                    Log.WarningStackTrace(ex);
                }
            }
        }
    }
}
