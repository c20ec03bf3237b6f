// Part of the stand-ins in stubs/: runs the Debian programs (LibreOffice headless, poppler) that
// do their real work.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Stubs
{
    internal static class Tools
    {
        /// <summary>
        /// Runs a program and returns what it printed; throws when it fails.
        /// </summary>
        public static string Run(string fileName, string arguments)
        {
            ProcessStartInfo psi = new ProcessStartInfo(fileName, arguments);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.StandardOutputEncoding = Encoding.UTF8;
            using (Process p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new IOException(fileName + " failed with exit code " + p.ExitCode);
                return output;
            }
        }

        /// <summary>
        /// Converts source with soffice --convert-to format (after --infilter, where given) and
        /// puts the one file it makes at target.
        /// </summary>
        public static void Convert(string source, string format, string target, string infilter = null)
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                Run("soffice", "-env:UserInstallation=file://" + Path.Combine(Path.GetTempPath(), "covner_soffice")
                    + " --headless" + (infilter == null ? "" : " --infilter=" + infilter)
                    + " --convert-to " + format + " --outdir \"" + dir + "\" \"" + Path.GetFullPath(source) + "\"");
                string[] made = Directory.GetFiles(dir);
                if (made.Length != 1)
                    throw new IOException("LibreOffice could not convert " + source);
                File.Copy(made[0], target, true);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// The number of pages the file has once LibreOffice lays it out as PDF.
        /// </summary>
        public static int LaidOutPages(string source)
        {
            string pdf = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            try
            {
                Convert(source, "pdf", pdf);
                return PdfSharp.Pdf.IO.PdfReader.Open(pdf, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import).PageCount;
            }
            finally
            {
                File.Delete(pdf);
            }
        }
    }
}
