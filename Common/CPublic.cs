namespace Common
{
    /// <summary>Shared helpers of the program.</summary>
    public static class CPublic
    {
        public static class Var
        {
            /// <summary>The pinyin initials of the text (e.g. the mnemonic code of a goods name).</summary>
            public static string get_拼音码(string text)
            {
                return Frame.Pinyin.GetFirstSpell(text);
            }
        }
    }
}
