using System.Data;

namespace Zalsatix.ZJGL.Client.PublicCom.Help
{
    /// <summary>账号帮助: picks an account of the account view VW_NBTJ_ZHINF by its number ZHBH.</summary>
    public class AccountHelp : HelpDialog
    {
        public string ZHBH = "";
        /// <summary>The filters a caller hands over (unit, account nature, extra condition …). Kept only: no form opens the picker with them.</summary>
        public string DWNM = "", ZHXZ = "", WhereSql = "", ZHZ = "", ZHZGLF = "", Oprater = "", NWBZ = "", DYKM = "", ZHFL = "",
            ZHGLDWF = "", ZHState = "", JGNM = "", ClubXjjg = "", ClubXjdw = "", BZ = "";
        public ReturnedAccountInfo returnAccountHelp = new ReturnedAccountInfo();

        public AccountHelp() : base("账号帮助")
        {
        }

        public ReturnedAccountInfo GetAccountInfoByCode()
        {
            returnAccountHelp = new ReturnedAccountInfo();
            returnAccountHelp.ErrorInformation = LookupCode(ZHBH ?? "");
            return returnAccountHelp;
        }

        protected override string Code
        {
            get { return ZHBH; }
        }

        protected override bool Find(string filter, ref DataSet ds, ref string errMsg)
        {
            return Query("select ZJZH_ZHNM ID, ZJZH_ZHBH BH, ZJZH_ZHMC MC from VW_NBTJ_ZHINF", filter, ref ds, ref errMsg);
        }

        protected override void Take(string id, string code, string name)
        {
            returnAccountHelp = new ReturnedAccountInfo { AccountID = id, AccountCode = code, AccountName = name };
        }
    }

    public class ReturnedAccountInfo
    {
        /// <summary>"" found, "0" none, "9" several, else an error text.</summary>
        public string ErrorInformation = "";
        public string AccountID = "";
        public string AccountCode = "";
        public string AccountName = "";
    }
}
