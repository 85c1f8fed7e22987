namespace Common
{
    /// <summary>
    /// The categories of the small-data list (table 小资料) that btn_SmallDoc edits through Frm_小资料;
    /// btn_SmallDoc turns each into the category name stored in 小资料.资料分类.
    /// </summary>
    public enum Small_Class
    {
        摘要_采购,
        摘要_加工,
        摘要_盘点,
        摘要_销售,
        摘要_损溢,
        摘要_财务,
        摘要_调库,
        单位,
        付款方式,
        商品品牌,
        所属区域,
        供应商分类
    }
}
