/*
 * Runs the borderless main window. It draws its own border and caption strip, lets the user drag
 * the window by the top panel, logo or banner, and reveals minimize, close and about overlays when
 * the pointer enters the matching icons. On load, getAdver picks the banner image; then frm_ini
 * styles the seven conversion buttons and calls load_frm, which embeds a Frm_Conver in panel1 and
 * tries a silent login from login.ini. The buttons and the login share state through the static
 * AppCode.Canshu fields: each button click writes ConverId, and loginStateContrl reads LoginName,
 * IsvalidUser and EndTime once a login call returns an empty message.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Text;
namespace CovnerToSystem
{
    public partial class Frm_Main : Form
    {
        [DllImport("user32.dll")]
        private static extern bool AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags);

        /// <summary>
        /// AW_CENTER with AW_HIDE makes AnimateWindow collapse the window toward its centre while
        /// hiding it; the close handler runs this just before it ends the process.
        /// </summary>
        public const Int32 AW_CENTER = 0x00000010;
        public const Int32 AW_HIDE = 0x00010000;
        /// <summary>
        /// Shared helper used here to read and write login.ini, to handle the conversion buttons'
        /// clicks and to fetch the banner image from a URL.
        /// </summary>
        private AppCode.pubsysfun ps = new AppCode.pubsysfun();
        /// <summary>
        /// Data access object whose GetList_Adver supplies the banner row in getAdver.
        /// </summary>
        BLL.member bll = new BLL.member();
        public Frm_Main()
        {
            InitializeComponent();
        }

        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImportAttribute("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        /// <summary>
        /// Together with SC_MOVE and HTCAPTION below, this sends the system move command: 0xF010 |
        /// 0x0002 = 0xF012.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x0112;
        //设置表单为不可调整大小
        private const int WS_CLIPCHILDREN = 0x02000000;
        private const int WS_MINIMIZEBOX = 0x00020000;
        private const int WS_MAXIMIZEBOX = 0x00010000;
        private const int WS_SYSMENU = 0x00080000;
        private const int CS_DBLCLKS = 0x8;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;
        //鼠标事件
        private void Frm_Main_MouseDown(object sender, MouseEventArgs e)
        {
            //拖动事件
            ReleaseCapture();
            // SC_MOVE | HTCAPTION makes Windows drag the window as if its caption were grabbed.
            // The mouse capture must be released first, or the system move loop never gets the
            // mouse.
            SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE | HTCAPTION, 0);
        }

        /// <summary>
        /// The top panel, banner and logo each forward MouseDown here, so grabbing any of them
        /// drags the window. Controls placed on top of them, such as the login fields, do not pass
        /// their mouse events on.
        /// </summary>
        private void pltop_MouseDown(object sender, MouseEventArgs e)
        {
            Frm_Main_MouseDown(sender, e);
        }
        private void pctadver_MouseDown(object sender, MouseEventArgs e)
        {
            Frm_Main_MouseDown(sender, e);
        }
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            Frm_Main_MouseDown(sender, e);
        }
        /// <summary>
        /// Builds a path to a file in a Resources folder three levels above the executable's
        /// folder.
        /// </summary>
        private string fPath(string fileName)
        {
            string dir = Application.StartupPath + "../../../";
            // This sets the current directory for the whole process, so every later relative path
            // resolves from there.
            System.IO.Directory.SetCurrentDirectory(dir);
            string path = System.IO.Directory.GetCurrentDirectory() + "/Resources/" + fileName;
            return path;
        }
        private void MouseStyle(string CursorStyle)
        {
            // Loads the named image through fPath, turns it into an icon handle and uses that as
            // the form's cursor; a missing file makes Image.FromFile throw.
            Image img = Image.FromFile(fPath(CursorStyle));
            Bitmap bmp = new Bitmap(img);
            IntPtr hicon = bmp.GetHicon();
            Cursor cur = new Cursor(hicon);
            this.Cursor = cur;
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // The window style is replaced, not extended. Without a caption or sizing frame
                // the form stays borderless and cannot be resized, while WS_SYSMENU and
                // WS_MINIMIZEBOX let the taskbar minimize and restore it.
                cp.Style = WS_CLIPCHILDREN | WS_MINIMIZEBOX | WS_SYSMENU;
                // The class style is replaced too, keeping only double-click notifications.
                cp.ClassStyle = CS_DBLCLKS;
                return cp;
            }
        }
        private void btmin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// Each caption icon reveals an overlay at the same spot when the pointer enters. The
        /// overlay then takes the click and hides itself on its own MouseLeave. The minimize pair
        /// sits at (37, 2), close at (67, 2) and about at (7, 2).
        /// </summary>
        private void pictureBox9_MouseEnter(object sender, EventArgs e)
        {
            //最小化
            this.btmin.Visible = true;
        }

        private void btmin_MouseLeave(object sender, EventArgs e)
        {
            this.btmin.Visible = false;
        }

        private void pictureBox11_MouseEnter(object sender, EventArgs e)
        {
            this.btclose.Visible = true;
        }

        private void btclose_Click(object sender, EventArgs e)
        {
            // The hide animation runs for 100 ms, then the process is killed outright, so
            // FormClosing, FormClosed and other shutdown code do not run.
            AnimateWindow(this.Handle, 100, AW_CENTER | AW_HIDE);
            Process thisProc = Process.GetCurrentProcess();
            if (thisProc != null)
            {
                thisProc.Kill();
            }
        }

        private void btclose_MouseLeave(object sender, EventArgs e)
        {
            this.btclose.Visible = false;
        }

        private void ptabout_MouseEnter(object sender, EventArgs e)
        {
            this.mabouts.Visible = true;
        }

        private void mabouts_Click(object sender, EventArgs e)
        {
            // Opens the register, about and website menu at (0, 25) relative to the 23-pixel-high
            // overlay, so it drops just below it.
            this.contextMenuStrip1.Show(this.mabouts, new Point(0, 25));
        }

        private void mabouts_MouseLeave(object sender, EventArgs e)
        {
            this.mabouts.Visible = false;
        }

        private void frm_ini(object sender, EventArgs e)
        {
            // Pins the caption button strip to the right edge: with the 800-pixel-wide form and
            // the 99-pixel strip, Left becomes 701.
            panel3.Left = this.Width -panel3.Width;
            //按钮数据
            Color btClr=Color.FromArgb(183,208,225);
            // typeBtn_Load is called on each button only after its image, text, Img2_Color and
            // 43x31 image size are assigned. typeBtn1 alone also gets Bg_Color here; the others
            // keep the designer's Transparent.
            typeBtn1.Img1 = Properties.Resources.w2p;
            typeBtn1.Img2_Color = btClr;
            typeBtn1.Lbtext = "WORD转PDF";
            typeBtn1.PHeight = 31;
            typeBtn1.PWidth = 43;
            typeBtn1.Bg_Color = Color.FromArgb(185, 211, 227);
            typeBtn1.typeBtn_Load(sender, e);

            typeBtn2.Img1 = Properties.Resources.p2w;
            typeBtn2.Img2_Color = btClr;
            typeBtn2.Lbtext = "PDF转WORD";
            typeBtn2.PHeight = 31;
            typeBtn2.PWidth = 43;
            typeBtn2.typeBtn_Load(sender, e);

            typeBtn3.Img1 = Properties.Resources.e2p;
            typeBtn3.Img2_Color = btClr;
            typeBtn3.Lbtext = "EXCEL转PDF";
            typeBtn3.PHeight = 31;
            typeBtn3.PWidth = 43;
            typeBtn3.typeBtn_Load(sender, e); typeBtn4.Img1 = Properties.Resources.p2w;
            typeBtn4.Img2_Color = btClr;
            typeBtn4.Lbtext = "PDF转EXCEL";
            typeBtn4.PHeight = 31;
            typeBtn4.PWidth = 43;
            typeBtn4.typeBtn_Load(sender, e);

            typeBtn5.Img1 = Properties.Resources.i2p;
            typeBtn5.Img2_Color = btClr;
            typeBtn5.Lbtext = "图片转PDF";
            typeBtn5.PHeight = 31;
            typeBtn5.PWidth = 43;
            typeBtn5.typeBtn_Load(sender, e);

            typeBtn6.Img1 = Properties.Resources.p2w;
            typeBtn6.Img2_Color = btClr;
            typeBtn6.Lbtext = "PDF转图片";
            typeBtn6.PHeight = 31;
            typeBtn6.PWidth = 43;
            typeBtn6.typeBtn_Load(sender, e);

            typeBtn7.Img1 = Properties.Resources.ppt2p;
            typeBtn7.Img2_Color = btClr;
            typeBtn7.Lbtext = "PPT转PDF";
            typeBtn7.PHeight = 31;
            typeBtn7.PWidth = 43;
            typeBtn7.typeBtn_Load(sender, e);

            // Appends Canshu.qqinfo to the label's designer text "客服QQ ", whose trailing space
            // separates the two.
            label4.Text = label4.Text + AppCode.Canshu.qqinfo;
      
            load_frm();
        }
        private void Frm_Main_Load(object sender, EventArgs e)
        {
            // The banner is chosen before the buttons and the embedded page are set up. Both steps
            // run synchronously inside Load, before the form is first shown.
            getAdver();
            frm_ini(sender,e);
        }

        private void Frm_Main_Paint(object sender, PaintEventArgs e)
        {          
            // DrawRectangle covers width+1 by height+1 pixels, so subtracting 1 keeps the line
            // inside the form: for 800x580 it spans x 0–799 and y 0–579. The form's 1-pixel
            // Padding keeps the docked panels off that line.
            Pen myPen = new Pen(Color.FromArgb(33, 99, 148));
            e.Graphics.DrawRectangle(myPen, 0, 0, this.Width - 1, this.Height - 1);
            myPen.Dispose();
        }
        private void load_frm()
        {
            //打开Frm_Conver
            this.panel1.Controls.Clear();
            // Frm_Conver is hosted as a child control: TopLevel must be false before it can go
            // into panel1, and the Clear above drops any copy hosted earlier.
            Frm_Conver frm = new Frm_Conver();
            frm.TopLevel = false;
            frm.Visible = true;
            frm.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(frm);

            // Resets the selected conversion to W2P, the code typeBtn1's handler also sets.
            AppCode.Canshu.ConverId = "W2P";

            // login.ini holds "username,protectedPassword"; line breaks are stripped before
            // splitting. Base64 has no commas, so the split never cuts the stored password itself.
            // Auto-login goes ahead only if both parts are non-empty and userlg returns an empty
            // message.
            string loginstr = ps.readtxt(Application.StartupPath + "\\login.ini").Replace("\r\n", "");
            if (loginstr != "")
            {
                if (loginstr.Split(',').Length > 1)
                {
                    string username = loginstr.Split(',')[0];
                    string pwd = UnprotectPwd(loginstr.Split(',')[1]);
                    if (username != "" && pwd != "")
                    {
                        string Msg = AppCode.UserInfo.userlg(username, pwd);

                        if (Msg == "")
                        {
                            loginStateContrl();
                          
                        }
                    }
                }                
            }
           
        }        
        /// <summary>
        /// Every conversion handler has the same shape: ps.bt_change receives the form, the clicked
        /// button and its text, then the shared ConverId is set to that button's code (W2P, P2W,
        /// E2P, P2E, I2P, P2I or Ppt2P).
        /// </summary>
        private void btnW2P_AddClick(object sender, EventArgs e,string btntext,int flag)
        {
            ps.bt_change(this, sender, e, btntext);
            AppCode.Canshu.ConverId = "W2P";
        }

        private void btnP2W_AddClick(object sender, EventArgs e, string btntext, int flag)
        {
            ps.bt_change(this, sender, e, btntext);
            AppCode.Canshu.ConverId = "P2W";
        }

        private void typeBtn3_AddClick(object sender, EventArgs e, string btntext, int flag)
        {
            ps.bt_change(this, sender, e, btntext);
            AppCode.Canshu.ConverId = "E2P";
        }

        private void typeBtn4_AddClick(object sender, EventArgs e, string btntext, int flag)
        {
            ps.bt_change(this, sender, e, btntext);
            AppCode.Canshu.ConverId = "P2E";
        }

        private void typeBtn5_AddClick(object sender, EventArgs e, string btntext, int flag)
        {
            ps.bt_change(this, sender, e, btntext);
            AppCode.Canshu.ConverId = "I2P";
        }

        private void typeBtn6_AddClick(object sender, EventArgs e, string btntext, int flag)
        {
            ps.bt_change(this, sender, e, btntext);
            AppCode.Canshu.ConverId = "P2I";
        }

        private void typeBtn7_AddClick(object sender, EventArgs e, string btntext, int flag)
        {
            ps.bt_change(this, sender, e, btntext);
            AppCode.Canshu.ConverId = "Ppt2P";
        }
        private void lblogin_Click(object sender, EventArgs e)
        {
            //登入
            // The connectivity check runs before credentials are sent, so an offline user gets a
            // network message rather than a login error.
            if (!AppCode.UserInfo.isconnect())
            {
                MessageBox.Show("网络连接失败，请检查网格连接");
                return;
            }
           // Both inputs are trimmed, so leading or trailing spaces in a password are never sent.
           string username= txtUsername.Text.Trim();
           string pwd = txtPwd.Text.Trim();                 
            // An empty message means success; any other message is shown as is and nothing is
            // saved.
            string Msg= AppCode.UserInfo.userlg(username,pwd);
            if(Msg!="")
                MessageBox.Show(Msg);
            else
            {
                //暂存用户名密码
                ps.writeFile(username + "," + ProtectPwd(pwd), Application.StartupPath + "\\login.ini");
                // The credentials are saved before the panel is rebuilt, and load_frm reads the
                // same login.ini on the next start.
                loginStateContrl();
            }
        }
        /// <summary>
        /// Encrypts the password with Windows DPAPI in CurrentUser scope, so only the same Windows
        /// user can decrypt it; Base64 turns the bytes into text that fits the comma-separated
        /// line.
        /// </summary>
        private static string ProtectPwd(string pwd)
        {
            byte[] data = ProtectedData.Protect(Encoding.UTF8.GetBytes(pwd), null, DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(data);
        }
        private static string UnprotectPwd(string stored)
        {
            try
            {
                byte[] data = ProtectedData.Unprotect(Convert.FromBase64String(stored), null, DataProtectionScope.CurrentUser);
                return Encoding.UTF8.GetString(data);
            }
            catch (FormatException)
            {
                // Text that is not Base64, or that this user cannot decrypt, is returned unchanged
                // and used as a plain password. For example, a stored "abc" fails Base64 decoding
                // and logs in with "abc".
                return stored;
            }
            catch (CryptographicException)
            {
                return stored;
            }
        }
        public void loginStateContrl()
        {
            // Does nothing while LoginName is empty or null, leaving the account and password
            // fields in place; otherwise those fields are removed and replaced by labels.
            if (AppCode.Canshu.LoginName != "" && AppCode.Canshu.LoginName != null)
            {
                this.pllogin.Controls.Clear();
                //Lable  尊敬的
                Label lbwel = new Label();
                lbwel.AutoSize = true;
                lbwel.Text = "尊敬的";
                lbwel.ForeColor = System.Drawing.Color.White;
                lbwel.Font = new System.Drawing.Font("微软雅黑", 10.5F);
                lbwel.Location = new System.Drawing.Point(11, 14);
                this.pllogin.Controls.Add(lbwel);
                //姓名
                Label lbname = new Label();
                lbname.AutoSize = true;
                lbname.Text = AppCode.Canshu.LoginName;
                lbname.ForeColor = System.Drawing.Color.White;
                lbname.Font = new System.Drawing.Font("微软雅黑", 10.5F);
                lbname.ForeColor = System.Drawing.Color.Red;
                // Labels run left to right on row 14, each starting at the previous label's Left +
                // Width. There are extra gaps of 2 pixels before the VIP title, 10 before the
                // balance title and 5 before the recharge link.
                lbname.Location = new System.Drawing.Point(lbwel.Left + lbwel.Width, 14);
                this.pllogin.Controls.Add(lbname);
                //过期时间
                Label lbtitle = new Label();
                Label lbtime = new Label();
                // VIP users see their expiry from Canshu.EndTime; others see a fixed "0元" balance
                // and a recharge link.
                if (AppCode.Canshu.IsvalidUser)
                {
                    lbtitle.AutoSize = true;
                    lbtitle.Text = "VIP有效期:";
                    lbtitle.ForeColor = System.Drawing.Color.White;
                    lbtitle.Font = new System.Drawing.Font("微软雅黑", 10.5F);
                    lbtitle.Location = new System.Drawing.Point(lbname.Left + lbname.Width + 2, 14);
                    this.pllogin.Controls.Add(lbtitle);
                    //过期时间
                    lbtime.AutoSize = true;
                    lbtime.Text = AppCode.Canshu.EndTime;
                    lbtime.ForeColor = System.Drawing.Color.Red;
                    lbtime.Font = new System.Drawing.Font("微软雅黑", 10.5F);
                    lbtime.Location = new System.Drawing.Point(lbtitle.Left + lbtitle.Width, 14);
                    this.pllogin.Controls.Add(lbtime);
                }
                else
                {

                    lbtitle.AutoSize = true;
                    lbtitle.Text = "余额:";
                    lbtitle.ForeColor = System.Drawing.Color.White;
                    lbtitle.Font = new System.Drawing.Font("微软雅黑", 10.5F);
                    lbtitle.Location = new System.Drawing.Point(lbname.Left + lbname.Width+10, 14);
                    this.pllogin.Controls.Add(lbtitle);
                    //余额
                    lbtime.AutoSize = true;
                    lbtime.Text ="0元";
                    lbtime.ForeColor = System.Drawing.Color.Red;
                    lbtime.Font = new System.Drawing.Font("微软雅黑", 10.5F);
                    lbtime.Location = new System.Drawing.Point(lbtitle.Left + lbtitle.Width, 14);
                    this.pllogin.Controls.Add(lbtime);

                    //去充值按钮
                    Label lbcz = new Label();
                    lbcz.AutoSize = true;
                    lbcz.Text = "→去充值";
                    lbcz.Cursor = System.Windows.Forms.Cursors.Hand;
                    lbcz.ForeColor = System.Drawing.Color.Yellow;
                    lbcz.Font = new System.Drawing.Font("微软雅黑", 10.5F);
                    lbcz.Location = new System.Drawing.Point(lbtime.Left + lbtime.Width+5, 14);
                    // The link opens the payment page through lbCZ_Click.
                    lbcz.Click += new EventHandler(lbCZ_Click);
                    this.pllogin.Controls.Add(lbcz);
                
                }
                        
              
            }
        }
        private void lbreg_Click(object sender, EventArgs e)
        {
            // Registration runs as a modal dialog. The panel is rebuilt only when it returns OK,
            // and even then only if LoginName is set.
            Frm_Reg frm = new Frm_Reg();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                loginStateContrl();
            }
        
        }
        /// <summary>
        /// 打开充值界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbCZ_Click(object sender, EventArgs e)
        {
            // Adding "" turns a null Id or LoginName into an empty string, since
            // Uri.EscapeDataString throws on null; escaping keeps characters such as & from
            // splitting the query.
            Process.Start(CovnerToSystem.AppCode.Canshu.payurl + "?srcid=" + Uri.EscapeDataString(CovnerToSystem.AppCode.Canshu.Id + "") + "&srcsystem=" + Uri.EscapeDataString(CovnerToSystem.AppCode.Canshu.LoginName + ""));
        }

        private void label4_Click(object sender, EventArgs e)
        {
            Process.Start(CovnerToSystem.AppCode.Canshu.qq);
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The menu's register item reuses the label's handler.
            lbreg_Click(sender, e);
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Process.Start(CovnerToSystem.AppCode.Canshu.url);
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Frm_About frm = new Frm_About();
            // The about window opens without ShowDialog, so the main form stays usable and several
            // can be open at once.
            frm.Show();
        }

        private void getAdver()
        {
            // When offline, the bundled banner is used without querying for an advert.
            if (!AppCode.UserInfo.isconnect())
            {
                this.pctadver.Image = Properties.Resources.banner;
                return;
            }
            DataSet ds = this.bll.GetList_Adver();
            // With no advert row, imgname stays empty and the download is tried from Canshu.url
            // alone; if FromStream returns null, the bundled banner is used instead.
            string imgname="";
            if(ds.Tables[0].Rows.Count>0)
            {
                imgname = ds.Tables[0].Rows[0]["thumbnail"].ToString();
            }
            Image img = ps.FromStream(AppCode.Canshu.url + imgname);
            if (img != null)
                pctadver.Image = img;
            else
                pctadver.Image=Properties.Resources.banner;
        }

      
    }
}
