/*
 * Converts single files between PDF and Word, Excel, PowerPoint or image formats using Aspose,
 * PDFRender4NET and iTextSharp. It also supplies the file-dialog filter and file details for each
 * conversion. A conversion code such as W2P, E2P, I2P, Ppt2P, P2W, P2E or P2I picks the branch in
 * each method: getFileFilter takes it as a parameter, getFileInfo reads Canshu.ConverId, and
 * ConverToMain reads fileinfo[4]. getFileInfo fills the Src properties, and ConverToMain writes
 * the output beside targetPath, calling ConvertPDF2Image for PDF to images and ExportDataIntoPDF
 * for images to PDF.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using O2S.Components.PDFRender4NET;
using System.Drawing;
using System.Drawing.Imaging;

using Aspose.Pdf;
using Aspose.Cells;
using Aspose.Words;
using Aspose.Slides;
using Aspose.Slides.Export;


using iTextSharp;
using iTextSharp.text.pdf;
using iTextSharp.text;
using DataTable = System.Data.DataTable;

namespace CovnerToSystem.AppCode
{
    public class ConverTo
    {
        #region "图片分辨率定义"

        /// <summary>
        /// Multiplier on a base of 56: ConvertPDF2Image renders at 56 times the member's value, so
        /// Six gives 336.
        /// </summary>
        public enum Definition
        {
            /// <summary>
            /// 分辨率 56
            /// </summary>
            One = 1,
            /// <summary>
            /// 分辨率 112
            /// </summary>
            Two,
            /// <summary>
            /// 分辨率 168
            /// </summary>
            Three,
            /// <summary>
            /// 分辨率 224
            /// </summary>
            Four,
            /// <summary>
            /// 分辨率 280
            /// </summary>
            Five,
            /// <summary>
            /// 分辨率 336
            /// </summary>
            Six,
            /// <summary>
            /// 分辨率 392
            /// </summary>
            Seven,
            /// <summary>
            /// 分辨率 448
            /// </summary>
            Eight,
            /// <summary>
            /// 分辨率 504
            /// </summary>
            Nine,
            /// <summary>
            /// 分辨率 560
            /// </summary>
            Ten

        }


        #endregion





        public ConverTo()
        {
        }



        /// <summary>
        /// Returns an OpenFileDialog filter made of label|pattern pairs for the conversion code.
        /// Any unmatched code, including P2W, P2E, P2I and null, gets the PDF filter, because those
        /// conversions all start from a PDF.
        /// </summary>
        public string getFileFilter(string ConverType)
        {
            string FileFilter = "";
            if (ConverType == "W2P")
            {
                FileFilter = "word文件|*.doc;*.docx";
            }
            else if (ConverType == "E2P")
            {
                FileFilter = "Excel文件|*.xls;*.xlsx";
            }
            else if (ConverType == "I2P")
            {
                FileFilter = "jpg文件 (*.jpg)|*.jpg|bmp文件 (*.bmp)|*.bmp";
            }
            else if (ConverType == "Ppt2P")
            {
                FileFilter = "PPT文件|*.ppt;";
            }
            else
            {
                FileFilter = "PDF文件 (*.pdf)|*.pdf";
            }
            return FileFilter;
        }



        private string _srcfileName;

        public string SrcFileName
        {
            get { return _srcfileName; }
            set { _srcfileName = value; }
        }
        /// <summary>
        /// Length of the source file in bytes, kept as text.
        /// </summary>
        private string _srcFileSize;

        public string SrcFileSize
        {
            get { return _srcFileSize; }
            set { _srcFileSize = value; }
        }
        /// <summary>
        /// A count kept as text whose meaning follows the conversion code: pages for Word and PDF,
        /// worksheets for Excel, slides for PowerPoint, and empty for images.
        /// </summary>
        private string _srcFilePages;

        public string SrcFilePages
        {
            get { return _srcFilePages; }
            set { _srcFilePages = value; }
        }







        /// <summary>
        /// 获取要转换的文件的信息
        /// </summary>
        /// <param name="SrcFilePath"></param>
        public void getFileInfo(string SrcFilePath)
        {
            // FileInfo.Length throws when the path does not exist; nothing here catches it, so the
            // caller sees the exception before any property is set.
            FileInfo Fileinfo = new FileInfo(SrcFilePath);
            SrcFileSize = Fileinfo.Length.ToString();
            SrcFileName = SrcFilePath;
            // The branch comes from the shared Canshu.ConverId rather than a parameter, so that
            // value must hold the current code before this call. Any code other than W2P, E2P,
            // Ppt2P or I2P opens the file as a PDF.
            if (Canshu.ConverId == "W2P")
            {
                Aspose.Words.Document dc = new Aspose.Words.Document(SrcFilePath);
                SrcFilePages = dc.PageCount.ToString();
            }
            else if (Canshu.ConverId == "E2P")
            {
                Aspose.Cells.Workbook dc = new Aspose.Cells.Workbook(SrcFilePath);
                SrcFilePages = dc.Worksheets.Count.ToString();
            }
            else if (Canshu.ConverId == "Ppt2P")
            {

                Aspose.Slides.Presentation dc = new Aspose.Slides.Presentation(SrcFilePath);
                SrcFilePages = dc.Slides.Count.ToString();
                dc.Dispose();
            }
            else if (Canshu.ConverId == "I2P")
            {
                SrcFilePages = "";
            }
            else
            {
                Aspose.Pdf.Document dc = new Aspose.Pdf.Document(SrcFilePath);
                SrcFilePages = dc.Pages.Count.ToString();
                dc.Dispose();
            }
        }


        /// <summary>
        /// Runs one conversion and returns true once the chosen branch finishes; any exception from
        /// opening, rendering or saving is swallowed and becomes false. fileinfo[0] is the source
        /// path, fileinfo[2] the last page for P2I and fileinfo[4] the code. targetPath carries no
        /// extension, and each branch appends its own. An unmatched code writes nothing and still
        /// returns true.
        /// </summary>
        public bool ConverToMain(string[] fileinfo, string targetPath, List<string> listPath)
        {
            bool isRight = false;
            try
            {
                if (fileinfo[4] == "W2P")
                {
                    Aspose.Words.Document dc = new Aspose.Words.Document(fileinfo[0]);
                    dc.Save(targetPath + ".pdf", Aspose.Words.SaveFormat.Pdf);
                }
                else if (fileinfo[4] == "E2P")
                {
                    Aspose.Cells.Workbook dc = new Aspose.Cells.Workbook(fileinfo[0]);
                    dc.Save(targetPath + ".pdf", Aspose.Cells.SaveFormat.Pdf);
                }
                else if (fileinfo[4] == "I2P")
                {
                    // Builds the PDF from listPath rather than fileinfo[0], so the caller sets
                    // which images appear and in what order.
                    ExportDataIntoPDF(targetPath + ".pdf", listPath);
                }
                else if (fileinfo[4] == "Ppt2P")
                {
                    Aspose.Slides.Presentation dc = new Aspose.Slides.Presentation(fileinfo[0]);
                    dc.Save(targetPath + ".pdf", Aspose.Slides.Export.SaveFormat.Pdf);
                    dc.Dispose();
                }
                else if (fileinfo[4] == "P2W")
                {
                    Aspose.Pdf.Document dc = new Aspose.Pdf.Document(fileinfo[0]);
                    dc.Save(targetPath + ".doc", Aspose.Pdf.SaveFormat.Doc);
                    dc.Dispose();
                }
                else if (fileinfo[4] == "P2E")
                {
                    Aspose.Pdf.Document dc = new Aspose.Pdf.Document(fileinfo[0]);
                    Aspose.Pdf.ExcelSaveOptions excelSo = new Aspose.Pdf.ExcelSaveOptions();
                    dc.Save(targetPath + ".xls", excelSo);
                    dc.Dispose();
                }
                else if (fileinfo[4] == "P2I")
                {
                    // Keeps only the folder part with its trailing backslash, so C:\out\report
                    // becomes C:\out\. Without any backslash the folder is empty, and the
                    // conversion then fails and returns false.
                    string FilePathToSave = targetPath.Substring(0, targetPath.LastIndexOf("\\") + 1);
                    // Renders from page 1 to the page in fileinfo[2] at 336. A non-numeric
                    // fileinfo[2] makes int.Parse throw, which is caught above and returns false.
                    ConvertPDF2Image(fileinfo[0], FilePathToSave, "PdfToImage", 1, int.Parse(fileinfo[2]), ImageFormat.Jpeg, Definition.Six);
                }

                isRight = true;
            }
            catch (Exception)
            {
                isRight = false;

            }
            return isRight;
        }



        /// <summary>
        /// 将pdf 转换成图片
        /// </summary>
        public static void ConvertPDF2Image(string pdfInputPath, string imageOutputPath, string imageName, int startPageNum, int endPageNum, ImageFormat imageFormat, ConverTo.Definition definition)
        {
            // Opened before the page checks because the end page is clamped to its PageCount; the
            // finally block below disposes it once rendering starts.
            PDFFile pdfFile = PDFFile.Open(pdfInputPath);
            // Bitmap.Save hands the path to GDI+ as it is, so the "\\" that ConverToMain leaves
            // at its end must be this system's separator.
            imageOutputPath = imageOutputPath.Replace('\\', Path.DirectorySeparatorChar);
            //如果路径不存在则创建路径
            if (!Directory.Exists(imageOutputPath))
            {
                Directory.CreateDirectory(imageOutputPath);
            }
            //没有指定开始页则从第一页开始
            if (startPageNum <= 0)
            {
                startPageNum = 1;
            }
            //没有指定结束页则一直到文件最后一页           
            if ((endPageNum > pdfFile.PageCount))
            {
                endPageNum = pdfFile.PageCount;
            }
            //开始页大于结束页，则交换
            if (startPageNum > endPageNum)
            {
                int tempPageNum = startPageNum;
                startPageNum = endPageNum;
                endPageNum = tempPageNum;
            }

            try
            {
                // Both ends are inclusive and one-based, while GetPageImage takes a zero-based
                // index, hence i - 1. For a 10-page file, a request for 0 to 99 becomes 1 to 10,
                // and 5 to 2 is swapped to 2 to 5.
                for (int i = startPageNum; i <= endPageNum; i++)
                {
                    //56为每英尺的分辨率
                    Bitmap pageImage = pdfFile.GetPageImage(i - 1, 56 * (int)definition);
                    // The name joins the folder, imageName, the page number, a dot and the
                    // format's name. Page 3 as JPEG therefore becomes PdfToImage3.Jpeg, since
                    // ImageFormat.Jpeg.ToString() gives Jpeg.
                    pageImage.Save(imageOutputPath + imageName + i.ToString() + "." + imageFormat.ToString(), imageFormat);
                    pageImage.Dispose();//释放此 Image（在后面无法再使用此 Image，因为它的所有资源都被释放了）
                }
            }
            finally
            {
                pdfFile.Dispose();
            }
        }

        /// <summary>
        /// 将转换了的图片，执行 堆栈转换
        /// </summary>
        /// <param name="TargetpathName"></param>
        /// <param name="listPath"></param>
        public static void ExportDataIntoPDF(string TargetpathName, List<string> listPath)
        {
            // Created outside the try so the finally block can close it whatever happens.
            iTextSharp.text.Document document = new iTextSharp.text.Document();
            try
            {
                // FileMode.Create overwrites a PDF left by an earlier run into the same folder.
                iTextSharp.text.pdf.PdfWriter.GetInstance(document, new FileStream(TargetpathName, FileMode.Create));
                document.Open();
                // Adds one picture per path, in list order; an empty list gives a document with no
                // content added.
                for (int i = 0; i < listPath.Count; i++)
                {
                    System.Drawing.Image image = System.Drawing.Image.FromFile(listPath[i]);
                    System.Drawing.Image img;
                    // A source wider than 800 pixels goes through pubsysfun.GetThumbnail with 800
                    // and 600, and anything else with 400 and 300.
                    if (image.Width > 800)
                        img = pubsysfun.GetThumbnail((Bitmap)image, 800, 600);
                    else
                        img = pubsysfun.GetThumbnail((Bitmap)image, 400, 300);

                    iTextSharp.text.Image img0;
                    // The result is handed to iTextSharp as JPEG, whatever format the source file
                    // had.
                    img0 = iTextSharp.text.Image.GetInstance(img, System.Drawing.Imaging.ImageFormat.Jpeg);
                    // Both System.Drawing images are released before the next file is loaded, so
                    // only one source picture stays open at a time.
                    img.Dispose();
                    image.Dispose();
                    document.Add(img0);
                }
            }
            finally
            {
                // Close runs even after a failure inside the loop, so a partly built document is
                // still finished; the failure itself goes on to ConverToMain.
                document.Close();
            }
        }
    }
}
