namespace Parameters
{
    /// <summary>A stock-in record line of a goods (table t_Zhang_In).</summary>
    [Table("t_Zhang_In", "账ID")]
    public partial class o_Zhang_In
    {
        public int 账ID, 票ID, 商品ID, 仓库ID;
        public decimal 数量, 金额;
        public System.DateTime 日期;
    }

    public class os_Zhang_In : os<o_Zhang_In> { }

    public partial class biz_Zhang_In : biz<o_Zhang_In, os_Zhang_In> { }

    /// <summary>A stock-out record line of a goods (table t_Zhang_Out).</summary>
    [Table("t_Zhang_Out", "账ID")]
    public partial class o_Zhang_Out
    {
        public int 账ID, 票ID, 商品ID, 仓库ID;
        public decimal 数量, 金额;
        public System.DateTime 日期;
    }

    public class os_Zhang_Out : os<o_Zhang_Out> { }

    public partial class biz_Zhang_Out : biz<o_Zhang_Out, os_Zhang_Out> { }
}
