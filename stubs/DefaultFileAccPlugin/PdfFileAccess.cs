// Stands in for the default file-access plug-in (DefaultFileAccPlugin.dll): it asks the host for
// the page images and writes them to a PDF file, one page per image, each a JPEG (/DCTDecode).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;
using Lorvolin.SOLMEVIA.QNavi.HostFunction.QNaviCommon;

namespace DefaultFileAccPlugin
{
    /// <summary>
    /// Writes page images to a PDF file. WriteFile raises RetrieveSaveImage for pages 1, 2, 3 and
    /// on until the handler leaves HasMorePage false, and passes each returned image to PdfWriter.
    /// PdfWriter draws each image on white, stores it as a quality-90 JPEG and sizes the page from
    /// its pixels and resolution (96 dpi when unset). It then writes the page, content and image
    /// objects. Close must come last: it fills the reserved objects 1 and 2 with the catalog and
    /// page tree, then writes the cross-reference table. Any exception goes to the host's
    /// StackTrace, if a host is set, and WriteFile returns false.
    /// </summary>
    public class PdfFileAccess : IFileAccess
    {
        private IFileAccessHost _host;

        public FileAccessType WriteFileType
        {
            get { return FileAccessType.PrintEJ_Format; }
        }

        public FileAccessType ReadFileType
        {
            get { return 0; }
        }

        public IFileAccessHost FileAccHost
        {
            get { return _host; }
            set { _host = value; }
        }

        public FileFilter[] SaveFileFilters
        {
            get { return new FileFilter[] { new FileFilter("PDF (*.pdf)|*.pdf") }; }
        }

        public event RetrieveSaveImageEventHandler RetrieveSaveImage;

        public bool WriteFile(string fileName)
        {
            try
            {
                using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                {
                    PdfWriter pdf = new PdfWriter(fs);
                    RetrieveSaveImageEventArgs e;
                    int page = 1;
                    do
                    {
                        e = new RetrieveSaveImageEventArgs(page++);
                        if (RetrieveSaveImage != null)
                        {
                            RetrieveSaveImage(this, e);
                        }
                        // The image is the host's to hand over: it is disposed once written.
                        if (e.Image != null)
                        {
                            pdf.AddPage(e.Image);
                            e.Image.Dispose();
                        }
                    } while (e.HasMorePage);
                    pdf.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                if (_host != null)
                {
                    _host.StackTrace(ex);
                }
                return false;
            }
        }
    }

    /// <summary>
    /// A plain PDF writer: catalog 1, page tree 2, then per page its page, content and image objects.
    /// </summary>
    internal class PdfWriter
    {
        private Stream _out;
        private List<long> _offsets = new List<long>();
        private List<int> _pages = new List<int>();

        public PdfWriter(Stream output)
        {
            _out = output;
            Write("%PDF-1.4\n%\xE2\xE3\xCF\xD3\n");
            _offsets.Add(0);    // 1: catalog, written at Close
            _offsets.Add(0);    // 2: page tree, written at Close
        }

        public void AddPage(Image image)
        {
            byte[] jpeg;
            using (Bitmap rgb = new Bitmap(image.Width, image.Height, PixelFormat.Format24bppRgb))
            using (MemoryStream ms = new MemoryStream())
            {
                // Drawn onto white so that transparent parts do not turn black in the JPEG.
                using (Graphics g = Graphics.FromImage(rgb))
                {
                    g.Clear(Color.White);
                    g.DrawImage(image, 0, 0, image.Width, image.Height);
                }
                ImageCodecInfo codec = Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.FormatID == ImageFormat.Jpeg.Guid);
                EncoderParameters prms = new EncoderParameters(1);
                prms.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 90L);
                rgb.Save(ms, codec, prms);
                jpeg = ms.ToArray();
            }

            // Page size in points from the image's pixels at its resolution.
            float dpiX = image.HorizontalResolution > 0 ? image.HorizontalResolution : 96f;
            float dpiY = image.VerticalResolution > 0 ? image.VerticalResolution : 96f;
            string w = Num(image.Width * 72f / dpiX);
            string h = Num(image.Height * 72f / dpiY);

            int pageObj = _offsets.Count + 1;
            _pages.Add(pageObj);
            BeginObj();
            Write("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + w + " " + h + "] /Resources << /XObject << /Im0 "
                + (pageObj + 2) + " 0 R >> >> /Contents " + (pageObj + 1) + " 0 R >>\nendobj\n");
            string content = "q " + w + " 0 0 " + h + " 0 0 cm /Im0 Do Q\n";
            BeginObj();
            Write("<< /Length " + content.Length + " >>\nstream\n" + content + "endstream\nendobj\n");
            BeginObj();
            Write("<< /Type /XObject /Subtype /Image /Width " + image.Width + " /Height " + image.Height
                + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + jpeg.Length + " >>\nstream\n");
            _out.Write(jpeg, 0, jpeg.Length);
            Write("\nendstream\nendobj\n");
        }

        public void Close()
        {
            _offsets[0] = _out.Position;
            Write("1 0 obj\n<< /Type /Catalog /Pages 2 0 R >>\nendobj\n");
            _offsets[1] = _out.Position;
            StringBuilder kids = new StringBuilder();
            foreach (int p in _pages)
            {
                kids.Append(p).Append(" 0 R ");
            }
            Write("2 0 obj\n<< /Type /Pages /Kids [" + kids + "] /Count " + _pages.Count + " >>\nendobj\n");

            long xref = _out.Position;
            Write("xref\n0 " + (_offsets.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long o in _offsets)
            {
                Write(o.ToString("D10") + " 00000 n \n");
            }
            Write("trailer\n<< /Size " + (_offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
        }

        private void BeginObj()
        {
            _offsets.Add(_out.Position);
            Write(_offsets.Count + " 0 obj\n");
        }

        private void Write(string s)
        {
            byte[] b = Encoding.GetEncoding(28591).GetBytes(s);
            _out.Write(b, 0, b.Length);
        }

        private static string Num(float v)
        {
            return v.ToString("0.##", CultureInfo.InvariantCulture);
        }
    }
}
