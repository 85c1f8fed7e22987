namespace Parameters
{
    /// <summary>The names FrmD_InputCustomer shows for a customer's type, salesman and payment account.</summary>
    public partial class o_Customer
    {
        /// <summary>The customer's type (its 顾客类型ID), as the type list selects it.</summary>
        public int 分类索引 => 顾客类型ID;

        /// <summary>The name of the default salesman ("" when none).</summary>
        public string 业务员名称 => biz_Employee.Query_oByID(默认业务员ID.ToString())?.姓名 ?? "";

        /// <summary>The name of the default payment account ("" when none).</summary>
        public string 结算方式名称 => biz_Finance_ZiChan.Query_oByID(默认资产分类ID.ToString())?.名称 ?? "";
    }
}
