namespace control
{
    partial class typeBtn
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lbtxt = new System.Windows.Forms.Label();
            this.myop = new control.MyOpaqueLayer();
            this.pic1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbtxt
            // 
            this.lbtxt.AutoSize = true;
            this.lbtxt.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbtxt.ForeColor = System.Drawing.Color.White;
            this.lbtxt.Location = new System.Drawing.Point(46, -5);
            this.lbtxt.Name = "lbtxt";
            this.lbtxt.Size = new System.Drawing.Size(42, 22);
            this.lbtxt.TabIndex = 4;
            this.lbtxt.Text = "大类";
            this.lbtxt.MouseEnter += new System.EventHandler(this.lbtxt_MouseEnter);
            // 
            // myop
            // 
            this.myop.Alpha = 110;
            this.myop.BackColor = System.Drawing.Color.Lime;
            this.myop.Location = new System.Drawing.Point(40, 11);
            this.myop.Name = "myop";
            this.myop.Size = new System.Drawing.Size(75, 30);
            this.myop.TabIndex = 5;
            this.myop.Text = "myOpaqueLayer1";
            this.myop.TransparentBG = true;
            this.myop.Visible = false;
            this.myop.Click += new System.EventHandler(this.myop_Click);
            this.myop.MouseLeave += new System.EventHandler(this.myop_MouseLeave);
            // 
            // pic1
            // 
            this.pic1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic1.Location = new System.Drawing.Point(0, -9);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(33, 33);
            this.pic1.TabIndex = 3;
            this.pic1.TabStop = false;
            this.pic1.MouseEnter += new System.EventHandler(this.pic1_MouseEnter);
            // 
            // typeBtn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.myop);
            this.Controls.Add(this.lbtxt);
            this.Controls.Add(this.pic1);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "typeBtn";
            this.Size = new System.Drawing.Size(115, 33);
            this.Load += new System.EventHandler(this.typeBtn_Load);
            this.MouseEnter += new System.EventHandler(this.typeBtn_MouseEnter);
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbtxt;
        private MyOpaqueLayer myop;
        private System.Windows.Forms.PictureBox pic1;
    }
}
