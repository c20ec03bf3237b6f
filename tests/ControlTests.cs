/*
 * Exercises the custom controls on the main window. It covers the hover overlays on the conversion
 * and window buttons, and the highlight that marks the chosen conversion and writes its code into
 * AppCode.Canshu.ConverId. It also covers MyOpaqueLayer's painting, and dragging and minimising
 * the window. Events are raised straight on the controls through Ui.Raise, so no real pointer
 * input is needed.
 */
using System.Drawing;
using System.Windows.Forms;
using control;
using Xunit;

namespace CovnerToSystem.Tests
{
    public class ControlTests
    {
        [Fact]
        public void EnteringAButtonsCaptionOrIconShowsItsOverlayAndLeavingHidesIt()
        {
            using (Frm_Main frm = Ui.MainWindow())
            {
                typeBtn bt = Ui.Find<typeBtn>(frm, "typeBtn3");
                MyOpaqueLayer myop = Ui.Find<MyOpaqueLayer>(bt, "myop");
                // The pointer is parked at the screen corner so that MyOpaqueLayer.OnMouseLeave,
                // which drops a leave while the pointer is over the layer, lets the raised leave
                // through.
                Cursor.Position = new Point(0, 0);
                foreach (string part in new[] { "lbtxt", "pic1" })
                {
                    Ui.Raise(Ui.Find<Control>(bt, part), "OnMouseEnter");
                    Assert.True(myop.Visible, part);
                    Ui.Raise(myop, "OnMouseLeave");
                    Assert.False(myop.Visible, part);
                }
            }
        }

        [Fact]
        public void EachConversionButtonTakesTheHighlightAndSetsItsCode()
        {
            string[] codes = { "W2P", "P2W", "E2P", "P2E", "I2P", "P2I", "Ppt2P" };
            using (Frm_Main frm = Ui.MainWindow())
            {
                // Buttons are clicked from 7 down to 1, so each click has to move the highlight
                // off the one before it; for example, clicking 6 after 7 must clear 7's colour.
                for (int i = 7; i >= 1; i--)
                {
                    Ui.Raise(Ui.Find<MyOpaqueLayer>(Ui.Find<typeBtn>(frm, "typeBtn" + i), "myop"), "OnClick");
                    Assert.Equal(codes[i - 1], AppCode.Canshu.ConverId);
                    for (int j = 1; j <= 7; j++)
                    {
                        Color expected = j == i ? Color.FromArgb(185, 211, 227) : Color.Transparent;
                        Assert.Equal(expected.ToArgb(), Ui.Find<typeBtn>(frm, "typeBtn" + j).BackColor.ToArgb());
                    }
                }
            }
        }

        [Fact]
        public void OverlayPaintsItsColourAtAlphaOverWhatLiesBeneathOrSolid()
        {
            using (Panel panel = new Panel { BackColor = Color.White, Size = new Size(40, 20) })
            using (MyOpaqueLayer layer = new MyOpaqueLayer { BackColor = Color.Black, Alpha = 100, Size = new Size(40, 20) })
            using (Bitmap bmp = new Bitmap(40, 20))
            {
                panel.Controls.Add(layer);
                layer.DrawToBitmap(bmp, new Rectangle(0, 0, 40, 20));
                // With the white panel beneath, OnPaintBackground clears to white and OnPaint
                // fills black at alpha 100, which blends to 255 - 100 = 155 in each channel at the
                // centre pixel.
                Assert.Equal(255 - 100, bmp.GetPixel(20, 10).R);
                // With TransparentBG off, OnPaint fills at alpha 255, so the pixel is plain black.
                layer.TransparentBG = false;
                layer.DrawToBitmap(bmp, new Rectangle(0, 0, 40, 20));
                Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(20, 10).ToArgb());
            }
        }

        [Fact]
        public void WindowButtonsShowOnHoverAndMenuDragAndMinimizeWork()
        {
            using (Frm_Main frm = Ui.MainWindow())
            {
                Cursor.Position = new Point(0, 0);
                foreach (string[] pair in new[] { new[] { "ptabout", "mabouts" }, new[] { "pictureBox9", "btmin" }, new[] { "pictureBox11", "btclose" } })
                {
                    MyOpaqueLayer layer = Ui.Find<MyOpaqueLayer>(frm, pair[1]);
                    Ui.Raise(Ui.Find<PictureBox>(frm, pair[0]), "OnMouseEnter");
                    Assert.True(layer.Visible, pair[1]);
                    Ui.Raise(layer, "OnMouseLeave");
                    Assert.False(layer.Visible, pair[1]);
                }
                Ui.Raise(Ui.Find<MyOpaqueLayer>(frm, "mabouts"), "OnClick");
                ContextMenuStrip menu = Ui.Field<ContextMenuStrip>(frm, "contextMenuStrip1");
                Assert.True(menu.Visible);
                menu.Close();
                // The drag handler calls user32's ReleaseCapture and SendMessage.
                Ui.Raise(Ui.Find<Panel>(frm, "pltop"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Ui.Raise(Ui.Find<MyOpaqueLayer>(frm, "btmin"), "OnClick");
                // Minimising may only take effect once messages are pumped, so the loop waits up
                // to 40 × 50 ms = 2 s before asserting.
                for (int wait = 0; wait < 40 && frm.WindowState != FormWindowState.Minimized; wait++)
                {
                    System.Threading.Thread.Sleep(50);
                    Application.DoEvents();
                }
                Assert.Equal(FormWindowState.Minimized, frm.WindowState);
            }
        }
    }
}
