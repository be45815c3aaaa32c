namespace Zalsatix.ZJGL.Client.PublicCom
{
    /// <summary>How MessageBoxEx shows a message: it picks the caption and the icon.</summary>
    public enum MessageStyle
    {
        Prompt,
        Information,
        Message,
        Simple,
        Warning,
        Ask,
        Error,
        Detail,
        Default,
        Delay,
        Fail,
        TopRight,
        Popup
    }
}
