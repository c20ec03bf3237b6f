/*
 * Runs every conversion on the conversion screen end to end, with sample files that LibreOffice
 * makes through Ui.Soffice. The files are written into the folder from Ui.TempDir, taken once per
 * test since xUnit makes a new instance for each. Each test sets a code in AppCode.Canshu.ConverId
 * and adds files with addFile. It then checks each list row's name, size, page count and status,
 * calls start, and opens the outputs with PDFsharp or the imaging classes. Both addFile and start
 * return an empty string on success and a message otherwise.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PdfSharp.Pdf.IO;
using Xunit;

namespace CovnerToSystem.Tests
{
    public class ConversionTests
    {
        readonly string dir = Ui.TempDir();
        readonly string output;

        public ConversionTests()
        {
            output = Path.Combine(dir, "out");
            Directory.CreateDirectory(output);
        }

        /// <summary>
        /// Writes text to name in dir and returns the path that Ui.Soffice gives for it converted
        /// to format, read through infilter when one is given.
        /// </summary>
        string Sample(string name, string text, string format, string infilter = null)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text);
            return Ui.Soffice(path, format, infilter);
        }

        string Pdf(string name, int pages)
        {
            // The pages are joined with form feeds, and the tests rely on each one starting a new
            // page; pages 3 thus gives a three-page PDF reading "Page 1 of name" through "Page 3
            // of name".
            return Sample(name + ".txt", string.Join("\f", Enumerable.Range(1, pages).Select(i => "Page " + i + " of " + name)), "pdf");
        }

        /// <summary>
        /// The conversion screen with the files added under that code, and each row's texts.
        /// </summary>
        Frm_Conver Screen(string code, params string[] files)
        {
            AppCode.Canshu.ConverId = code;
            Frm_Conver frm = new Frm_Conver();
            // Outputs go to the out subfolder, which is where PdfPages and the other checks look
            // for them.
            Ui.Find<TextBox>(frm, "txtFolder").Text = output;
            foreach (string file in files)
                Assert.Equal("", frm.addFile(file));
            return frm;
        }

        static string[][] Rows(Frm_Conver frm)
        {
            // Each row becomes its column texts: file name, size in bytes, page count and status,
            // in the order the assertions index them.
            return Ui.Find<ListView>(frm, "lvFiles").Items.Cast<ListViewItem>()
                .Select(item => item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
        }

        int PdfPages(string name)
        {
            return PdfReader.Open(Path.Combine(output, name), PdfDocumentOpenMode.Import).PageCount;
        }

        void Start(Frm_Conver frm)
        {
            // A run can return an empty message while rows still fail, so each row's status column
            // is also checked for the success text.
            Assert.Equal("", frm.start());
            Assert.All(Rows(frm), row => Assert.Equal("转换成功", row[3]));
        }

        [Fact]
        public void WordFilesBecomePdfs()
        {
            string one = Sample("one.txt", "first\fsecond", "docx");
            string two = Sample("two.txt", "only", "docx");
            using (Frm_Conver frm = Screen("W2P", one, two))
            {
                // one.docx has two pages because of its form feed, so its row shows 2 before the
                // run.
                Assert.Equal(new[] { "one.docx", new FileInfo(one).Length.ToString(), "2", "等待转换" }, Rows(frm)[0]);
                Start(frm);
                Assert.Equal(2, PdfPages("one.pdf"));
                Assert.Equal(1, PdfPages("two.pdf"));
            }
        }

        [Fact]
        public void ExcelFilesBecomePdfs()
        {
            string xls = Sample("sheet.csv", "a,b\n1,2\n", "xls");
            string xlsx = Sample("book.csv", "c,d\n3,4\n", "xlsx");
            using (Frm_Conver frm = Screen("E2P", xls, xlsx))
            {
                // For a workbook the page column holds its worksheet count; a CSV makes a
                // one-sheet book, so it shows 1.
                Assert.Equal("1", Rows(frm)[1][2]);
                Start(frm);
                Assert.Equal(1, PdfPages("sheet.pdf"));
                Assert.Equal(1, PdfPages("book.pdf"));
            }
        }

        [Fact]
        public void PowerPointBecomesPdf()
        {
            // A two-page PDF is imported into Impress and saved as ppt, which gives two slides.
            string ppt = Ui.Soffice(Pdf("slides", 2), "ppt", "impress_pdf_import");
            using (Frm_Conver frm = Screen("Ppt2P", ppt))
            {
                Assert.Equal("2", Rows(frm)[0][2]);
                Start(frm);
                Assert.Equal(2, PdfPages("slides.pdf"));
            }
        }

        [Fact]
        public void PdfBecomesWordDocumentHoldingItsText()
        {
            using (Frm_Conver frm = Screen("P2W", Pdf("report", 2)))
            {
                Assert.Equal("2", Rows(frm)[0][2]);
                Start(frm);
            }
            byte[] doc = File.ReadAllBytes(Path.Combine(output, "report.doc"));
            // The first four bytes are the compound-file signature, showing the .doc is in the
            // binary Word format. Its text is then searched as Latin-1 bytes.
            Assert.Equal(new byte[] { 0xD0, 0xCF, 0x11, 0xE0 }, doc.Take(4));
            Assert.Contains("Page 2 of report", System.Text.Encoding.GetEncoding(28591).GetString(doc));
        }

        [Fact]
        public void PdfBecomesExcelSheetHoldingItsText()
        {
            using (Frm_Conver frm = Screen("P2E", Pdf("table", 2)))
                Start(frm);
            // The sheet is turned back into CSV so that its cells can be read as text.
            string csv = File.ReadAllText(Ui.Soffice(Path.Combine(output, "table.xls"), "csv"));
            Assert.Contains("Page 1 of table", csv);
            Assert.Contains("Page 2 of table", csv);
        }

        [Fact]
        public void PdfBecomesOneJpegPerPage()
        {
            using (Frm_Conver frm = Screen("P2I", Pdf("pages", 3)))
                Start(frm);
            // One JPEG is expected per page, numbered from 1 and named with a .Jpeg extension.
            for (int i = 1; i <= 3; i++)
                using (Image img = Image.FromFile(Path.Combine(output, "PdfToImage" + i + ".Jpeg")))
                    Assert.Equal(ImageFormat.Jpeg.Guid, img.RawFormat.Guid);
        }

        [Fact]
        public void ImagesBecomeOnePdfOfAPageEachAlsoWhenRunTwiceAndABrokenImageFailsTheRun()
        {
            string[] images = { Path.Combine(dir, "wide.jpg"), Path.Combine(dir, "small.jpg") };
            using (Bitmap wide = new Bitmap(1200, 500))
                wide.Save(images[0], ImageFormat.Jpeg);
            using (Bitmap small = new Bitmap(300, 200))
                small.Save(images[1], ImageFormat.Jpeg);
            using (Frm_Conver frm = Screen("I2P", images))
            {
                // Images have no page count, so their page column is empty.
                Assert.Equal(new[] { "small.jpg", new FileInfo(images[1]).Length.ToString(), "", "等待转换" }, Rows(frm)[1]);
                Start(frm);
                // An empty wide.pdf is left in place before the second run, which must overwrite
                // it with the two-page PDF rather than fail.
                File.WriteAllText(Path.Combine(output, "wide.pdf"), "");
                Start(frm);
                Assert.Equal(2, PdfPages("wide.pdf"));
                File.WriteAllText(images[1], "not an image");
                // With one image broken, start still returns empty, but every row is marked
                // failed, the good image's row too.
                Assert.Equal("", frm.start());
                Assert.All(Rows(frm), row => Assert.Equal("转换失败", row[3]));
            }
        }

        [Fact]
        public void UnreadableFilesAreRefusedAndFailedConversionsShowInTheirRow()
        {
            string garbage = Path.Combine(dir, "garbage.docx");
            File.WriteAllText(garbage, "not a document");
            string gone = Sample("gone.txt", "text", "docx");
            using (Frm_Conver frm = Screen("W2P"))
            {
                // Starting with no files returns a message instead of running.
                Assert.Equal("请先添加要转换的文件", frm.start());
                Assert.Equal("无法读取该文件：" + garbage, frm.addFile(garbage));
                Assert.Empty(Rows(frm));
                Assert.Equal("", frm.addFile(gone));
                // gone.docx is added while it exists and deleted before the run, so the failure
                // shows in its row rather than as a message from addFile.
                File.Delete(gone);
                Assert.Equal("", frm.start());
                Assert.Equal("转换失败", Rows(frm)[0][3]);
            }
        }
    }
}
