/*
 * Collects shared helpers for the business layer: removing single quotes and percent signs from
 * text, loading images from the resources, and passing goods-window requests through to
 * Frame.global_Set.IInteraction. It also finds the business category ID for sales income or
 * purchase spending, lists other goods with the same name, and rounds a sale price. The price and
 * window helpers read Frame.global_Set, so its members must be set before those helpers are
 * called.
 */
using System;
using System.Linq;
using Frame;
using Parameters;
using System.Data;
using Common.Properties;
using System.Drawing;

namespace Common
{
    /// <summary>
    /// 公共函数
    /// </summary>
    public static class CommonBiz
    {
        /// <summary>
        /// 过滤特殊字符
        /// </summary>
        /// <param name="TextStr"></param>
        /// <returns></returns>
        public static string To_过滤特殊字符(string TextStr)
        {
            // Both replacements remove every occurrence, so "10%'s" becomes "10s"; a null TextStr
            // throws here rather than giving null back.
            TextStr = TextStr.Replace("'", "");
            TextStr = TextStr.Replace("%", "");
            return TextStr;
        }

        /// <summary>
        /// 图像
        /// </summary>
        /// <param name="sName"></param>
        /// <returns></returns>
        public static Image GetImageResource(string sName)
        {
            // The as cast gives null when the named resource is missing or is not an Image,
            // instead of throwing.
            return (Resources.ResourceManager.GetObject(sName) as Image);
        }
        /// <summary>
        /// 简易的选择商品窗口
        /// </summary>
        /// <returns></returns>
        public static FrmD_SelectGoodsX GetWindows_SelectGoods()
        {
            // No window is built here; the call goes to the interaction object held in the global
            // settings.
            return Frame.global_Set.IInteraction.GetWindows_SelectGoods();
        }
        /// <summary>
        /// 刷新商品树
        /// </summary>
        public static void RefreshTree_SelectGoods()
        {
            Frame.global_Set.IInteraction.RefreshTree_SelectGoods();
        }


        #region 财务-经营流水类别分类ID
        /// <summary>
        /// 获取销售和采购 分类ID
        /// </summary>
        /// <param name="type_JingYing"></param>
        /// <returns></returns>
        public static int get_经营分类ID(Type_JingYing type_JingYing)
        {
            // Only these two categories are looked up, each by a fixed 经营类别 condition, and the
            // 经营分类ID of the record that Query_oByCond gives back is returned.
            if (type_JingYing == Type_JingYing.收入_销售收入)
            {
                o_Finance_JingYing o_Finance_JingYing_销售收入 = biz_Finance_JingYing.Query_oByCond("经营类别='收入_销售收入'");

                return o_Finance_JingYing_销售收入.经营分类ID;

            }
            else if (type_JingYing == Type_JingYing.支出_采购支出)
            {
                o_Finance_JingYing o_Finance_JingYing_采购支出 = biz_Finance_JingYing.Query_oByCond("经营类别='支出_采购支出'");

                return o_Finance_JingYing_采购支出.经营分类ID;


            }



            // Any other Type_JingYing value falls through to -1, which callers must read as having
            // no category ID.
            return -1;


        }
        #endregion

        #region 商品




        /// <summary>
        /// 查重同名商品
        /// </summary>
        /// <param name="str_商品品名"></param>
        /// <param name="int_当前商品ID"></param>
        /// <returns></returns>
        public static o_Goods[] Get_同名商品(string str_商品品名, int int_当前商品ID)
        {
            o_Goods[] oo_Goodss = null;

            // Single quotes are doubled so that a name such as O'Neil stays inside the quoted
            // literal of the 品名 condition.
            string str_查询品名 = str_商品品名 == null ? null : str_商品品名.Replace("'", "''");
            DataSet ds = new db_Goods().Query_商品及分类("品名='" + str_查询品名 + "'");
            if (ds != null)
            {
                DataTable dt = ds.Tables[0];

                // With no matching row, no other goods share the name, so the result is only the
                // placeholder entry with ID 0.
                if (dt.Rows.Count == 0)
                {
                    oo_Goodss = new o_Goods[1];
                    oo_Goodss[0] = new o_Goods();
                    oo_Goodss[0].商品ID = 0;
                    oo_Goodss[0].品名 = "查无同名商品";

                    return oo_Goodss;
                }
                else
                {
                    // The array has a slot for each row and one for the placeholder entry; it is cut
                    // after the rows when the current goods ID is skipped.
                    oo_Goodss = new o_Goods[dt.Rows.Count + 1];


                    int int_商品ID = 0;
                    int int_序号 = 0;

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string str_品名 = Frame.DataType.string_from_obj(dt.Rows[i]["品名"]);
                        string str_条码 = Frame.DataType.string_from_obj(dt.Rows[i]["条码"]);
                        string str_规格 = Frame.DataType.string_from_obj(dt.Rows[i]["规格"]);

                        int_商品ID = Frame.DataType.int_from_obj(dt.Rows[i]["商品ID"]);

                        string str_分类全名 = Frame.DataType.string_from_obj(dt.Rows[i]["商品分类全名"]);

                        // The current goods is skipped so it is not listed as its own duplicate,
                        // and 序号 advances only for rows that are kept.
                        if (int_当前商品ID == int_商品ID)
                        {
                            continue;
                        }

                        oo_Goodss[int_序号] = new o_Goods();
                        oo_Goodss[int_序号].商品ID = int_商品ID;
                        // The shown text joins name, barcode, full category name and spec with
                        // underscores, e.g. "Cola_690123_Drinks_500ml".
                        oo_Goodss[int_序号].品名 = str_品名 + "_" + str_条码 + "_" + str_分类全名 + "_" + str_规格;

                        int_序号++;
                    }

                    // With 3 rows and the current ID among them, 2 entries are filled, the array
                    // of 4 shrinks to 3, and the placeholder takes index 2. If the current ID is
                    // absent, the size stays 4 and the placeholder takes index 3.
                    Array.Resize(ref oo_Goodss, int_序号 + 1);
                    oo_Goodss[int_序号] = new o_Goods();
                    oo_Goodss[int_序号].商品ID = 0;
                    oo_Goodss[int_序号].品名 = "查无同名商品";

                    return oo_Goodss;
                }
            }
            else
            {
                // A null DataSet gives the same single placeholder as an empty table.
                oo_Goodss = new o_Goods[1];
                oo_Goodss[0] = new o_Goods();
                oo_Goodss[0].商品ID = 0;
                oo_Goodss[0].品名 = "查无同名商品";

                return oo_Goodss;
            }


        }
        #endregion 商品

        #region 商品价格

        /// <summary>
        /// 售价 按"销售单价取整单位"规则，进行四舍五入(按销售单价进位规则)
        /// </summary>
        /// <param name="deci_价格"></param>
        /// <returns></returns>
        public static decimal Deal_售价按规则四舍五入(decimal deci_价格)
        {
          


            #region 售价 按照取整单位和进位规则，进行四舍五入
            // The unit text maps to decimal places: 整元 is 0, 角 is 1, 分 is 2 and 十元 is -1. Any
            // other text keeps 0, the same as 整元.
            string str_售价取整 = Frame.global_Set.str_售价取整单位;
            int int_小数位数 = 0;
            if (str_售价取整 == "整元")
            {
                int_小数位数 = 0;
            }
            else if (str_售价取整 == "角")
            {
                int_小数位数 = 1;
            }
            else if (str_售价取整 == "分")
            {
                int_小数位数 = 2;
            }
            else if (str_售价取整 == "十元")
            {
                int_小数位数 = -1;
            }


            #endregion 售价 按照取整单位和进位规则，进行四舍五入

            // The actual rounding happens in CommFun.To_四舍五入, which gets the digit count and the
            // global carry rule. A count of -1 is passed as is for the tens unit.
            return CommFun.To_四舍五入(deci_价格, int_小数位数, Frame.global_Set.str_售价进位规则);

        }


        #endregion
    }
}
