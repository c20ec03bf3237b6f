// Stand-in for Aspose.Slides, a paid library that is not served here. It opens a .ppt, counts
// the slide records in its PowerPoint Document stream, and saves it as PDF through LibreOffice
// headless.
using System;
using System.IO;
using OpenMcdf;

namespace Aspose.Slides
{
    public class SlideCollection
    {
        public int Count { get; internal set; }
    }

    public class Presentation : IDisposable
    {
        private const int RT_Slide = 0x03EE;
        private readonly string fileName;

        public Presentation(string fileName)
        {
            this.fileName = fileName;
            Slides = new SlideCollection();
            using (RootStorage root = RootStorage.OpenRead(fileName))
            using (Stream stream = root.OpenStream("PowerPoint Document"))
            {
                // Top-level records: 2 bytes version and instance, 2 bytes type, 4 bytes length.
                byte[] header = new byte[8];
                while (stream.Read(header, 0, 8) == 8)
                {
                    if (BitConverter.ToUInt16(header, 2) == RT_Slide)
                        Slides.Count++;
                    stream.Seek(BitConverter.ToUInt32(header, 4), SeekOrigin.Current);
                }
            }
        }

        public SlideCollection Slides { get; private set; }

        public void Save(string fileName, Export.SaveFormat format)
        {
            Stubs.Tools.Convert(this.fileName, "pdf", fileName);
        }

        /// <summary>
        /// Nothing is held open: the file is read in the constructor and again by Save.
        /// </summary>
        public void Dispose()
        {
        }
    }
}

namespace Aspose.Slides.Export
{
    public enum SaveFormat
    {
        Pdf
    }
}
