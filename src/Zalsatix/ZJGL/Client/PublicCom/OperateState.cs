namespace Zalsatix.ZJGL.Client.PublicCom
{
    /// <summary>What the operator is doing with the record shown in a form.</summary>
    public enum OperateState
    {
        Browse,
        Insert,
        Edit,
        /// <summary>A new record and a changed one (the spellings RepaymentPlanQueryForm and RZZL_HTCS use).</summary>
        Add = Insert,
        Change = Edit,
        Revise = Edit,
        /// <summary>A new record (the spelling RZZL_HTINF uses).</summary>
        Input = Insert
    }
}
