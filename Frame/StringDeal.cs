namespace Frame
{
    public static class StringDeal
    {
        /// <summary>
        /// Makes a typed text safe to stand inside SQL quotes: a single quote becomes the full-width one.
        /// Doing it again changes nothing, so a text box may be passed through it each time it is left.
        /// </summary>
        public static string SqlChange(string str)
        {
            return str == null ? "" : str.Replace("'", "’");
        }
    }
}
