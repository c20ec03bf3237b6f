namespace CovnerToSystem
{
    partial class Frm_Main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Main));
            this.plright = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.plleft = new System.Windows.Forms.Panel();
            this.typeBtn7 = new control.typeBtn();
            this.typeBtn6 = new control.typeBtn();
            this.typeBtn5 = new control.typeBtn();
            this.typeBtn4 = new control.typeBtn();
            this.typeBtn3 = new control.typeBtn();
            this.typeBtn1 = new control.typeBtn();
            this.typeBtn2 = new control.typeBtn();
            this.tp1 = new System.Windows.Forms.ToolTip(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.pltop = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btclose = new control.MyOpaqueLayer();
            this.btmin = new control.MyOpaqueLayer();
            this.mabouts = new control.MyOpaqueLayer();
            this.ptabout = new System.Windows.Forms.PictureBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pctadver = new System.Windows.Forms.PictureBox();
            this.pllogin = new System.Windows.Forms.Panel();
            this.txtPwd = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.lbreg = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblogin = new System.Windows.Forms.Label();
            this.plright.SuspendLayout();
            this.plleft.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.pltop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptabout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctadver)).BeginInit();
            this.pllogin.SuspendLayout();
            this.SuspendLayout();
            // 
            // plright
            // 
            this.plright.Controls.Add(this.panel1);
            this.plright.Controls.Add(this.panel5);
            this.plright.Controls.Add(this.plleft);
            this.plright.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plright.Location = new System.Drawing.Point(1, 100);
            this.plright.Name = "plright";
            this.plright.Padding = new System.Windows.Forms.Padding(8, 8, 3, 8);
            this.plright.Size = new System.Drawing.Size(798, 479);
            this.plright.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::CovnerToSystem.Properties.Resources.right;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(196, 8);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(6, 8, 8, 8);
            this.panel1.Size = new System.Drawing.Size(599, 463);
            this.panel1.TabIndex = 2;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(191, 8);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(5, 463);
            this.panel5.TabIndex = 1;
            // 
            // plleft
            // 
            this.plleft.BackColor = System.Drawing.Color.Transparent;
            this.plleft.BackgroundImage = global::CovnerToSystem.Properties.Resources.left;
            this.plleft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.plleft.Controls.Add(this.typeBtn7);
            this.plleft.Controls.Add(this.typeBtn6);
            this.plleft.Controls.Add(this.typeBtn5);
            this.plleft.Controls.Add(this.typeBtn4);
            this.plleft.Controls.Add(this.typeBtn3);
            this.plleft.Controls.Add(this.typeBtn1);
            this.plleft.Controls.Add(this.typeBtn2);
            this.plleft.Dock = System.Windows.Forms.DockStyle.Left;
            this.plleft.Location = new System.Drawing.Point(8, 8);
            this.plleft.Name = "plleft";
            this.plleft.Size = new System.Drawing.Size(183, 463);
            this.plleft.TabIndex = 0;
            // 
            // typeBtn7
            // 
            this.typeBtn7.BackColor = System.Drawing.Color.Transparent;
            this.typeBtn7.Bg_Color = System.Drawing.Color.Transparent;
            this.typeBtn7.BtHeight = 33;
            this.typeBtn7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.typeBtn7.Img1 = null;
            this.typeBtn7.Img2_Color = System.Drawing.SystemColors.Control;
            this.typeBtn7.Isshow = false;
            this.typeBtn7.Lbtext = "大类";
            this.typeBtn7.Location = new System.Drawing.Point(9, 325);
            this.typeBtn7.Name = "typeBtn7";
            this.typeBtn7.PHeight = 0;
            this.typeBtn7.PWidth = 0;
            this.typeBtn7.Size = new System.Drawing.Size(57, 33);
            this.typeBtn7.TabIndex = 0;
            this.typeBtn7.AddClick += new control.typeBtn.ButtonClick(this.typeBtn7_AddClick);
            // 
            // typeBtn6
            // 
            this.typeBtn6.BackColor = System.Drawing.Color.Transparent;
            this.typeBtn6.Bg_Color = System.Drawing.Color.Transparent;
            this.typeBtn6.BtHeight = 33;
            this.typeBtn6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.typeBtn6.Img1 = null;
            this.typeBtn6.Img2_Color = System.Drawing.SystemColors.Control;
            this.typeBtn6.Isshow = false;
            this.typeBtn6.Lbtext = "大类";
            this.typeBtn6.Location = new System.Drawing.Point(9, 275);
            this.typeBtn6.Name = "typeBtn6";
            this.typeBtn6.PHeight = 0;
            this.typeBtn6.PWidth = 0;
            this.typeBtn6.Size = new System.Drawing.Size(57, 33);
            this.typeBtn6.TabIndex = 0;
            this.typeBtn6.AddClick += new control.typeBtn.ButtonClick(this.typeBtn6_AddClick);
            // 
            // typeBtn5
            // 
            this.typeBtn5.BackColor = System.Drawing.Color.Transparent;
            this.typeBtn5.Bg_Color = System.Drawing.Color.Transparent;
            this.typeBtn5.BtHeight = 33;
            this.typeBtn5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.typeBtn5.Img1 = null;
            this.typeBtn5.Img2_Color = System.Drawing.SystemColors.Control;
            this.typeBtn5.Isshow = false;
            this.typeBtn5.Lbtext = "大类";
            this.typeBtn5.Location = new System.Drawing.Point(9, 225);
            this.typeBtn5.Name = "typeBtn5";
            this.typeBtn5.PHeight = 0;
            this.typeBtn5.PWidth = 0;
            this.typeBtn5.Size = new System.Drawing.Size(57, 33);
            this.typeBtn5.TabIndex = 0;
            this.typeBtn5.AddClick += new control.typeBtn.ButtonClick(this.typeBtn5_AddClick);
            // 
            // typeBtn4
            // 
            this.typeBtn4.BackColor = System.Drawing.Color.Transparent;
            this.typeBtn4.Bg_Color = System.Drawing.Color.Transparent;
            this.typeBtn4.BtHeight = 33;
            this.typeBtn4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.typeBtn4.Img1 = null;
            this.typeBtn4.Img2_Color = System.Drawing.SystemColors.Control;
            this.typeBtn4.Isshow = false;
            this.typeBtn4.Lbtext = "大类";
            this.typeBtn4.Location = new System.Drawing.Point(9, 175);
            this.typeBtn4.Name = "typeBtn4";
            this.typeBtn4.PHeight = 0;
            this.typeBtn4.PWidth = 0;
            this.typeBtn4.Size = new System.Drawing.Size(57, 33);
            this.typeBtn4.TabIndex = 0;
            this.typeBtn4.AddClick += new control.typeBtn.ButtonClick(this.typeBtn4_AddClick);
            // 
            // typeBtn3
            // 
            this.typeBtn3.BackColor = System.Drawing.Color.Transparent;
            this.typeBtn3.Bg_Color = System.Drawing.Color.Transparent;
            this.typeBtn3.BtHeight = 33;
            this.typeBtn3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.typeBtn3.Img1 = null;
            this.typeBtn3.Img2_Color = System.Drawing.SystemColors.Control;
            this.typeBtn3.Isshow = false;
            this.typeBtn3.Lbtext = "大类";
            this.typeBtn3.Location = new System.Drawing.Point(9, 125);
            this.typeBtn3.Name = "typeBtn3";
            this.typeBtn3.PHeight = 0;
            this.typeBtn3.PWidth = 0;
            this.typeBtn3.Size = new System.Drawing.Size(57, 33);
            this.typeBtn3.TabIndex = 0;
            this.typeBtn3.AddClick += new control.typeBtn.ButtonClick(this.typeBtn3_AddClick);
            // 
            // typeBtn1
            // 
            this.typeBtn1.BackColor = System.Drawing.Color.Transparent;
            this.typeBtn1.Bg_Color = System.Drawing.Color.Transparent;
            this.typeBtn1.BtHeight = 33;
            this.typeBtn1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.typeBtn1.Img1 = null;
            this.typeBtn1.Img2_Color = System.Drawing.SystemColors.Control;
            this.typeBtn1.Isshow = false;
            this.typeBtn1.Lbtext = "大类";
            this.typeBtn1.Location = new System.Drawing.Point(9, 25);
            this.typeBtn1.Name = "typeBtn1";
            this.typeBtn1.PHeight = 0;
            this.typeBtn1.PWidth = 0;
            this.typeBtn1.Size = new System.Drawing.Size(57, 33);
            this.typeBtn1.TabIndex = 0;
            this.typeBtn1.AddClick += new control.typeBtn.ButtonClick(this.btnW2P_AddClick);
            // 
            // typeBtn2
            // 
            this.typeBtn2.BackColor = System.Drawing.Color.Transparent;
            this.typeBtn2.Bg_Color = System.Drawing.Color.Transparent;
            this.typeBtn2.BtHeight = 33;
            this.typeBtn2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.typeBtn2.Img1 = null;
            this.typeBtn2.Img2_Color = System.Drawing.SystemColors.Control;
            this.typeBtn2.Isshow = false;
            this.typeBtn2.Lbtext = "大类";
            this.typeBtn2.Location = new System.Drawing.Point(9, 75);
            this.typeBtn2.Name = "typeBtn2";
            this.typeBtn2.PHeight = 0;
            this.typeBtn2.PWidth = 0;
            this.typeBtn2.Size = new System.Drawing.Size(57, 33);
            this.typeBtn2.TabIndex = 0;
            this.typeBtn2.AddClick += new control.typeBtn.ButtonClick(this.btnP2W_AddClick);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.label4.Location = new System.Drawing.Point(629, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 20);
            this.label4.TabIndex = 16;
            this.label4.Text = "客服QQ ";
            this.tp1.SetToolTip(this.label4, "点击联系客服");
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 70);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem1.Text = "注册";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem2.Text = "关于";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem3.Text = "官网";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // pltop
            // 
            this.pltop.BackColor = System.Drawing.Color.Transparent;
            this.pltop.BackgroundImage = global::CovnerToSystem.Properties.Resources.top;
            this.pltop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pltop.Controls.Add(this.label4);
            this.pltop.Controls.Add(this.pictureBox1);
            this.pltop.Controls.Add(this.panel3);
            this.pltop.Controls.Add(this.panel2);
            this.pltop.Controls.Add(this.pctadver);
            this.pltop.Controls.Add(this.pllogin);
            this.pltop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pltop.Location = new System.Drawing.Point(1, 1);
            this.pltop.Name = "pltop";
            this.pltop.Size = new System.Drawing.Size(798, 99);
            this.pltop.TabIndex = 0;
            this.pltop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pltop_MouseDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::CovnerToSystem.Properties.Resources.logo;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox1.Location = new System.Drawing.Point(14, 25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(171, 47);
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.btclose);
            this.panel3.Controls.Add(this.btmin);
            this.panel3.Controls.Add(this.mabouts);
            this.panel3.Controls.Add(this.ptabout);
            this.panel3.Controls.Add(this.pictureBox11);
            this.panel3.Controls.Add(this.pictureBox9);
            this.panel3.Location = new System.Drawing.Point(698, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(99, 29);
            this.panel3.TabIndex = 13;
            // 
            // btclose
            // 
            this.btclose.Alpha = 110;
            this.btclose.Location = new System.Drawing.Point(67, 2);
            this.btclose.Name = "btclose";
            this.btclose.Size = new System.Drawing.Size(29, 23);
            this.btclose.TabIndex = 19;
            this.btclose.Text = "myOpaqueLayer1";
            this.btclose.TransparentBG = true;
            this.btclose.Visible = false;
            this.btclose.Click += new System.EventHandler(this.btclose_Click);
            this.btclose.MouseLeave += new System.EventHandler(this.btclose_MouseLeave);
            // 
            // btmin
            // 
            this.btmin.Alpha = 110;
            this.btmin.Location = new System.Drawing.Point(37, 2);
            this.btmin.Name = "btmin";
            this.btmin.Size = new System.Drawing.Size(29, 23);
            this.btmin.TabIndex = 19;
            this.btmin.Text = "myOpaqueLayer1";
            this.btmin.TransparentBG = true;
            this.btmin.Visible = false;
            this.btmin.Click += new System.EventHandler(this.btmin_Click);
            this.btmin.MouseLeave += new System.EventHandler(this.btmin_MouseLeave);
            // 
            // mabouts
            // 
            this.mabouts.Alpha = 110;
            this.mabouts.Cursor = System.Windows.Forms.Cursors.Default;
            this.mabouts.Location = new System.Drawing.Point(7, 2);
            this.mabouts.Name = "mabouts";
            this.mabouts.Size = new System.Drawing.Size(29, 23);
            this.mabouts.TabIndex = 19;
            this.mabouts.Text = "myOpaqueLayer1";
            this.mabouts.TransparentBG = true;
            this.mabouts.Visible = false;
            this.mabouts.Click += new System.EventHandler(this.mabouts_Click);
            this.mabouts.MouseLeave += new System.EventHandler(this.mabouts_MouseLeave);
            // 
            // ptabout
            // 
            this.ptabout.BackColor = System.Drawing.Color.Transparent;
            this.ptabout.BackgroundImage = global::CovnerToSystem.Properties.Resources.mmn;
            this.ptabout.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ptabout.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ptabout.Location = new System.Drawing.Point(7, 2);
            this.ptabout.Name = "ptabout";
            this.ptabout.Size = new System.Drawing.Size(29, 24);
            this.ptabout.TabIndex = 18;
            this.ptabout.TabStop = false;
            this.ptabout.MouseEnter += new System.EventHandler(this.ptabout_MouseEnter);
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox11.BackgroundImage = global::CovnerToSystem.Properties.Resources.xn;
            this.pictureBox11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox11.Location = new System.Drawing.Point(67, 2);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(29, 24);
            this.pictureBox11.TabIndex = 16;
            this.pictureBox11.TabStop = false;
            this.pictureBox11.MouseEnter += new System.EventHandler(this.pictureBox11_MouseEnter);
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox9.BackgroundImage = global::CovnerToSystem.Properties.Resources.min;
            this.pictureBox9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox9.Location = new System.Drawing.Point(37, 2);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(29, 24);
            this.pictureBox9.TabIndex = 12;
            this.pictureBox9.TabStop = false;
            this.pictureBox9.MouseEnter += new System.EventHandler(this.pictureBox9_MouseEnter);
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::CovnerToSystem.Properties.Resources.vip;
            this.panel2.Location = new System.Drawing.Point(198, 63);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(92, 33);
            this.panel2.TabIndex = 15;
            // 
            // pctadver
            // 
            this.pctadver.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pctadver.Image = global::CovnerToSystem.Properties.Resources.banner1;
            this.pctadver.Location = new System.Drawing.Point(203, 7);
            this.pctadver.Name = "pctadver";
            this.pctadver.Size = new System.Drawing.Size(489, 58);
            this.pctadver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctadver.TabIndex = 14;
            this.pctadver.TabStop = false;
            this.pctadver.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pctadver_MouseDown);
            // 
            // pllogin
            // 
            this.pllogin.BackColor = System.Drawing.Color.Transparent;
            this.pllogin.Controls.Add(this.txtPwd);
            this.pllogin.Controls.Add(this.label2);
            this.pllogin.Controls.Add(this.txtUsername);
            this.pllogin.Controls.Add(this.lbreg);
            this.pllogin.Controls.Add(this.label1);
            this.pllogin.Controls.Add(this.lblogin);
            this.pllogin.Location = new System.Drawing.Point(286, 59);
            this.pllogin.Name = "pllogin";
            this.pllogin.Size = new System.Drawing.Size(338, 38);
            this.pllogin.TabIndex = 0;
            // 
            // txtPwd
            // 
            this.txtPwd.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPwd.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtPwd.ForeColor = System.Drawing.Color.Black;
            this.txtPwd.Location = new System.Drawing.Point(167, 14);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(76, 20);
            this.txtPwd.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(126, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 20);
            this.label2.TabIndex = 16;
            this.label2.Text = "密码";
            // 
            // txtUsername
            // 
            this.txtUsername.BackColor = System.Drawing.Color.Gainsboro;
            this.txtUsername.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUsername.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtUsername.ForeColor = System.Drawing.Color.Black;
            this.txtUsername.Location = new System.Drawing.Point(47, 14);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(76, 20);
            this.txtUsername.TabIndex = 3;
            // 
            // lbreg
            // 
            this.lbreg.AutoSize = true;
            this.lbreg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbreg.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbreg.ForeColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.lbreg.Location = new System.Drawing.Point(289, 15);
            this.lbreg.Name = "lbreg";
            this.lbreg.Size = new System.Drawing.Size(37, 20);
            this.lbreg.TabIndex = 16;
            this.lbreg.Text = "注册";
            this.lbreg.Click += new System.EventHandler(this.lbreg_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 20);
            this.label1.TabIndex = 16;
            this.label1.Text = "账号";
            // 
            // lblogin
            // 
            this.lblogin.AutoSize = true;
            this.lblogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblogin.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblogin.ForeColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.lblogin.Location = new System.Drawing.Point(249, 15);
            this.lblogin.Name = "lblogin";
            this.lblogin.Size = new System.Drawing.Size(37, 20);
            this.lblogin.TabIndex = 16;
            this.lblogin.Text = "登入";
            this.lblogin.Click += new System.EventHandler(this.lblogin_Click);
            // 
            // Frm_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(189, 215, 232);
            this.ClientSize = new System.Drawing.Size(800, 580);
            this.Controls.Add(this.plright);
            this.Controls.Add(this.pltop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm_Main";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "转换大师-转换宝";
            this.Load += new System.EventHandler(this.Frm_Main_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Frm_Main_Paint);
            this.plright.ResumeLayout(false);
            this.plleft.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.pltop.ResumeLayout(false);
            this.pltop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ptabout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctadver)).EndInit();
            this.pllogin.ResumeLayout(false);
            this.pllogin.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pltop;
        private System.Windows.Forms.Panel plright;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox ptabout;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.PictureBox pictureBox9;
        private control.MyOpaqueLayer btclose;
        private control.MyOpaqueLayer btmin;
        private control.MyOpaqueLayer mabouts;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel plleft;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pctadver;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtPwd;
        private System.Windows.Forms.TextBox txtUsername;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbreg;
        private System.Windows.Forms.Label lblogin;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pllogin;
        private control.typeBtn typeBtn6;
        private control.typeBtn typeBtn5;
        private control.typeBtn typeBtn4;
        private control.typeBtn typeBtn3;
        private control.typeBtn typeBtn2;
        private control.typeBtn typeBtn7;
        private control.typeBtn typeBtn1;
        private System.Windows.Forms.ToolTip tp1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
    }
}
