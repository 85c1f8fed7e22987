using System;
using Frame;

namespace Parameters
{
    /// <summary>
    /// The goods barcode rule of the settings (global_Set.str_条码前缀, str_条码日期格式, i_条码数字位数): a barcode
    /// is the prefix, today's date and a sequence number of a fixed count of digits, numbered from 1 each day.
    /// </summary>
    public static class Biz_Goods条码规则
    {
        public class 条码规则
        {
            /// <summary>The part before the number: the prefix and today's date.</summary>
            public string 前缀;
            public int 数字位数;
        }

        /// <summary>Today's rule.</summary>
        public static object get_商品规则()
        {
            return new 条码规则 { 前缀 = global_Set.str_条码前缀 + DateTime.Today.ToString(global_Set.str_条码日期格式), 数字位数 = global_Set.i_条码数字位数 };
        }

        /// <summary>
        /// The condition on t_Goods for the barcodes made by today's rule (also inside a multi-code text),
        /// the highest number first.
        /// </summary>
        public static string getTodaySqlWhere(object rule)
        {
            条码规则 r = (条码规则)rule;
            string head = r.前缀.Replace("'", "''").Replace("%", "\\%").Replace("_", "\\_");
            string prefix = r.前缀.Replace("'", "''");
            return "条码 like '%" + head + new string('_', r.数字位数) + "%'"
                + " order by substring(条码, locate('" + prefix + "', 条码) + " + r.前缀.Length + ", " + r.数字位数 + ") desc";
        }

        /// <summary>The sequence number in a barcode of the rule ("0" when it holds none).</summary>
        public static string get_数字(string 条码, object rule)
        {
            条码规则 r = (条码规则)rule;
            int i = 条码.IndexOf(r.前缀, StringComparison.Ordinal);
            if (i < 0 || i + r.前缀.Length + r.数字位数 > 条码.Length)
            {
                return "0";
            }
            string n = 条码.Substring(i + r.前缀.Length, r.数字位数);
            return int.TryParse(n, out int k) ? k.ToString() : "0";
        }

        /// <summary>The barcode of this sequence number, "" when the number has more digits than the rule.</summary>
        public static string get_条码(object rule, int number)
        {
            条码规则 r = (条码规则)rule;
            return is验证数字位数(number, rule) ? r.前缀 + number.ToString(new string('0', r.数字位数)) : "";
        }

        /// <summary>Whether the number fits the rule's count of digits.</summary>
        public static bool is验证数字位数(int number, object rule)
        {
            return number >= 0 && number.ToString().Length <= ((条码规则)rule).数字位数;
        }
    }
}
