// Stand-in for O2S.Components.PDFRender4NET, which is not served here. It counts a PDF's pages
// with PDFsharp and renders a page at the asked resolution with poppler's pdftoppm.
using System;
using System.Drawing;
using System.IO;
using PdfSharp.Pdf.IO;

namespace O2S.Components.PDFRender4NET
{
    public class PDFFile : IDisposable
    {
        private readonly string fileName;

        private PDFFile(string fileName)
        {
            this.fileName = Path.GetFullPath(fileName);
            PageCount = PdfReader.Open(fileName, PdfDocumentOpenMode.Import).PageCount;
        }

        public static PDFFile Open(string fileName)
        {
            return new PDFFile(fileName);
        }

        public int PageCount { get; private set; }

        /// <summary>
        /// The page at 0-based pageIndex, rendered at dpi dots per inch.
        /// </summary>
        public Bitmap GetPageImage(int pageIndex, int dpi)
        {
            string prefix = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            int page = pageIndex + 1;
            Stubs.Tools.Run("pdftoppm", "-f " + page + " -l " + page + " -r " + dpi + " -png -singlefile \"" + fileName + "\" \"" + prefix + "\"");
            try
            {
                return new Bitmap(new MemoryStream(File.ReadAllBytes(prefix + ".png")));
            }
            finally
            {
                File.Delete(prefix + ".png");
            }
        }

        public void Dispose()
        {
        }
    }
}
