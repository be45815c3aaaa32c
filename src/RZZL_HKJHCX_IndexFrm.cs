namespace Zalsatix.Controls.ProjectManagement
{
    /// <summary>
    /// The contract search of the repayment-plan query under the name RepaymentPlanQueryForm uses: the one contract
    /// search dialog (ContractSearchForm), whose mode that form hands over as OperationCode instead of CXGN.
    /// </summary>
    public class RZZL_HKJHCX_IndexFrm : ContractSearchForm
    {
        public string OperationCode
        {
            get { return CXGN; }
            set { CXGN = value; }
        }
    }
}
