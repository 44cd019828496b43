// Stands in for the file-access plug-in interface library (EasyPrintPluginIf.dll): the types the
// program and its plug-ins share to save (and read) files through a plug-in.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Lorvolin.SOLMEVIA.QNavi.HostFunction.QNaviCommon
{
    /// <summary>
    /// Kinds of file a plug-in writes or reads, and where a handed-over image comes from.
    /// </summary>
    [Flags]
    public enum FileAccessType : uint
    {
        PrintEJ_Format = 0x00000001,
        FromDataControl = 0x00000002,
    }

    /// <summary>
    /// One save-dialog filter, such as "PDF (*.pdf)|*.pdf".
    /// </summary>
    public class FileFilter
    {
        private string _filter;

        public FileFilter(string filter)
        {
            _filter = filter;
        }

        public string Filter
        {
            get { return _filter; }
        }
    }

    /// <summary>
    /// A plug-in asks the host for one page image; the host fills in everything but Page.
    /// </summary>
    public class RetrieveSaveImageEventArgs : EventArgs
    {
        private int _page;

        public RetrieveSaveImageEventArgs(int page)
        {
            _page = page;
        }

        public int Page
        {
            get { return _page; }
        }

        public FileAccessType SourceImageType { get; set; }
        public bool HasMorePage { get; set; }
        public Image Image { get; set; }
        public PaperKind PaperKind { get; set; }
        public bool IsLandscape { get; set; }
    }

    public delegate void RetrieveSaveImageEventHandler(object sender, RetrieveSaveImageEventArgs e);

    /// <summary>
    /// What the program offers its plug-ins: its main window and its log.
    /// </summary>
    public interface IFileAccessHost
    {
        Form MainForm { get; }

        void StartPublicMethod(string methodName, string value);
        void StartPublicMethod(string value);
        void EndPublicMethod(string methodName, string value);
        void EndPublicMethod(string value);
        void PublicInfoWriteline(string info);
        void StartLocalMethod(string methodName, string value);
        void EndLocalMethod(string methodName, string value);
        void LocalInfoWriteline(string debuginfo);
        void StackTrace(Exception ex);
        void SendEventMethod(object src, string eventname, string value);
        void RecieveEventMethod(object src, object from, string eventname, string value);
    }

    /// <summary>
    /// A file-access plug-in.
    /// </summary>
    public interface IFileAccess
    {
        FileAccessType WriteFileType { get; }
        FileAccessType ReadFileType { get; }
        IFileAccessHost FileAccHost { get; set; }
        FileFilter[] SaveFileFilters { get; }

        /// <summary>
        /// Raised by WriteFile for page 1, 2, ... until the host answers HasMorePage = false.
        /// </summary>
        event RetrieveSaveImageEventHandler RetrieveSaveImage;

        /// <summary>
        /// Writes the pages got through RetrieveSaveImage to fileName. false on failure.
        /// </summary>
        bool WriteFile(string fileName);
    }
}
