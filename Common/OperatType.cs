namespace Common
{
    /// <summary>
    /// What FrmD_添加名称信息 does: add or edit one extra "name + information" line of a customer or a supplier.
    /// The values start at 1: the dialog takes the default value (0) as "no operation given".
    /// </summary>
    public enum OperatType
    {
        Type_顾客新增详细信息 = 1,
        Type_顾客修改详细信息,
        Type_供应商新增详细信息,
        Type_供应商修改详细信息
    }
}
