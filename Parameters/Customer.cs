using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// A customer. The properties are the other names the dialog's pieces use for the same columns
    /// (column顾客ID = 顾客ID ...); 是否正式会员 is the "earns points" flag (是否积分).
    /// </summary>
    [Table("t_Customer", "顾客ID")]
    public partial class o_Customer
    {
        public int 顾客ID, 顾客类型ID, 默认业务员ID, 默认资产分类ID, 是否允许欠款, 已停用, 是否正式会员, 是否默认顾客;
        public string 顾客名称, 拼音码, 条码, 证件号码, 分类编号, 所属区域, 联系人, 联系电话, 联系方式2, 传真号, Email, QQ,
            顾客地址, 顾客备注, 选定价格, 制单人, 修改人;
        public DateTime 生日, 开户日期;
        public decimal 期初应收额, 期初预收额, 应收额, 预收款, 欠款限额, 积分, 累计积分, 累计消费金额;

        /// <summary>The operator saving the record (not stored).</summary>
        public string _operator { get; set; }

        public int column顾客ID { get => 顾客ID; set => 顾客ID = value; }
        public int li_顾客Id => 顾客ID;
        public int column顾客类型 { get => 顾客类型ID; set => 顾客类型ID = value; }
        /// <summary>The customer's type (its 顾客类型ID), as FrmD_InputCustomer's type list selects it.</summary>
        public int 分类索引 => 顾客类型ID;
        public int column默认业务员 { get => 默认业务员ID; set => 默认业务员ID = value; }
        public int column默认付款方式 { get => 默认资产分类ID; set => 默认资产分类ID = value; }
        public int column是否允许欠款 { get => 是否允许欠款; set => 是否允许欠款 = value; }
        public int column已停用 { get => 已停用; set => 已停用 = value; }
        public int 是否停用 => 已停用;
        public int column是否积分 { get => 是否正式会员; set => 是否正式会员 = value; }
        public int 是否积分 => 是否正式会员;
        public int column默认顾客 { get => 是否默认顾客; set => 是否默认顾客 = value; }
        public int 是否默认 { get => 是否默认顾客; set => 是否默认顾客 = value; }
        public string column顾客名称 { get => 顾客名称; set => 顾客名称 = value; }
        public string column拼音码 { get => 拼音码; set => 拼音码 = value; }
        public string column条码 { get => 条码; set => 条码 = value; }
        public string column证件号码 { get => 证件号码; set => 证件号码 = value; }
        public string 身份证 => 证件号码;
        public string column树编号 { get => 分类编号; set => 分类编号 = value; }
        public string column所属区域 { get => 所属区域; set => 所属区域 = value; }
        public string column联系人 { get => 联系人; set => 联系人 = value; }
        public string column联系电话 { get => 联系电话; set => 联系电话 = value; }
        public string 电话 => 联系电话;
        public string column联系电话2 { get => 联系方式2; set => 联系方式2 = value; }
        public string 电话2 => 联系方式2;
        public string column传真 { get => 传真号; set => 传真号 = value; }
        public string Fmax => 传真号;
        public string columnEmail { get => Email; set => Email = value; }
        public string columnQQ { get => QQ; set => QQ = value; }
        public string column顾客地址 { get => 顾客地址; set => 顾客地址 = value; }
        public string column顾客备注 { get => 顾客备注; set => 顾客备注 = value; }
        public string column选定价格 { get => 选定价格; set => 选定价格 = value; }
        public string 售价名称 => 选定价格;
        public string column制单人 { get => 制单人; set => 制单人 = value; }
        public string column修改人 { get => 修改人; set => 修改人 = value; }
        public DateTime column生日 { get => 生日; set => 生日 = value; }
        public DateTime column开户日期 { get => 开户日期; set => 开户日期 = value; }
        public decimal column期初应收额 { get => 期初应收额; set => 期初应收额 = value; }
        public decimal 期初欠款额 { get => 期初应收额; set => 期初应收额 = value; }
        public decimal column期初预收额 { get => 期初预收额; set => 期初预收额 = value; }
        public decimal column预收款 { get => 预收款; set => 预收款 = value; }
        public decimal column欠款限额 { get => 欠款限额; set => 欠款限额 = value; }
    }

    public class os_Customer : os<o_Customer> { }

    public class biz_Customer : biz<o_Customer, os_Customer>
    {
        /// <summary>Writes the customer to the row whose column 主键 (its key column's name) matches.</summary>
        public static bool Update(o_Customer o, string 主键)
        {
            return UpdateBy(o, 主键);
        }

        public static bool Modify(o_Customer o, string 主键)
        {
            return UpdateBy(o, 主键);
        }
    }

    /// <summary>An extra "name: information" line of a customer.</summary>
    [Table("t_CustomerAppend", "信息ID")]
    public partial class o_CustomerAppend
    {
        public int 信息ID, 顾客ID;
        public string 名称, 信息;

        public int column顾客ID { get => 顾客ID; set => 顾客ID = value; }
    }

    public class os_CustomerAppend : os<o_CustomerAppend> { }

    public class biz_CustomerAppend : biz<o_CustomerAppend, os_CustomerAppend> { }

    /// <summary>A customer category, a node of the category tree: 分类编号 begins with its parent's.</summary>
    [Table(_TableName, "分类ID")]
    public partial class o_CustomerTree
    {
        public const string _TableName = "t_CustomerTree";
        public int 分类ID, 上级ID, 序号;
        public string 名称, 分类编号;
    }

    public class biz_CustomerTree : biz<o_CustomerTree, os<o_CustomerTree>> { }

    public class db_CustomerTree
    {
        /// <summary>The 分类编号 of a new category under parent (null: a top-level category).</summary>
        public string Get新编号(o_CustomerTree parent)
        {
            return biz_CustomerTree.Get新编号(parent == null ? "" : parent.分类编号, parent == null ? 0 : parent.分类ID);
        }
    }

    /// <summary>A customer type; 折扣 is its discount in percent (85 = 85%).</summary>
    [Table("t_CustomerType", "顾客类型ID")]
    public partial class o_CustomerType
    {
        public int 顾客类型ID;
        public string 类型名称;
        public decimal 折扣;

        public decimal 分类折扣 => 折扣;
    }

    public class os_CustomerType : os<o_CustomerType> { }

    public class biz_CustomerType : biz<o_CustomerType, os_CustomerType>
    {
        public static os_CustomerType QueryAll()
        {
            return GetList("1=1");
        }
    }

    public class db_CustomerType
    {
        /// <summary>All customer types, with the discount also as a percentage text (百分率).</summary>
        public DataSet SelectAll_百分率()
        {
            return base_db.dbFunction.GetDataSet("select t.*, concat(折扣, '%') as 百分率 from t_CustomerType t");
        }
    }
}
