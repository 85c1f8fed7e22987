/*
 * Maps t_Supplier rows and their extra name/information lines in t_SupplierAppend, each keyed by
 * the column its Table attribute names, and declares biz and os classes typed on these records.
 */
namespace Parameters
{
    /// <summary>A supplier.</summary>
    [Table("t_Supplier", "供应商ID")]
    public class o_Supplier
    {
        public int 供应商ID, 停用, 默认供应商;
        public string 名称 = "", PY = "", 地址 = "", 联系人 = "", 联系电话 = "", 联系电话2 = "", 供应商分类 = "", 供应商备注 = "", 税号 = "", 帐号 = "", 默认付款方式 = "";
        public decimal 期初应付额, 期初预付额, 应付额, 预付额, 折扣CV;

        /// <summary>
        /// ID reads and writes 供应商ID, so both names hold one value.
        /// </summary>
        public int ID { get => 供应商ID; set => 供应商ID = value; }
    }

    public class biz_Supplier : biz<o_Supplier, os<o_Supplier>> { }

    /// <summary>An extra "name: information" line of a supplier.</summary>
    [Table("t_SupplierAppend", "信息ID")]
    public class o_SupplierAppend
    {
        public int 信息ID, 供应商ID;
        public string 名称, 信息;
    }

    public class os_SupplierAppend : os<o_SupplierAppend> { }

    public class biz_SupplierAppend : biz<o_SupplierAppend, os_SupplierAppend> { }
}
