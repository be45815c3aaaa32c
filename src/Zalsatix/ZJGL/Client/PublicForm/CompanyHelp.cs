using System.Data;
using Zalsatix.ZJGL.Client.PublicCom;

namespace Zalsatix.ZJGL.Client.PublicForm
{
    /// <summary>单位帮助: picks a unit (lessee) of the unit dictionary ZJDWZD.</summary>
    public class CompanyHelp : HelpDialog
    {
        public string IsYWCompany = "";
        public string AreaCode = "";
        public string YWfundscenterID = "";
        /// <summary>"2": units in use only.</summary>
        public string YWState = "";
        /// <summary>A condition on ZJDWZD that the caller adds.</summary>
        public string StrWhere = "";
        public string CompanyCode = "";
        public ReturnedCompanyInfo retCompany = new ReturnedCompanyInfo();

        public CompanyHelp() : base("单位帮助")
        {
        }

        /// <summary>Looks up CompanyCode (the name is the framework's).</summary>
        public ReturnedCompanyInfo GetBankInfoByCode()
        {
            retCompany = new ReturnedCompanyInfo();
            retCompany.ErrorInformation = LookupCode(CompanyCode ?? "");
            return retCompany;
        }

        protected override string Code
        {
            get { return CompanyCode; }
        }

        protected override bool Find(string filter, ref DataSet ds, ref string errMsg)
        {
            string where = string.IsNullOrWhiteSpace(StrWhere) ? "1 = 1" : StrWhere;
            if (YWState == "2")
                where += " and F_TYBZ = '0'";
            return Query("select F_NM ID, F_BH BH, F_MC MC from ZJDWZD where " + where, filter, ref ds, ref errMsg);
        }

        protected override void Take(string id, string code, string name)
        {
            retCompany = new ReturnedCompanyInfo { CompanyID = id, CompanyCode = code, CompanyName = name };
        }
    }

    public class ReturnedCompanyInfo
    {
        /// <summary>"" found, "0" none, "9" several, else an error text.</summary>
        public string ErrorInformation = "";
        public string CompanyID = "";
        public string CompanyCode = "";
        public string CompanyName = "";
    }
}
