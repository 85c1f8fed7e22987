namespace Parameters
{
    /// <summary>Goods and unit-link look-ups of the multi-unit page.</summary>
    public static class SQLDocuments
    {
        /// <summary>The goods of this ID, or null.</summary>
        public static o_Goods Get物品(string 商品ID)
        {
            return biz_Goods.Query_oByID(商品ID);
        }

        /// <summary>The first unit link matching the condition, or null.</summary>
        public static o_GoodsBili Get辅助数量(string cond)
        {
            return biz_GoodsBili.Query_oByCond(cond);
        }

        /// <summary>The unit links matching the condition, or null when none does.</summary>
        public static os_GoodsBili Get辅助数量列表(string cond)
        {
            return biz_GoodsBili.Query_osByCond(cond);
        }
    }
}
