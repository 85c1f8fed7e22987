namespace Frame
{
    public static partial class global_Set
    {
        // The goods barcode rule (Biz_Goods条码规则): prefix, today's date in this format, then a sequence
        // number of this many digits, e.g. "" + "yyMMdd" + 4 digits gives 2412150001.
        public static string str_条码前缀 = "";
        public static string str_条码日期格式 = "yyMMdd";
        public static int i_条码数字位数 = 4;
    }
}
