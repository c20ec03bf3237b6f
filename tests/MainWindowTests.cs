/*
 * Opens a fresh, logged-out main window and checks its starting state: seven conversion buttons
 * captioned in order, the first highlighted, the username box inside the login panel, panel1
 * hosting a conversion form, and the shared conversion id set to W2P.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using control;
using Xunit;

namespace CovnerToSystem.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowOpensWithItsButtonsLoginPanelAndConversionScreen()
        {
            using (Frm_Main frm = Ui.MainWindow())
            {
                string[] captions = Enumerable.Range(1, 7).Select(i => Ui.Find<typeBtn>(frm, "typeBtn" + i).Lbtext).ToArray();
                Assert.Equal(new[] { "WORD转PDF", "PDF转WORD", "EXCEL转PDF", "PDF转EXCEL", "图片转PDF", "PDF转图片", "PPT转PDF" }, captions);
                // Compares ARGB values, since Color equality also compares names.
                Assert.Equal(Color.FromArgb(185, 211, 227).ToArgb(), Ui.Find<typeBtn>(frm, "typeBtn1").BackColor.ToArgb());
                Assert.True(Ui.Find<Panel>(frm, "pllogin").Controls.Contains(Ui.Find<TextBox>(frm, "txtUsername")));
                Assert.IsType<Frm_Conver>(Ui.Find<Panel>(frm, "panel1").Controls[0]);
                Assert.Equal("W2P", AppCode.Canshu.ConverId);
            }
        }
    }
}
