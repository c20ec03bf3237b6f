using System;
using System.Windows.Forms;

namespace CovnerToSystem
{
    /// <summary>
    /// 注册: adds a member and logs it in.
    /// </summary>
    public partial class Frm_Reg : Form
    {
        BLL.member bll = new BLL.member();
        public Frm_Reg()
        {
            InitializeComponent();
        }

        private void btnReg_Click(object sender, EventArgs e)
        {
            string Msg = reg();
            if (Msg != "")
                MessageBox.Show(Msg);
            else
                this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// "" once the member is added and logged in; otherwise the message to show.
        /// </summary>
        public string reg()
        {
            string username = txtName.Text.Trim();
            string pwd = txtPwd.Text.Trim();
            if (username == "" || pwd == "")
                return "用户名和密码不能为空";
            if (bll.Exists(username))
                return "该用户名已被注册";
            Model.member model = new Model.member();
            model.memberName = username;
            model.passWord = pwd;
            model.qqName = txtQQ.Text.Trim();
            model.phoneName = txtPhone.Text.Trim();
            model.emailName = txtEmail.Text.Trim();
            model.createTime = DateTime.Now;
            model.updateTime = DateTime.Now;
            model.enabled = 1;
            bll.Add(model);
            return AppCode.UserInfo.userlg(username, pwd);
        }
    }
}
