namespace DataConvert
{
    /// <summary>Lenient conversion of texts typed into number boxes.</summary>
    public static class DataConvert
    {
        /// <summary>The number in the text; 0 when it is empty or no number.</summary>
        public static decimal GetDecimal(string text)
        {
            return Frame.DataType.strToDecimal(text);
        }
    }
}
