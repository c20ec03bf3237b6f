// Stand-in for Aspose.Words, a paid library that is not served here. It opens a .doc or .docx,
// counts its pages as LibreOffice lays them out, and saves it as PDF through LibreOffice headless.
using System.IO;
using System.IO.Compression;
using OpenMcdf;

namespace Aspose.Words
{
    public enum SaveFormat
    {
        Pdf
    }

    public class Document
    {
        private readonly string fileName;

        /// <summary>
        /// Opens the file's container, so that a file that is no Word document throws here.
        /// </summary>
        public Document(string fileName)
        {
            this.fileName = fileName;
            bool compoundFile;
            using (FileStream stream = File.OpenRead(fileName))
                compoundFile = stream.ReadByte() == 0xD0;
            if (compoundFile)
            {
                using (RootStorage root = RootStorage.OpenRead(fileName))
                using (root.OpenStream("WordDocument")) { }
            }
            else
            {
                using (ZipArchive zip = ZipFile.OpenRead(fileName))
                {
                    if (zip.GetEntry("word/document.xml") == null)
                        throw new InvalidDataException(fileName + " is no Word document");
                }
            }
        }

        public int PageCount
        {
            get { return Stubs.Tools.LaidOutPages(fileName); }
        }

        public void Save(string fileName, SaveFormat format)
        {
            Stubs.Tools.Convert(this.fileName, "pdf", fileName);
        }
    }
}
