using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CovnerToSystem.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: finds controls by name, raises their events.
    /// </summary>
    static class Ui
    {
        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Raises an event through Control's own On... method, e.g. "OnClick".
        /// </summary>
        public static void Raise(Control c, string onEvent, EventArgs e = null)
        {
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e ?? EventArgs.Empty });
            Application.DoEvents();
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>
        /// A shown main window, logged out, with no remembered login.
        /// </summary>
        public static Frm_Main MainWindow()
        {
            File.Delete(LoginIni);
            AppCode.Canshu.LoginName = null;
            Frm_Main frm = new Frm_Main();
            frm.Show();
            Application.DoEvents();
            return frm;
        }

        public static string LoginIni
        {
            get { return Path.Combine(Application.StartupPath, "login.ini"); }
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "covner-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Makes a sample file with LibreOffice headless: soffice --convert-to format source.
        /// </summary>
        public static string Soffice(string source, string format, string infilter = null)
        {
            string dir = Path.GetDirectoryName(source);
            ProcessStartInfo psi = new ProcessStartInfo("soffice", "-env:UserInstallation=file://" + dir + "/profile --headless"
                + (infilter == null ? "" : " --infilter=" + infilter) + " --convert-to " + format + " --outdir " + dir + " " + source);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            using (Process p = Process.Start(psi))
            {
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
            }
            return Path.ChangeExtension(source, format.Split(':')[0]);
        }
    }
}
