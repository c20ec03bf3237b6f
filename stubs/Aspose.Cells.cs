// Stand-in for Aspose.Cells, a paid library that is not served here. It opens an .xls or .xlsx
// with ExcelDataReader, counts its worksheets, and saves it as PDF through LibreOffice headless.
using System.IO;
using ExcelDataReader;

namespace Aspose.Cells
{
    public enum SaveFormat
    {
        Pdf
    }

    public class WorksheetCollection
    {
        public int Count { get; internal set; }
    }

    public class Workbook
    {
        private readonly string fileName;

        public Workbook(string fileName)
        {
            this.fileName = fileName;
            Worksheets = new WorksheetCollection();
            using (FileStream stream = File.OpenRead(fileName))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                Worksheets.Count = reader.ResultsCount;
            }
        }

        public WorksheetCollection Worksheets { get; private set; }

        public void Save(string fileName, SaveFormat format)
        {
            Stubs.Tools.Convert(this.fileName, "pdf", fileName);
        }
    }
}
