namespace Zalsatix.ZJGL.Client.PublicCom
{
    public static class StringEx
    {
        /// <summary>
        /// "" when the text fits in maxLength bytes (a character beyond ASCII takes two), otherwise the message
        /// that the caller puts behind the field's name. With allowEmpty false an empty text is refused too.
        /// </summary>
        public static string CheckStrLen(string text, int maxLength, bool allowEmpty)
        {
            text = text ?? "";
            if (text.Length == 0 && !allowEmpty)
                return "不能为空！";
            int length = 0;
            foreach (char c in text)
                length += c > 127 ? 2 : 1;
            return length > maxLength ? "长度不能超过" + maxLength + "个字节（一个汉字占两个字节）！" : "";
        }

        /// <summary>A yyyyMMdd date as yyyy-MM-dd (with that separator); any other text comes back as it is.</summary>
        public static string GetShowRQ(string rq, string separator)
        {
            long digits;
            if (rq == null || rq.Length != 8 || !long.TryParse(rq, out digits))
                return rq;
            return rq.Substring(0, 4) + separator + rq.Substring(4, 2) + separator + rq.Substring(6, 2);
        }
    }
}
