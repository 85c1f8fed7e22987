namespace Frame
{
    /// <summary>Names shared by the program's windows.</summary>
    public class CommonString
    {
        /// <summary>Where a window keeps its own settings: data set, table and field names.</summary>
        public static class CommonDbSet
        {
            public const string ds_Goods = "ds_Goods";
            public const string tbl_Goods = "tbl_Goods";
            public const string fld_查询方式 = "查询方式";
        }
    }
}
