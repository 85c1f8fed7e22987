using System;

namespace Parameters
{
    /// <summary>An employee; the 管理权 flags are 1 when the employee holds that right.</summary>
    [Table("t_Employee", "员工ID")]
    public class o_Employee
    {
        public int 员工ID, 采购管理权, 销售管理权, 库存管理权;
        public string 姓名, 性别, 职务, 身份证号, 联系电话, 住址, 备注;
        public DateTime 出生日期;
        public decimal 提成比例;
    }

    public class os_Employee : os<o_Employee> { }

    public class biz_Employee : biz<o_Employee, os_Employee> { }

    /// <summary>A sales slip; op_id is the name of the employee who made it.</summary>
    [Table("piao_out", "销售票ID")]
    public class o_Piao_Out
    {
        public int 销售票ID;
        public string op_id, 票状态;
        public DateTime piao_date;
    }

    public class biz_Piao_Out : biz<o_Piao_Out, os<o_Piao_Out>> { }
}
