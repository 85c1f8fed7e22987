/*
 * Converts text and database values to numbers or text without throwing. Null, DBNull and
 * unparsable input become 0, or "" for text. Parsing uses the invariant culture, so "1,234.50"
 * reads as 1234.50 on any machine.
 */
using System;
using System.Globalization;

namespace Frame
{
    /// <summary>
    /// Lenient conversions of texts and database values: what is empty, DBNull or no number becomes 0 (or "").
    /// </summary>
    public static class DataType
    {
        public static decimal strToDecimal(string str)
        {
            if (str == null)
            {
                return 0;
            }
            decimal value;
            // This is lenient: "abc" gives 0, and "  12.5 " gives 12.5.
            return decimal.TryParse(str.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        /// <summary>An integer text, or the whole part of a decimal text.</summary>
        public static int strToInt(string str)
        {
            if (str == null)
            {
                return 0;
            }
            int value;
            if (int.TryParse(str.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
            {
                return value;
            }
            decimal dec = strToDecimal(str);
            // For "3.9" the integer parse fails and the decimal route gives 3. "-3.9" gives -3,
            // and "5000000000" is out of range, so it gives 0.
            return dec > int.MaxValue || dec < int.MinValue ? 0 : (int)decimal.Truncate(dec);
        }

        public static decimal decimal_from_obj(object obj)
        {
            if (obj == null || obj is DBNull)
            {
                return 0;
            }
            // Numbers and bools convert directly, so true gives 1. A value Convert.ToDecimal
            // rejects, such as a DateTime or a double NaN, gives 0.
            if (obj is IConvertible && !(obj is string))
            {
                try
                {
                    return Convert.ToDecimal(obj, CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            return strToDecimal(obj.ToString());
        }

        public static int int_from_obj(object obj)
        {
            if (obj == null || obj is DBNull)
            {
                return 0;
            }
            if (obj is int)
            {
                return (int)obj;
            }
            // A non-int number goes through decimal and invariant text. For example, a double 7.8
            // becomes "7.8" and then 7, and a long 5000000000 becomes 0.
            return strToInt(obj is IConvertible && !(obj is string) ? decimal_from_obj(obj).ToString(CultureInfo.InvariantCulture) : obj.ToString());
        }

        public static string string_from_obj(object obj)
        {
            return obj == null || obj is DBNull ? "" : obj.ToString();
        }
    }
}
