using System;
using System.Configuration;

namespace Zalsatix.ZJGL.Client.PublicCom
{
    /// <summary>
    /// The signed-in operator. The host's sign-in is not part of this module: the start fills Current from
    /// App.config (UserID, UserName, JGNM, BaseCurrencyBH).
    /// </summary>
    public class OperatorInfo
    {
        public string UserID { get; set; } = "";
        public string UserName { get; set; } = "";
        /// <summary>机构内码 (institution of the operator)</summary>
        public string JGNM { get; set; } = "";
        /// <summary>本位币编号 (base currency)</summary>
        public string BaseCurrencyBH { get; set; } = "";
        /// <summary>登录日期 yyyyMMdd</summary>
        public string LoginDate { get; set; } = "";
        public DateTime LoginTimeServer { get; set; }
        /// <summary>The host's menu entry the form was opened from.</summary>
        public string MenuGNID { get; set; } = "";

        /// <summary>The session's operator; the last fallback of every form's UserInfo.</summary>
        public static OperatorInfo Current;

        public static OperatorInfo FromConfig()
        {
            OperatorInfo info = new OperatorInfo();
            info.UserID = ConfigurationManager.AppSettings["UserID"] ?? "";
            info.UserName = ConfigurationManager.AppSettings["UserName"] ?? "";
            info.JGNM = ConfigurationManager.AppSettings["JGNM"] ?? "";
            info.BaseCurrencyBH = ConfigurationManager.AppSettings["BaseCurrencyBH"] ?? "";
            info.LoginTimeServer = DateTime.Now;
            info.LoginDate = info.LoginTimeServer.ToString("yyyyMMdd");
            return info;
        }
    }
}
