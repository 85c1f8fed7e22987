using System;
using System.Collections.Generic;
using System.Data;
using Frame.Database;

namespace Parameters.KuCun
{
    /// <summary>
    /// Splitting goods into their smaller unit and merging them back (拆分/合并): stock of one goods becomes
    /// stock of the other at the ratio of their link in t_Goods_Bili (1 上级 = 拆分比例 下级), in the same
    /// warehouse and batch, and each conversion is recorded in t_拆分合并记录.
    /// </summary>
    public static class 拆分合并加工
    {
        /// <summary>
        /// Merges 数量 of the goods 源商品ID into its larger unit 目标商品ID (数量 / 拆分比例 of it). The stock is
        /// taken from the line 库存ID, else from the goods' lines in 仓库ID (0: every warehouse), oldest first.
        /// Gives the target's ID, or 0 when nothing was merged (the reason in dbFunction.sErrMsg).
        /// </summary>
        public static object Do_商品合并(int 源商品ID, int 目标商品ID, decimal 数量, int 经手人ID, int 仓库ID = 0, int 库存ID = 0)
        {
            object 比例 = base_db.dbFunction.ExecuteScalar("select 拆分比例 from t_Goods_Bili where 上级ID=@p0 and 下级ID=@p1 order by ID desc limit 1", 目标商品ID, 源商品ID);
            string err = 比例 == null ? "商品之间没有拆分比例，不能合并！" : 转换(仓库ID, 库存ID, 源商品ID, 数量, 目标商品ID, 1 / Convert.ToDecimal(比例), 经手人ID);
            base_db.dbFunction.sErrMsg = err;
            return err == "" ? 目标商品ID : 0;
        }

        /// <summary>
        /// Splits 数量 of the goods 商品ID into its smaller unit (its latest link in t_Goods_Bili): 数量 × 拆分比例
        /// of it; the stock as in Do_商品合并. "" when done, else why not.
        /// </summary>
        public static string Do_商品拆分(int 仓库ID, int 库存ID, int 商品ID, decimal 数量, int 经手人ID)
        {
            DataTable t = base_db.dbFunction.GetDataSet("select 下级ID, 拆分比例 from t_Goods_Bili where 上级ID=@p0 order by ID desc limit 1", 商品ID).Tables[0];
            if (t.Rows.Count == 0)
            {
                return "商品没有下级商品，不能拆分！";
            }
            return 转换(仓库ID, 库存ID, 商品ID, 数量, Convert.ToInt32(t.Rows[0]["下级ID"]), Convert.ToDecimal(t.Rows[0]["拆分比例"]), 经手人ID);
        }

        /// <summary>Takes 源数量 of 源商品 and adds 源数量 × 比例 of 目标商品 to the same warehouses and batches.</summary>
        private static string 转换(int 仓库ID, int 库存ID, int 源商品ID, decimal 源数量, int 目标商品ID, decimal 比例, int 经手人ID)
        {
            if (源数量 <= 0 || 比例 <= 0)
            {
                return "数量和比例必须大于零！";
            }
            try
            {
                base_db.dbFunction.BeginTransaction();
                DataTable lines = base_db.dbFunction.GetDataSet("select * from t_NowLib where 商品ID=@p0 and (@p1=0 or 库存ID=@p1)"
                    + " and (@p2=0 or 仓库ID=@p2) order by 库存ID for update", 源商品ID, 库存ID, 仓库ID).Tables[0];
                if (lines.Rows.Count == 0)
                {
                    throw new Exception("当前商品没有库存！");
                }
                // What each line gives: its quantity, oldest line first; a shortfall comes from the first line
                // (going negative) where negative stock is allowed.
                Dictionary<DataRow, decimal> 取 = new Dictionary<DataRow, decimal>();
                decimal 余 = 源数量;
                foreach (DataRow r in lines.Rows)
                {
                    decimal q = Math.Min(余, Math.Max(0, Convert.ToDecimal(r["数量"])));
                    if (q > 0)
                    {
                        取[r] = q;
                        余 -= q;
                    }
                }
                if (余 > 0)
                {
                    if (!Frame.global_Set.Allow产生负库存)
                    {
                        throw new Exception("库存不足，缺少 " + 余.ToString("G0") + "！");
                    }
                    DataRow first = lines.Rows[0];
                    取[first] = (取.ContainsKey(first) ? 取[first] : 0) + 余;
                }
                foreach (KeyValuePair<DataRow, decimal> p in 取)
                {
                    DataRow r = p.Key;
                    decimal 加 = Math.Round(p.Value * 比例, 4), 价 = Math.Round(Convert.ToDecimal(r["进价"]) / 比例, 4);
                    base_db.dbFunction.ExecuteSQL("update t_NowLib set 数量=数量-@p0 where 库存ID=@p1", p.Value, r["库存ID"]);
                    object[] 批 = { 目标商品ID, r["仓库ID"], r["供应商ID"], r["批号"] };
                    object 目标库存ID = base_db.dbFunction.ExecuteScalar("select 库存ID from t_NowLib where 商品ID=@p0 and 仓库ID=@p1 and 供应商ID=@p2 and 批号=@p3", 批);
                    if (目标库存ID == null)
                    {
                        base_db.dbFunction.ExecuteSQL("insert into t_NowLib (商品ID, 仓库ID, 供应商ID, 批号, 数量, 进价, 有效期, 入库日期)"
                            + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, now())", 目标商品ID, r["仓库ID"], r["供应商ID"], r["批号"], 加, 价, r["有效期"]);
                    }
                    else
                    {
                        base_db.dbFunction.ExecuteSQL("update t_NowLib set 进价=case when 数量+@p0>0 and 数量>0 then (数量*进价+@p0*@p1)/(数量+@p0) else @p1 end,"
                            + " 数量=数量+@p0 where 库存ID=@p2", 加, 价, 目标库存ID);
                    }
                    base_db.dbFunction.ExecuteSQL("insert into t_拆分合并记录 (日期, 经手人ID, 仓库ID, 源商品ID, 源数量, 目标商品ID, 目标数量)"
                        + " values (now(), @p0, @p1, @p2, @p3, @p4, @p5)", 经手人ID, r["仓库ID"], 源商品ID, p.Value, 目标商品ID, 加);
                }
                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception ex)
            {
                base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }
    }
}
