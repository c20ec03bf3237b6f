using System;
using System.Drawing;
using System.Windows.Forms;

namespace control
{
    /// <summary>
    /// 半透明遮罩层: paints BackColor at Alpha over what lies beneath it when TransparentBG is
    /// true, and solid BackColor otherwise.
    /// </summary>
    public class MyOpaqueLayer : Control
    {
        private int _alpha = 125;
        public int Alpha
        {
            get { return _alpha; }
            set { _alpha = value; this.Invalidate(); }
        }
        private bool _transparentBG = true;
        public bool TransparentBG
        {
            get { return _transparentBG; }
            set { _transparentBG = value; this.Invalidate(); }
        }
        public MyOpaqueLayer()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
        }
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (!_transparentBG || Parent == null)
            {
                base.OnPaintBackground(e);
                return;
            }
            // What lies beneath: the first opaque colour up the parents, the parent's background,
            // then the controls behind this one.
            Control p = Parent;
            while (p.BackColor.A < 255 && p.Parent != null)
                p = p.Parent;
            e.Graphics.Clear(p.BackColor);
            ButtonRenderer.DrawParentBackground(e.Graphics, ClientRectangle, this);
            for (int i = Parent.Controls.Count - 1; i > Parent.Controls.GetChildIndex(this); i--)
            {
                Control c = Parent.Controls[i];
                if (!c.Visible || !c.Bounds.IntersectsWith(Bounds))
                    continue;
                using (Bitmap bmp = new Bitmap(c.Width, c.Height))
                {
                    c.DrawToBitmap(bmp, new Rectangle(Point.Empty, c.Size));
                    e.Graphics.DrawImage(bmp, c.Left - Left, c.Top - Top);
                }
            }
        }
        /// <summary>
        /// Under Mono a leave arrives as soon as the layer is shown under the pointer; a leave
        /// while the pointer is still over the layer is not passed on.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            if (!ClientRectangle.Contains(PointToClient(Cursor.Position)))
                base.OnMouseLeave(e);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(_transparentBG ? _alpha : 255, BackColor)))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }
    }
}
