using System.Globalization;

namespace Frame
{
    /// <summary>The program's table of texts by number (its content is not part of this code).</summary>
    public static class MultiLang
    {
        /// <summary>Stands in for the text of that number: gives the number's digits.</summary>
        public static string GetText(int id)
        {
            return id.ToString(CultureInfo.InvariantCulture);
        }
    }
}
