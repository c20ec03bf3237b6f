// Stand-in for Aspose.Pdf, a paid library that is not served here. It counts a PDF's pages with
// PDFsharp, saves it as DOC through LibreOffice's PDF import, and saves it with ExcelSaveOptions
// as an Excel sheet that holds the PDF's text (poppler's pdftotext), a line to a row.
using System;
using System.IO;
using System.Text;
using PdfSharp.Pdf.IO;

namespace Aspose.Pdf
{
    public enum SaveFormat
    {
        Doc
    }

    public class ExcelSaveOptions
    {
    }

    public class PageCollection
    {
        public int Count { get; internal set; }
    }

    public class Document : IDisposable
    {
        private readonly string fileName;

        public Document(string fileName)
        {
            this.fileName = fileName;
            Pages = new PageCollection();
            Pages.Count = PdfReader.Open(fileName, PdfDocumentOpenMode.Import).PageCount;
        }

        public PageCollection Pages { get; private set; }

        public void Save(string fileName, SaveFormat format)
        {
            Stubs.Tools.Convert(this.fileName, "doc", fileName, "writer_pdf_import");
        }

        public void Save(string fileName, ExcelSaveOptions options)
        {
            string text = Stubs.Tools.Run("pdftotext", "-layout -enc UTF-8 \"" + Path.GetFullPath(this.fileName) + "\" -");
            StringBuilder csv = new StringBuilder();
            foreach (string line in text.Replace("\f", "").TrimEnd('\n').Split('\n'))
                csv.Append('"').Append(line.Replace("\"", "\"\"")).Append("\"\n");
            string csvPath = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(this.fileName) + ".csv");
            File.WriteAllText(csvPath, csv.ToString(), new UTF8Encoding(false));
            try
            {
                Stubs.Tools.Convert(csvPath, "xls", fileName, "CSV:44,34,76");
            }
            finally
            {
                File.Delete(csvPath);
            }
        }

        /// <summary>
        /// Nothing is held open: the file is read in the constructor and again by Save.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
