using System;

namespace CovnerToSystem.AppCode
{
    /// <summary>
    /// 用户登入
    /// </summary>
    public static class UserInfo
    {
        private static readonly BLL.member bll = new BLL.member();

        /// <summary>
        /// 数据库服务器是否应答
        /// </summary>
        public static bool isconnect()
        {
            return bll.IsConnect();
        }
        /// <summary>
        /// 登入: "" on success, after the member's name, id and VIP expiry are put in Canshu;
        /// otherwise the message to show.
        /// </summary>
        public static string userlg(string username, string pwd)
        {
            if (username == "" || pwd == "")
                return "用户名和密码不能为空";
            try
            {
                Model.member model = bll.GetModel(username);
                if (model == null || model.passWord != pwd)
                    return "用户名或密码错误";
                if (model.enabled == 0)
                    return "该账号已被禁用";
                string endTime = bll.GetEndTime(model.id);
                Canshu.LoginName = model.memberName;
                Canshu.Id = model.id.ToString();
                Canshu.IsvalidUser = endTime != "";
                Canshu.EndTime = endTime;
                return "";
            }
            catch (Exception)
            {
                return "网络连接失败，请检查网格连接";
            }
        }
    }
}
