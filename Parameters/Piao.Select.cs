using System;
using Frame.Database;

namespace Parameters
{
    public partial class db_Piao_In
    {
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
}
