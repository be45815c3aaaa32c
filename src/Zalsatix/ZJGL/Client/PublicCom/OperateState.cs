namespace Zalsatix.ZJGL.Client.PublicCom
{
    /// <summary>What the operator is doing with the record shown in a form.</summary>
    public enum OperateState
    {
        Browse,
        Insert,
        Edit
    }
}
