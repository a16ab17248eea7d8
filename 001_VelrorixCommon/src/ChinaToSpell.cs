using System.Text;

namespace Velrorix.Common
{
    /// <summary>汉字转拼音首字母</summary>
    public class ChinaToSpell
    {
        // GB2312 level-1 characters are ordered by pinyin: the first code of each initial letter.
        private static readonly int[] Starts = { 0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7,
            0xBFA6, 0xC0AC, 0xC2E8, 0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1, 0xD7FA };
        private const string Letters = "abcdefghjklmnopqrstwxyz";

        /// <summary>The lower-case pinyin initials of the Chinese characters; other characters are kept.</summary>
        public static string GetSpellStringLower(string text)
        {
            Encoding gb = Encoding.GetEncoding("gb2312");
            StringBuilder sb = new StringBuilder();
            foreach (char c in text)
            {
                byte[] b = gb.GetBytes(c.ToString());
                char letter = char.ToLower(c);
                if (b.Length == 2)
                {
                    int code = b[0] << 8 | b[1];
                    for (int i = 0; i < Letters.Length; i++)
                        if (code >= Starts[i] && code < Starts[i + 1]) letter = Letters[i];
                }
                sb.Append(letter);
            }
            return sb.ToString();
        }
    }
}
