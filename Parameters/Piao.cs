using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>Queries on bills (票): the lists, the stock they would need and the audit counts.</summary>
    public class db_Piao
    {
        private readonly string _票, _ID, _金额;

        protected db_Piao(string 票, string ID, string 金额)
        {
            _票 = 票;
            _ID = ID;
            _金额 = 金额;
        }

        /// <summary>How many bills (of the condition) have no line.</summary>
        protected int 空票(string cond)
        {
            return Count("select count(*) from " + _票 + " p where " + cond + " and not exists (select 1 from " + _票 + "_detail d where d." + _ID + "=p." + _ID + ")");
        }

        /// <summary>How many bills' amount differs from the sum of their lines' amounts.</summary>
        protected int 票金额错误()
        {
            return Count("select count(*) from " + _票 + " p where p." + _金额 + " <> (select ifnull(sum(d.金额),0) from " + _票 + "_detail d where d." + _ID + "=p." + _ID + ")");
        }

        /// <summary>
        /// The goods of the bill whose quantity exceeds the stock it may use in the warehouse (数量 less 虚拟数量),
        /// with 库存数量 the stock on hand that would remain once the bill is carried out; null when none is short.
        /// </summary>
        protected DataSet 负库存商品(string 票ID, string 仓库条件, params object[] values)
        {
            DataSet ds = base_db.dbFunction.GetDataSet(
                "select d.商品ID, g.品名, g.规格, sum(d.数量) as 数量, x.可用数量, ifnull(x.在库数量,0) - sum(d.数量) as 库存数量"
                + " from " + _票 + "_detail d join " + _票 + " p on p." + _ID + "=d." + _ID
                + " left join t_Goods g on g.商品ID=d.商品ID"
                + " left join (select 商品ID, 仓库ID, sum(数量-虚拟数量) as 可用数量, sum(数量) as 在库数量 from t_NowLib group by 商品ID, 仓库ID) x"
                + " on x.商品ID=d.商品ID and x.仓库ID=" + 仓库条件
                + " where d." + _ID + "=@p0 group by d.商品ID, g.品名, g.规格, x.可用数量, x.在库数量"
                + " having sum(d.数量) > ifnull(x.可用数量,0)", values);
            return ds.Tables[0].Rows.Count == 0 ? null : ds;
        }

        private static int Count(string sql)
        {
            return Convert.ToInt32(base_db.dbFunction.ExecuteScalar(sql));
        }

        public int Select_空票()
        {
            return 空票("1=1");
        }
    }

    /// <summary>Sales slips (piao_out).</summary>
    public class db_Piao_Out : db_Piao
    {
        public db_Piao_Out() : base("piao_out", "销售票ID", "销售金额") { }

        public int Select_票金额错误()
        {
            return 票金额错误();
        }

        /// <summary>The slip's goods that its store lacks (see db_Piao); null when none.</summary>
        public DataSet Select负库存商品(string 销售票ID)
        {
            return 负库存商品(销售票ID, "p.库房ID", Frame.DataType.strToInt(销售票ID));
        }

        /// <summary>The slips of the condition ("where ..." on 票状态, 票号, 票类型, 日期, 客户ID, 库房ID), newest first.</summary>
        public DataSet SelectPiaoInfoByCond(string cond)
        {
            return base_db.dbFunction.GetDataSet("select * from (select p.销售票ID, p.日期, p.票号, p.票类型, p.票状态, p.客户ID, p.库房ID,"
                + " c.顾客名称, (select count(distinct d.商品ID) from piao_out_detail d where d.销售票ID=p.销售票ID) as 品种数,"
                + " p.销售金额, e.姓名 as 业务员, p.op_id as 操作员, p.收款员, p.付款方式, p.备注"
                + " from piao_out p left join t_Customer c on c.顾客ID=p.客户ID left join t_Employee e on e.员工ID=p.业务员ID) x "
                + cond + " order by 日期 desc, 销售票ID desc");
        }
    }

    /// <summary>Goods-in bills (piao_in).</summary>
    public partial class db_Piao_In : db_Piao
    {
        public db_Piao_In() : base("piao_in", "入库票ID", "金额") { }

        public int Select_空票_采购票()
        {
            return 空票("p.票类型='采购票'");
        }

        public int Select_空票_采购票_新商品入库草稿()
        {
            return 空票("p.票类型='新商品入库' and p.票状态='草稿'");
        }

        public int Select_票金额错误()
        {
            return 票金额错误();
        }

        /// <summary>The bill's goods that the warehouse lacks to take them out again (see db_Piao); null when none.</summary>
        public DataSet Select负库存商品(string 入库票ID, string 仓库ID)
        {
            return 负库存商品(入库票ID, "@p1", Frame.DataType.strToInt(入库票ID), Frame.DataType.strToInt(仓库ID));
        }

        /// <summary>
        /// The quantity of a goods taken in by goods-in bills (not drafts) within the set time limit: the last
        /// 规定时限 days (account-set setting; 30 when not set). 门店库 and 商品库 are further conditions on the
        /// bills ("" for none), e.g. "商品库ID=3" (商品库ID: the bill's warehouse).
        /// </summary>
        public decimal 获得_规定时限内进货量(string 商品ID, string 门店库, string 商品库)
        {
            int days = Frame.DataType.strToInt(base_db.dbFunction.GetStringValue("select 设置值 from SysSetting where 设置名=@p0", "规定时限"));
            string cond = (门店库 == "" ? "" : " and " + 门店库) + (商品库 == "" ? "" : " and " + 商品库);
            return Convert.ToDecimal(base_db.dbFunction.ExecuteScalar(
                "select ifnull(sum(d.数量),0) from piao_in_detail d join (select *, 仓库ID as 商品库ID from piao_in) p on p.入库票ID=d.入库票ID"
                + " where d.商品ID=@p0 and p.票状态<>'草稿' and p.日期>=date_sub(now(), interval @p1 day)" + cond,
                Frame.DataType.strToInt(商品ID), days > 0 ? days : 30));
        }
    }

    public class db_Piao_To : db_Piao
    {
        public db_Piao_To() : base("piao_to", "票ID", null) { }
    }

    public class db_Piao_Change : db_Piao
    {
        public db_Piao_Change() : base("piao_change", "票ID", null) { }
    }

    public class db_Piao_In_Order : db_Piao
    {
        public db_Piao_In_Order() : base("piao_in_order", "票ID", null) { }
    }

    public class db_Piao_Out_Order : db_Piao
    {
        public db_Piao_Out_Order() : base("piao_out_order", "票ID", null) { }
    }

    /// <summary>Payables and receivables, from their records (t_YingSF_rec) or from the bills.</summary>
    public class db_YingSF_rec
    {
        public decimal Select_供应商应付额(string 供应商ID)
        {
            return Sum("select sum(应付额) from t_YingSF_rec where 供应商ID=@p0", 供应商ID);
        }

        /// <summary>What the supplier's carried-out goods-in bills leave unpaid.</summary>
        public decimal Select_供应商应付额2(string 供应商ID)
        {
            return Sum("select sum(金额-已付金额) from piao_in where 供应商ID=@p0 and 票状态<>'草稿'", 供应商ID);
        }

        public decimal Select_预付款(string 供应商ID)
        {
            return Sum("select sum(预付款) from t_YingSF_rec where 供应商ID=@p0", 供应商ID);
        }

        public decimal Select_顾客应收额(string 顾客ID)
        {
            return Sum("select sum(应收额) from t_YingSF_rec where 顾客ID=@p0", 顾客ID);
        }

        /// <summary>What the customer's carried-out sales slips leave unreceived.</summary>
        public decimal Select_顾客应收额2(string 顾客ID)
        {
            return Sum("select sum(销售金额-实收金额) from piao_out where 客户ID=@p0 and 票状态<>'草稿'", 顾客ID);
        }

        public decimal Select_预收款(string 顾客ID)
        {
            return Sum("select sum(预收款) from t_YingSF_rec where 顾客ID=@p0", 顾客ID);
        }

        private static decimal Sum(string sql, string id)
        {
            return Frame.DataType.decimal_from_obj(base_db.dbFunction.ExecuteScalar(sql, Frame.DataType.strToInt(id)));
        }
    }

    public partial class db_Supplier
    {
        public DataSet SelectByCond(string cond)
        {
            return base_db.dbFunction.GetDataSet("select * from t_Supplier where " + cond);
        }
    }

    public partial class db_Customer
    {
        public DataSet SelectByCond(string cond)
        {
            return base_db.dbFunction.GetDataSet("select * from t_Customer where " + cond);
        }
    }
}

namespace Parameters.XiaoShou
{
    /// <summary>Sales out of stock.</summary>
    public static class 销售出库
    {
        /// <summary>
        /// Deletes a draft sales slip with its lines and records; "" when done, else why not.
        /// A slip carried out is not deleted here: its stock and accounts would have to be undone first.
        /// </summary>
        public static string Delete_PiaoZhang_销售出库(string 销售票ID)
        {
            int id = Frame.DataType.strToInt(销售票ID);
            string 票状态 = base_db.dbFunction.GetStringValue("select 票状态 from piao_out where 销售票ID=@p0", id);
            if (票状态 == "")
            {
                return "没有找到销售票：" + 销售票ID;
            }
            if (票状态 != "草稿")
            {
                return "销售票 " + 销售票ID + " 不是草稿（" + 票状态 + "），不能删除！";
            }
            try
            {
                base_db.dbFunction.BeginTransaction();
                base_db.dbFunction.ExecuteSQL("delete from piao_out_detail where 销售票ID=@p0", id);
                base_db.dbFunction.ExecuteSQL("delete from t_YingSF_rec where 票ID=@p0 and 顾客ID<>0", id);
                base_db.dbFunction.ExecuteSQL("delete from piao_out where 销售票ID=@p0", id);
                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception ex)
            {
                base_db.dbFunction.RollBack(ex);
                return "删除失败：" + ex.Message;
            }
        }
    }
}
