using System.Text;

namespace Frame
{
    /// <summary>Pinyin initials of Chinese characters (GB2312 level-1 characters, by their code ranges).</summary>
    public static class Pinyin
    {
        // First GB2312 code of each initial's range, in code order; level-1 characters (0xB0A1-0xD7F9)
        // are ordered by pinyin, so a character's initial is the last start not above its code.
        private static readonly int[] Starts = { 0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC,
            0xC2E8, 0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1 };
        private const string Initials = "ABCDEFGHJKLMNOPQRSTWXYZ";
        private const int End = 0xD7F9;

        /// <summary>
        /// The initial of each character of the text, in upper case: a Chinese character gives its pinyin
        /// initial, any other character stays as it is (letters in upper case). One character out per character in.
        /// </summary>
        public static string GetFirstSpell(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return "";
            }
            StringBuilder sb = new StringBuilder(str.Length);
            foreach (char c in str)
            {
                sb.Append(Initial(c));
            }
            return sb.ToString();
        }

        private static char Initial(char c)
        {
            if (c < 0x80)
            {
                return char.ToUpperInvariant(c);
            }
            byte[] bytes = Gb2312.GetBytes(c.ToString());
            if (bytes.Length != 2)
            {
                return c;
            }
            int code = bytes[0] * 256 + bytes[1];
            if (code < Starts[0] || code > End)
            {
                return c;
            }
            int i = Starts.Length - 1;
            while (code < Starts[i])
            {
                i--;
            }
            return Initials[i];
        }

        private static Encoding _gb2312;
        private static Encoding Gb2312 => _gb2312 ?? (_gb2312 = Encoding.GetEncoding(936));
    }
}
