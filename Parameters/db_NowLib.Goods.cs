namespace Parameters
{
    public partial class db_NowLib
    {
        /// <summary>The goods' stock quantity over all warehouses.</summary>
        public decimal GetQuantity(string 商品ID)
        {
            return get_在库数量(Frame.DataType.strToInt(商品ID), 0);
        }
    }
}
