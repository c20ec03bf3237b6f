/*
 * A WinForms button made of an icon, a text label and a semi-transparent overlay that appears on
 * hover. The public properties only store values in backing fields; typeBtn_Load later applies
 * them, sizes the picture and label, and fits the control's width to them. Properties must
 * therefore be set before Load runs for them to take effect. Hovering over the control, label or
 * picture shows the overlay, and leaving the overlay hides it. Clicking the overlay raises
 * AddClick with the stored caption.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace control
{
    public partial class typeBtn : UserControl
    {
        public typeBtn()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Picture width used by Load; it defaults to 0, so the icon gets no width unless this is
        /// set first.
        /// </summary>
        private int _pwidth;
        public int PWidth
        {
            get
            {
                return _pwidth;
            }

            set
            {
                _pwidth = value;
                this.Invalidate();
            }
        }
        private int _pheight;
        public int PHeight
        {
            get
            {
                return _pheight;
            }

            set
            {
                _pheight = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Target height that Load applies to the control; it is also the basis for the vertical
        /// centering and font scaling.
        /// </summary>
        private int _BtHeight=33;
        public int BtHeight
        {
            get
            {
                // Returns the current control height, not _BtHeight, so a set value reads back
                // only after Load has applied it.
                return this.Height;
            }

            set
            {
                _BtHeight = value;
                this.Invalidate();
            }
        }
        private Bitmap _img1;
        public Bitmap Img1
        {
            get
            {
                return  (Bitmap)pic1.Image;
            }

            set
            {
                _img1 = value;
                this.Invalidate();
            }
        }
        private Color _bg_color = Color.Transparent;
        public Color Bg_Color
        {
            get
            {
                return this.BackColor;
            }

            set
            {
                _bg_color = value;
                this.Invalidate();
            }
        }
        private Color _img2_color;
        public Color Img2_Color
        {
            get
            {
                return this.myop.BackColor;
            }

            set
            {
                _img2_color = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Write-only: Load reads this field as the label's text color.
        /// </summary>
        private Color _lbtxtcl = Color.FromArgb(35, 117, 180);
        public Color Lbtxtcl
        {
           
            set
            {
                _lbtxtcl = value;
                this.Invalidate();
            }
        }
        private string _lbtext = "大类";
        public string Lbtext
        {
            get
            {
                return this.lbtxt.Text;
            }

            set
            {
                _lbtext = value;
                this.Invalidate();
            }
        }
        private bool _isshow;
        public bool Isshow
        {
            get
            {
                return this.myop.Visible;
            }
            set
            {
                _isshow = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Load applies the stored fields in order: height, icon, label, width, overlay. Each
        /// layout step depends on the one before it.
        /// </summary>
        public void typeBtn_Load(object sender, EventArgs e)
        {
            this.Height = _BtHeight;
            pic1.Size = new Size { Width = _pwidth, Height = _pheight };
            // Centers the icon vertically; for example, a height of 33 and an icon height of 20
            // give Top = (33 - 20) / 2 = 6.
            this.pic1.Top = (_BtHeight - this.pic1.Height) / 2;
            this.pic1.Left =10;
            this.pic1.BackgroundImage = _img1;
            this.pic1.BackgroundImageLayout = ImageLayout.Stretch;
            this.lbtxt.Text = _lbtext;
            this.lbtxt.ForeColor = _lbtxtcl;
            // Scales the font from 10.5 at a height of 33. At 33, Math.Round(10.5) uses
            // round-half-to-even and gives 10; at 66 it gives 21.
            this.lbtxt.Font = new Font("微软雅黑", (int)Math.Round((10.5 * (_BtHeight / 33.0)), 0), FontStyle.Regular);
            this.lbtxt.Top = (_BtHeight - this.lbtxt.Height) / 2;
            this.lbtxt.Left = this.pic1.Left + this.pic1.Width + 5;
            // The width comes from the label's auto-sized width, so the text must be set before
            // this line.
            this.Width = this.lbtxt.Left + this.lbtxt.Width + 5;
            // The overlay covers the whole control, so leaving it means leaving the button.
            this.myop.Size = this.Size;
            this.myop.Location = new Point(0, 0);
            this.myop.BackColor = _img2_color;
            this.BackColor = _bg_color;
            this.myop.Visible = _isshow;

        }
        //按钮点击事件
        public delegate void ButtonClick(object sender, EventArgs e,string btntext,int flag);
        private ButtonClick _buttonClick;
        //添加按钮点击事件（外面的除了调用函数外还可以调用按钮点击事件）
        public event ButtonClick AddClick
        {
            add { _buttonClick += value; }
            remove { _buttonClick -= value; }
        }

        private void myop_Click(object sender, EventArgs e)
        {
            if (_buttonClick != null)
            {
                // Passes the stored caption and a fixed flag of 0 to each subscriber.
                _buttonClick.Invoke(sender, e,this._lbtext,0);
            }
            this.myop.Visible = true;
        }
 

        private void typeBtn_MouseEnter(object sender, EventArgs e)
        {
            this.myop.Visible = true;
           
        }

        private void lbtxt_MouseEnter(object sender, EventArgs e)
        {
            // The child controls receive their own MouseEnter events, so each one forwards to
            // typeBtn_MouseEnter to show the overlay.
            typeBtn_MouseEnter(sender, e);
        }

        private void pic1_MouseEnter(object sender, EventArgs e)
        {
            typeBtn_MouseEnter(sender, e);
        }

        private void myop_MouseLeave(object sender, EventArgs e)
        {
            this.myop.Visible = false;
        }
    }
}
