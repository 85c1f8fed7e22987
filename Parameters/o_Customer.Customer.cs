namespace Parameters
{
    /// <summary>The name FrmD_InputCustomer selects a customer's type by.</summary>
    public partial class o_Customer
    {
        /// <summary>The customer's type (its 顾客类型ID), as the type list selects it.</summary>
        public int 分类索引 => 顾客类型ID;
    }
}
