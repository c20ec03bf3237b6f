// Stand-in for iTextSharp 5, which is not served here (its LGPL port takes SkiaSharp bitmaps).
// Document writes each added image onto an A4 page of its own, scaled down to fit within the
// margins where it is larger, through PDFsharp into the stream that PdfWriter gives it.
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace iTextSharp.text
{
    public class Document
    {
        private const double PageWidth = 595, PageHeight = 842, Margin = 36;
        private readonly List<Image> images = new List<Image>();
        internal Stream output;
        private bool opened;

        public void Open()
        {
            opened = true;
        }

        public bool Add(Image image)
        {
            images.Add(image);
            return true;
        }

        public void Close()
        {
            if (!opened)
                return;
            opened = false;
            using (PdfDocument pdf = new PdfDocument())
            {
                foreach (Image image in images)
                {
                    PdfPage page = pdf.AddPage();
                    page.Width = XUnit.FromPoint(PageWidth);
                    page.Height = XUnit.FromPoint(PageHeight);
                    double scale = Math.Min(1, Math.Min((PageWidth - 2 * Margin) / image.Width, (PageHeight - 2 * Margin) / image.Height));
                    using (XGraphics gfx = XGraphics.FromPdfPage(page))
                    using (XImage ximage = XImage.FromStream(new MemoryStream(image.Data)))
                    {
                        gfx.DrawImage(ximage, Margin, Margin, image.Width * scale, image.Height * scale);
                    }
                }
                pdf.Save(output, true);
            }
        }
    }

    public class Image
    {
        internal byte[] Data;
        internal double Width, Height;

        /// <summary>
        /// The image encoded in the given format; a pixel stands for a point, as at 72 dpi.
        /// </summary>
        public static Image GetInstance(System.Drawing.Image image, ImageFormat format)
        {
            MemoryStream ms = new MemoryStream();
            image.Save(ms, format);
            return new Image { Data = ms.ToArray(), Width = image.Width, Height = image.Height };
        }
    }
}

namespace iTextSharp.text.pdf
{
    public class PdfWriter
    {
        public static PdfWriter GetInstance(Document document, Stream os)
        {
            document.output = os;
            return new PdfWriter();
        }
    }
}
