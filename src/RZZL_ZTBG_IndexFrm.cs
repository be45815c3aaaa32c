using System;
using System.Windows.Forms;

namespace Zalsatix.Controls.ProjectManagement
{
    /// <summary>
    /// 查询条件 of the contract status change: the criteria of the contract query. OK writes them onto ResultForm's
    /// criteria (the lessee also as CHZR, the lessor also as CZR); Cancel leaves them.
    /// </summary>
    public class RZZL_ZTBG_IndexFrm : RZZL_HTCX_IndexFrm
    {
        public ContractStatusChangeForm ResultForm;

        protected override void Take()
        {
            ResultForm.HTBH = htbhText.Text.Trim();
            ResultForm.BZBH = Value(bzLookUp);
            ResultForm.YWLX = Value(ywlxLookUp);
            ResultForm.QXLB = Value(qxlbLookUp);
            ResultForm.DKQX = dkqxText.Text.Trim();
            ResultForm.DWNM = ResultForm.CHZR = Convert.ToString(dwButton.Tag);
            ResultForm.YHNM = ResultForm.CZR = Convert.ToString(yhButton.Tag);
            ResultForm.KSHEJE = ksjeText.Text.Trim();
            ResultForm.JZHEJE = jzjeText.Text.Trim();
            ResultForm.SQKSRQ = Value(sqksDate);
            ResultForm.SQJZRQ = Value(sqjzDate);
            ResultForm.DQKSRQ = Value(dqksDate);
            ResultForm.DQJZRQ = Value(dqjzDate);
            DialogResult = DialogResult.OK;
        }
    }
}
