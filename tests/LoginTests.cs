/*
 * Checks registration, login, the remembered login and the VIP display against the PostgreSQL
 * database named by ConnectionString in the configuration. Each test makes a member under a new
 * random name, so tests do not collide. Results are read from the texts of the pllogin panel or
 * from the messages that reg and userlg return, where an empty string means success.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Xunit;

namespace CovnerToSystem.Tests
{
    public class LoginTests
    {
        static string NewName()
        {
            // The name is "t" followed by twelve hex digits of a new GUID, 13 characters in all.
            return "t" + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        static void Sql(string sql, string name)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString))
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("name", name);
                cmd.ExecuteNonQuery();
            }
        }

        static string Register(string name, string pwd)
        {
            using (Frm_Reg reg = new Frm_Reg())
            {
                Ui.Find<TextBox>(reg, "txtName").Text = name;
                Ui.Find<TextBox>(reg, "txtPwd").Text = pwd;
                Ui.Find<TextBox>(reg, "txtQQ").Text = "10001";
                // Calls the form's reg directly and returns its message.
                return reg.reg();
            }
        }

        static string Panel(Frm_Main frm)
        {
            // Joins the texts of the login panel's controls with spaces, the shape the assertions
            // compare against.
            return string.Join(" ", Ui.Find<Panel>(frm, "pllogin").Controls.Cast<Control>().Select(c => c.Text));
        }

        [Fact]
        public void RegisteringLogsTheNewMemberIn()
        {
            string name = NewName();
            using (Frm_Main frm = Ui.MainWindow())
            {
                Assert.Equal("", Register(name, "pw1"));
                // The main window is refreshed by hand after registering, and the panel must then
                // greet the new member with a zero balance.
                frm.loginStateContrl();
                Assert.Equal("尊敬的 " + name + " 余额: 0元 →去充值", Panel(frm));
            }
        }

        [Fact]
        public void RegistrationRefusesAnEmptyNameOrPasswordAndATakenName()
        {
            string name = NewName();
            Assert.Equal("用户名和密码不能为空", Register("", "pw"));
            // A password of a single space counts as empty.
            Assert.Equal("用户名和密码不能为空", Register(name, " "));
            Assert.Equal("", Register(name, "pw"));
            Assert.Equal("该用户名已被注册", Register(name, "other"));
        }

        [Fact]
        public void LoggingInRemembersTheProtectedPasswordAndTheNextStartLogsInByItself()
        {
            string name = NewName();
            Register(name, "pw2");
            using (Frm_Main frm = Ui.MainWindow())
            {
                Ui.Find<TextBox>(frm, "txtUsername").Text = name;
                Ui.Find<TextBox>(frm, "txtPwd").Text = "pw2";
                Ui.Raise(Ui.Find<Label>(frm, "lblogin"), "OnClick");
                Assert.StartsWith("尊敬的 " + name + " 余额:", Panel(frm));
            }
            // The login file holds the name and the password separated by a comma, and the
            // password must not be stored as typed.
            string[] remembered = File.ReadAllText(Ui.LoginIni).Split(',');
            Assert.Equal(name, remembered[0]);
            Assert.NotEqual("pw2", remembered[1]);
            // With LoginName cleared, the greeting on the new window can come only from the
            // remembered file.
            AppCode.Canshu.LoginName = null;
            using (Frm_Main frm = new Frm_Main())
            {
                frm.Show();
                Assert.StartsWith("尊敬的 " + name, Panel(frm));
            }
            // The file is removed so that later main windows do not pick up this member.
            File.Delete(Ui.LoginIni);
        }

        [Fact]
        public void LoginRefusesEmptyWrongAndDisabledMembers()
        {
            string name = NewName();
            Register(name, "pw3");
            Assert.Equal("用户名和密码不能为空", AppCode.UserInfo.userlg(name, ""));
            Assert.Equal("用户名或密码错误", AppCode.UserInfo.userlg(name, "wrong"));
            Assert.Equal("用户名或密码错误", AppCode.UserInfo.userlg(NewName(), "pw3"));
            // Setting enabled=0 in member makes the correct password fail with the disabled
            // message.
            Sql("update member set enabled=0 where memberName=@name", name);
            Assert.Equal("该账号已被禁用", AppCode.UserInfo.userlg(name, "pw3"));
        }

        [Fact]
        public void AMemberWithAPaidVipRowSeesItsExpiry()
        {
            string name = NewName();
            Register(name, "pw4");
            // The member gets two vip rows, one ending in 30 days and one that ended 30 days ago;
            // the panel must show the future date, formatted yyyy-MM-dd.
            Sql("insert into vip(memberId,endTime) select id, now() + interval '30 days' from member where memberName=@name", name);
            Sql("insert into vip(memberId,endTime) select id, now() - interval '30 days' from member where memberName=@name", name);
            using (Frm_Main frm = Ui.MainWindow())
            {
                Assert.Equal("", AppCode.UserInfo.userlg(name, "pw4"));
                frm.loginStateContrl();
                Assert.Equal("尊敬的 " + name + " VIP有效期: " + DateTime.Now.AddDays(30).ToString("yyyy-MM-dd"), Panel(frm));
            }
        }
    }
}
