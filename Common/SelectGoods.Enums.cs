namespace Common
{
    /// <summary>
    /// What a goods selection window (FrmD_SelectGoodsX) picks for; Rule_公共付款 sets what it shows from it.
    /// 0 names none, so a window whose type was never set is refused.
    /// </summary>
    public enum enum_选择商品类型
    {
        商品资料 = 1,
        加工模板,
        商品入库,
        商品出库,
        销售出库,
        销售退货
    }

    /// <summary>How the goods selection window searches: by code typed in, or by the category tree.</summary>
    public enum Type_商品选择方式
    {
        按编码,
        按商品树
    }

    /// <summary>The bill grid column a goods selection fills (FrmD_SelectGoodsX.set_批量添加's type).</summary>
    public enum Type_ModelColumn
    {
        _商品编号
    }

    /// <summary>The goods selection window's list-saving kinds.</summary>
    public enum enum_添加商品类型
    {
        分类保存
    }
}
