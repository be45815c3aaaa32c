using System;
using System.Data;
using System.Windows.Forms;
using Zalsatix.ZJGL.Client.PublicCom;
using Zalsatix.ZJGL.Client.PublicForm;

namespace Zalsatix.Controls.ProjectManagement
{
    /// <summary>
    /// The members the other parts of RZZL_HTCS call but no file of the module defines: the card's lookups, the
    /// unsaved-plan question, the save of the plan's paid flags and notes, and the card following the focused contract.
    /// </summary>
    public partial class RZZL_HTCS : BaseForm_Simple
    {
        /// <summary>Fills the card's lookups (as the contract register and the contract detail do).</summary>
        private bool getData_lp(string Flag, out string errMsg)
        {
            errMsg = "";
            try
            {
                HTGLFUNCOBJ.CSLookUpEditData("ZJXDLX.ZJXDLX_LXBH  F_BH , ZJXDLX.ZJXDLX_LXMC F_MC ,CASE WHEN ZJXDLX_WTDK = '1' THEN '是' else '否' end  WTDK ",
                    "ZJXDLX", string.Format("ZJXDLX.ZJXDLX_JGNM = '{0}' AND  ZJXDLX_TYF = '0' AND ZJXDLX_LXBH LIKE 'W12%' ", (UserInfo.JGNM ?? "").Replace("'", "''")),
                    "F_MC", "F_BH", "F_BH,F_MC,WTDK", "编号,名称,委托贷款", ref lp_ywLX);
                HTGLFUNCOBJ.relatingLookupAndData(" F_BZBH F_BH  , F_BZMC  F_MC ", "ZJBZZD", string.Format(" ZJBZZD.F_TYBZ IN ('{0}') ", "0"), "F_MC", "F_BH", ref lp_bz);
                HTGLFUNCOBJ.CSLookUpEditDataByString("年利率,月利率", "Y,M", "MC", "BH", ref lp_lvlx);
                HTGLFUNCOBJ.CSLookUpEditDataByString("等额本金法,等额本息法,积数法", "1,2,3", "MC", "BH", ref lp_jxfs);
                HTGLFUNCOBJ.relatingLookupAndData_ZYSXFS(ref LP_ZYSXFS);
                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// True when the plan's paid flags or notes were changed and the user does not let them go: asked to save,
        /// Yes saves (a failed save keeps them), No drops the changes, Cancel keeps them unsaved.
        /// </summary>
        private bool IsFHKChange(string Flag)
        {
            gridView1.PostEditor();
            if (!DataHandle.DataSetHasChanges(UI_FKJH_DS, UI_FKJH_DSIni))
                return false;
            switch (MessageBoxEx.ShowQuery("还款记录已改变，是否保存？"))
            {
                case DialogResult.Yes:
                    return !Save();
                case DialogResult.No:
                    UI_FKJH_DS.Clear();
                    UI_FKJH_DS.Merge(UI_FKJH_DSIni);
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>Writes the paid flag and the note of each plan row changed since it was loaded, then reloads the plan.</summary>
        private bool Save()
        {
            string errMsg = "";
            DataTable plan = UI_FKJH_DS.Tables[0], loaded = UI_FKJH_DSIni.Tables[0];
            for (int i = 0; i < plan.Rows.Count; i++)
            {
                DataRow row = plan.Rows[i], old = loaded.Rows[i];
                if (DataHandle.SameValue(row["ZJRZZLJH_IFHK"], old["ZJRZZLJH_IFHK"]) && DataHandle.SameValue(row["ZJRZZLJH_NOTE"], old["ZJRZZLJH_NOTE"]))
                    continue;
                if (!FunctionClient.Execute("update ZJRZZLJH set ZJRZZLJH_IFHK = @p0, ZJRZZLJH_NOTE = @p1 where ZJRZZLJH_NM = @p2", ref errMsg,
                    row["ZJRZZLJH_IFHK"].ToString(), row["ZJRZZLJH_NOTE"].ToString(), row["ZJRZZLJH_NM"].ToString()))
                {
                    MessageBoxEx.Show(errMsg, MessageStyle.Error);
                    return false;
                }
            }
            return GetHKData(out errMsg);
        }

        /// <summary>The card shows the focused contract of the list.</summary>
        private void GRIDV_HT_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            string errMsg;
            if (HTDR != null && !setDataset("COPYHTPAGE", null, out errMsg))
                MessageBoxEx.Show(errMsg, MessageStyle.Error);
        }
    }
}
