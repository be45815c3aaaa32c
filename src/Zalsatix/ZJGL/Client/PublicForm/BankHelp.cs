/*
 * A bank help on HelpDialog, which works through the overrides: Code gives the code to look up,
 * Find the query listing candidate banks, and Take what to keep from a picked row.
 */
using System.Data;
using Zalsatix.ZJGL.Client.PublicCom;

namespace Zalsatix.ZJGL.Client.PublicForm
{
    /// <summary>银行帮助: picks a bank / lessor of the dictionary ZJYHZD, of the fund centre when FundCenterID is set.</summary>
    public class BankHelp : HelpDialog
    {
        public string FundCenterID = "";
        public string BankCode = "";
        public ReturnedBankInfo retBank = new ReturnedBankInfo();

        public BankHelp() : base("银行帮助")
        {
        }

        public ReturnedBankInfo GetBankInfoByCode()
        {
            // A fresh result on each call keeps a bank from an earlier pick out of this lookup
            // when Take is not called.
            retBank = new ReturnedBankInfo();
            retBank.ErrorInformation = LookupCode(BankCode ?? "");
            return retBank;
        }

        protected override string Code
        {
            get { return BankCode; }
        }

        protected override bool Find(string filter, ref DataSet ds, ref string errMsg)
        {
            // An empty FundCenterID makes @p1 = '' true for every row, so banks of all centres
            // appear; rows whose F_TYBZ is not '0' never do.
            return Query("select F_NM ID, F_BH BH, F_MC MC from ZJYHZD where F_TYBZ = '0' and (@p1 = '' or F_JGNM = @p1)",
                filter, ref ds, ref errMsg, FundCenterID ?? "");
        }

        protected override void Take(string id, string code, string name)
        {
            retBank = new ReturnedBankInfo { BankID = id, BankCode = code, BankName = name };
        }
    }

    public class ReturnedBankInfo
    {
        /// <summary>"" found, "0" none, "9" several, else an error text.</summary>
        public string ErrorInformation = "";
        public string BankID = "";
        public string BankCode = "";
        public string BankName = "";
    }
}
