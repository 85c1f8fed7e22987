namespace Common
{
    /// <summary>Formats the bill grids write numbers and dates in.</summary>
    public static class GlobalInfo
    {
        /// <summary>A quantity without trailing zeros (3, 2.5, 0.125).</summary>
        public static string String0 = "0.####";
        public static string dateFormat = "yyyy-MM-dd";
    }
}
