using System.Configuration;

namespace CovnerToSystem.AppCode
{
    /// <summary>
    /// 公共参数: the current conversion, the logged-in member and the site settings from App.config.
    /// </summary>
    public static class Canshu
    {
        public static string ConverId;
        public static string LoginName;
        public static string Id;
        public static bool IsvalidUser;
        public static string EndTime;
        public static string url = ConfigurationManager.AppSettings["url"];
        public static string payurl = ConfigurationManager.AppSettings["payurl"];
        public static string qq = ConfigurationManager.AppSettings["qq"];
        public static string qqinfo = ConfigurationManager.AppSettings["qqinfo"];
    }
}
