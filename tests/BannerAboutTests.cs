/*
 * Checks the main window's banner and about box. The banner image is 468 pixels wide with the
 * configured AppCode.Canshu.url and 489 wide when that url points at a missing folder. The about
 * form opens from the context menu and closes from its OK button.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CovnerToSystem.Tests
{
    public class BannerAboutTests
    {
        [Fact]
        public void BannerShowsTheAdvertFromTheSite()
        {
            using (Frm_Main frm = Ui.MainWindow())
                Assert.Equal(468, Ui.Find<PictureBox>(frm, "pctadver").Image.Width);
        }

        [Fact]
        public void BannerFallsBackToTheBuiltInOneWhenTheAdvertIsMissing()
        {
            string url = AppCode.Canshu.url;
            // The url is static and shared by every test, so the finally block puts it back even
            // when the assertion fails.
            AppCode.Canshu.url = url + "missing/";
            try
            {
                using (Frm_Main frm = Ui.MainWindow())
                    Assert.Equal(489, Ui.Find<PictureBox>(frm, "pctadver").Image.Width);
            }
            finally
            {
                AppCode.Canshu.url = url;
            }
        }

        [Fact]
        public void AboutOpensFromTheMenuAndItsButtonClosesIt()
        {
            using (Frm_Main frm = Ui.MainWindow())
            {
                Assert.Equal("客服QQ 800012345", Ui.Find<Label>(frm, "label4").Text);
                // Clicking this layer opens the context menu, and the about item is then clicked
                // on that menu.
                Ui.Raise(Ui.Find<control.MyOpaqueLayer>(frm, "mabouts"), "OnClick");
                Ui.Field<ContextMenuStrip>(frm, "contextMenuStrip1").Items.Cast<ToolStripItem>().Single(i => i.Text == "关于").PerformClick();
                Frm_About about = Application.OpenForms.OfType<Frm_About>().Single();
                Assert.Equal(new[] { "转换大师-转换宝", "版本：1.0.0.0", "官网：http://127.0.0.1:8089/", "客服QQ：800012345" },
                    new[] { "lbName", "lbVersion", "lbUrl", "lbQQ" }.Select(n => Ui.Find<Label>(about, n).Text));
                Ui.Raise(Ui.Find<Button>(about, "btnOk"), "OnClick");
                Assert.Empty(Application.OpenForms.OfType<Frm_About>());
            }
        }
    }
}
