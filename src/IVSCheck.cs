using System.Text;

namespace DeathCertificate
{
    /// <summary>
    /// 異体字セレクタ(IVS)の処理
    /// </summary>
    public static class IVSCheck
    {
        /// <summary>
        /// 異体字セレクタ（U+E0100～U+E01EF、U+FE00～U+FE0F）を取り除きます。
        /// </summary>
        public static string DeleteSelector(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return str;
            }
            StringBuilder sb = new StringBuilder(str.Length);
            for (int i = 0; i < str.Length; i++)
            {
                char c = str[i];
                if (c >= '\uFE00' && c <= '\uFE0F')
                {
                    continue;
                }
                if (char.IsHighSurrogate(c) && i + 1 < str.Length && char.IsLowSurrogate(str[i + 1]))
                {
                    int cp = char.ConvertToUtf32(c, str[i + 1]);
                    if (cp >= 0xE0100 && cp <= 0xE01EF)
                    {
                        i++;
                        continue;
                    }
                }
                sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
