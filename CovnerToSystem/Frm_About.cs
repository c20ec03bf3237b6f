using System;
using System.Windows.Forms;

namespace CovnerToSystem
{
    /// <summary>
    /// 关于: the program's name, version, site and service QQ.
    /// </summary>
    public partial class Frm_About : Form
    {
        public Frm_About()
        {
            InitializeComponent();
            lbVersion.Text = "版本：" + GetType().Assembly.GetName().Version;
            lbUrl.Text = "官网：" + AppCode.Canshu.url;
            lbQQ.Text = "客服QQ：" + AppCode.Canshu.qqinfo;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
