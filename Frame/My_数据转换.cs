using System.Text;

namespace Frame
{
    public static class My_数据转换
    {
        /// <summary>
        /// The input code (输入码) of a text: the pinyin initial of each Chinese character, other characters
        /// as they are; the result is as long as the text, so a position in one is the same in the other.
        /// </summary>
        public static string ShuRuMa(string str)
        {
            return Pinyin.GetFirstSpell(str);
        }

        /// <summary>Full-width characters (Ａ１，and the ideographic space) turned into their half-width forms.</summary>
        public static string str_转换全角为半角(string str)
        {
            if (str == null)
            {
                return "";
            }
            StringBuilder sb = new StringBuilder(str.Length);
            foreach (char c in str)
            {
                if (c == '\u3000')
                {
                    sb.Append(' ');
                }
                else if (c >= '\uFF01' && c <= '\uFF5E')
                {
                    sb.Append((char)(c - 0xFEE0));
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
    }
}
