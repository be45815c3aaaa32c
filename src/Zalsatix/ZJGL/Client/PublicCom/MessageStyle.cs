namespace Zalsatix.ZJGL.Client.PublicCom
{
    /// <summary>How MessageBoxEx shows a message: it picks the caption and the icon.</summary>
    public enum MessageStyle
    {
        Prompt,
        Information,
        Result,
        None,
        Ok,
        Message,
        Simple,
        Warning,
        Warn,
        Ask,
        Error,
        Exception,
        Hand,
        Detail,
        DetailMessage,
        Default,
        Delay,
        Fail,
        TopRight,
        Popup
    }
}
