/*
 * Checks stored figures against totals worked out again by the Parameters database classes. The
 * Get_ methods load the rows to check; each returns the first table of its DataSet, or null when
 * the query gives none. Each Check_ method except Check_票据 takes one row's stored figures, writes
 * the recomputed figure into a ref argument, and returns true only when the two agree. Callers can
 * therefore read the ref output to show both numbers when a check fails. Check_票据 works
 * differently: it runs one of nine bill queries per call and accumulates counts in a shared array,
 * so the order of its calls matters.
 */
using Frame;
using System;
using System.Data;

namespace Common
{
    public static class CheckData
    {
        /// <summary>
        /// 检查所有商品的库存数据
        /// </summary>
        /// <returns></returns>
        public static DataTable Get_当前商品库存()
        {           
            DataSet ds = new Parameters.db_Goods().Select_带库存信息的单品明细();
            // A null DataSet is passed on as null, so callers must test the result before reading
            // rows; any tables after the first are ignored.
            if (ds == null)
                return null;

            return ds.Tables[0];
        }

        /// <summary>
        /// 检查指定商品的库存数据
        /// </summary>
        /// <param name="str_商品ID"></param>
        /// <param name="deci_库存数量"></param>
        /// <param name="deci_库存金额"></param>
        /// <param name="deci_统计数量"></param>
        /// <param name="deci_统计金额"></param>
        /// <returns></returns>
        public static bool Check_库存与统计库存(string str_商品ID,
            decimal deci_库存数量, decimal deci_库存金额,
            ref decimal deci_统计数量, ref decimal deci_统计金额)
        {
            // Both outputs are reset before the query. If the query returns null, they stay at
            // zero and the comparisons below run against zero.
            deci_统计数量 = 0;
            deci_统计金额 = 0;

            DataSet ds = new Parameters.db_Goods().Select_单品进销(str_商品ID);
            if (ds != null)
            {
                // Only the first row is read, so the query result must hold at least one row for
                // this product.
                deci_统计数量 = Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0]["库存数量"]);
            }

            // The cost mode is compared as a string against the enum name. Under 规格成本 only the
            // quantity is checked, and deci_统计金额 stays zero.
            if (global_Set.str_成本核算 == Frame.Type_成本核算.规格成本.ToString())
            {
                if (deci_统计数量 != deci_库存数量)
                {
                    return false;
                }

                return true;
            }

            // Under entry mode the quantity must match exactly, while the amount may differ by up
            // to 0.3. For example, stored 100.00 against computed 100.25 gives a difference of
            // 0.25 and passes; computed 100.40 gives 0.40 and fails.
            if (global_Set.str_成本核算 == Frame.Type_成本核算.entry.ToString())
            {
                if (ds != null)
                {
                    deci_统计金额 = Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0]["库存金额"]);
                }

                decimal deci_金额差 = Math.Abs(deci_统计金额 - deci_库存金额);

                if (deci_统计数量 != deci_库存数量)
                {
                    return false;
                }

                if (deci_金额差 > Frame.DataType.strToDecimal("0.3"))
                {
                    return false;
                }
            }

            // Any other cost mode reaches this line and passes with no comparison, although
            // deci_统计数量 still holds the fetched quantity.
            return true;
        }

        /// <summary>
        /// 取得所有供应商基本数据
        /// </summary>
        /// <returns></returns>
        public static DataTable Get_所有供应商()
        {
            // The condition 1=1 holds for every row, so no supplier is filtered out by it.
            DataSet ds = new Parameters.db_Supplier().SelectByCond("1=1");
            if (ds == null)
                return null;

            return ds.Tables[0];
        }

        /// <summary>
        /// 检查所有供应商应付账款(付款记录方式）
        /// </summary>
        /// <param name="str_供应商ID"></param>
        /// <param name="deci_应付额"></param>
        /// <param name="deci_期初应付额"></param>
        /// <param name="deci_统计金额"></param>
        /// <returns></returns>
        public static bool Check_应付_By付款记录(string str_供应商ID, decimal deci_应付额, decimal deci_期初应付额, ref decimal deci_统计金额)
        {
            // The recomputed figure does not include the opening balance, so that balance is added
            // before comparing. For example, 700 recomputed plus 300 opening matches a stored
            // 1000.
            deci_统计金额 = new Parameters.db_YingSF_rec().Select_供应商应付额(str_供应商ID);

            deci_统计金额 += deci_期初应付额;

            if (deci_统计金额 != deci_应付额)
            {
                return false;
            }

            return true;
        }

        
        /// <summary>
        /// 检查所有供应商应付账款（取自票数据账款）
        /// </summary>
        /// <param name="str_供应商ID"></param>
        /// <param name="deci_应付额"></param>
        /// <param name="deci_期初欠款额"></param>
        /// <param name="deci_统计金额"></param>
        /// <returns></returns>
        public static bool Check_应付_By票(string str_供应商ID, decimal deci_应付额, decimal deci_期初欠款额, ref decimal deci_统计金额)
        {
            // This follows the same scheme as Check_应付_By付款记录, but the total comes from
            // Select_供应商应付额2 instead of Select_供应商应付额.
            deci_统计金额 = new Parameters.db_YingSF_rec().Select_供应商应付额2(str_供应商ID);
            deci_统计金额 += deci_期初欠款额;
            if (deci_统计金额 != deci_应付额)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 检查所有供应商预付账款 
        /// </summary>
        /// <param name="str_供应商ID"></param>
        /// <param name="deci_预付款"></param>
        /// <param name="deci_期初预付额"></param>
        /// <param name="deci_统计金额"></param>
        /// <returns></returns>
        public static bool Check_预付(string str_供应商ID, decimal deci_预付款, decimal deci_期初预付额, ref decimal deci_统计金额)
        {
            // Here the opening amount is subtracted from the stored figure rather than added to
            // the recomputed one. A stored 500 with an opening 200 must equal a recomputed 300,
            // and the ref output keeps the raw query value.
            deci_统计金额 = new Parameters.db_YingSF_rec().Select_预付款(str_供应商ID);
            if (deci_统计金额 != (deci_预付款 - deci_期初预付额))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 取得所有顾客基本数据
        /// </summary>
        /// <returns></returns>
        public static DataTable Get_全部顾客()
        {
            DataSet ds = new Parameters.db_Customer().SelectByCond("1=1");
            if (ds == null)
                return null;

            return ds.Tables[0];
        }

        public static DataTable Get_全部启用了序列号管理且有库存的商品()
        {
            DataSet ds = new Parameters.db_Goods().Select_全部启用了序列号管理且有库存的商品();
            if (ds == null)
                return null;

            return ds.Tables[0];
        }



        public static bool Check_商品序列号数(string str_商品ID, decimal dec_库存数量, ref decimal dec_序列号数)
        {

             // The comparison is exact equality with no tolerance, unlike the entry-mode amount
             // check.
             dec_序列号数 = new Parameters.db_NowLib_serial().Select_商品序列号数(str_商品ID);
            if (dec_序列号数 != dec_库存数量)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 检查所有顾客应收账款（收款记录方式）
        /// </summary>
        /// <param name="str_顾客ID"></param>
        /// <param name="deci_顾客应收"></param>
        /// <param name="deci_期初应收额"></param>
        /// <param name="deci_统计金额"></param>
        /// <returns></returns>
        public static bool Check_应收_By收款记录(string str_顾客ID, decimal deci_顾客应收, decimal deci_期初应收额, ref decimal deci_统计金额)
        {
            // This mirrors the supplier payable check: the opening receivable is added to the
            // recomputed total before the exact comparison.
            deci_统计金额 = new Parameters.db_YingSF_rec().Select_顾客应收额(str_顾客ID);
            deci_统计金额 += deci_期初应收额;
            if (deci_统计金额 != deci_顾客应收)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 检查所有顾客应收账款（取自票数据)
        /// </summary>
        /// <param name="str_顾客ID"></param>
        /// <param name="deci_顾客应收"></param>
        /// <param name="deci_期初欠款额"></param>
        /// <param name="deci_统计金额"></param>
        /// <returns></returns>
        public static bool Check_应收_By票(string str_顾客ID, decimal deci_顾客应收, decimal deci_期初欠款额, ref decimal deci_统计金额)
        {
            // The total comes from Select_顾客应收额2 rather than Select_顾客应收额; otherwise this is the
            // same as Check_应收_By收款记录.
            deci_统计金额 = new Parameters.db_YingSF_rec().Select_顾客应收额2(str_顾客ID);
            deci_统计金额 += deci_期初欠款额;
            if (deci_统计金额 != deci_顾客应收)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 检查所有顾客预收账款 
        /// </summary>
        /// <param name="str_顾客ID"></param>
        /// <param name="deci_预收款"></param>
        /// <param name="deci_期初预收款"></param>
        /// <param name="deci_统计金额"></param>
        /// <returns></returns>
        public static bool Check_预收(string str_顾客ID, decimal deci_预收款, decimal deci_期初预收款, ref decimal deci_统计金额)
        {
            // Like Check_预付, the opening amount is taken off the stored prepayment before the
            // exact comparison, and the ref output holds the query value alone.
            deci_统计金额 = new Parameters.db_YingSF_rec().Select_预收款(str_顾客ID);
            if (deci_统计金额 != (deci_预收款 - deci_期初预收款))
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// 票据检查
        /// </summary>
        /// <param name="i"></param>
        /// <param name="Array_错误"></param>
        /// <returns></returns>
        public static int Check_票据(int i, ref int[] Array_错误)
        {
            // Each call runs only the query chosen by i and stores its count in Array_错误. The
            // return value is that one query's count, not the slot's running total.
            int num = 0;
            switch (i)
            {
                // Slot 0 collects cases 1 to 3, slot 1 cases 4 and 5, and slots 2 to 5 cases 6 to
                // 9, so the array needs at least six elements. Cases 1 and 4 overwrite their slot,
                // while 2, 3 and 5 add to it, so run 1 before 2 and 3, and 4 before 5. For
                // example, counts 2, 3 and 1 from cases 1 to 3 leave slot 0 at 6.
                case 1:
                    num = new Parameters.db_Piao_In().Select_空票_采购票();
                    Array_错误[0] = num;
                    break;
                case 2:
                    num = new Parameters.db_Piao_In().Select_空票_采购票_新商品入库草稿();
                    Array_错误[0] = Array_错误[0] + num;
                    break;
                case 3:
                    num = new Parameters.db_Piao_In().Select_票金额错误();
                    Array_错误[0] = Array_错误[0] + num;
                    break;
                case 4:
                    num = new Parameters.db_Piao_Out().Select_空票();
                    Array_错误[1] = num;
                    break;
                case 5:
                    num = new Parameters.db_Piao_Out().Select_票金额错误();
                    Array_错误[1] = Array_错误[1] + num;
                    break;
                case 6:
                    num = new Parameters.db_Piao_To().Select_空票();
                    Array_错误[2] = num;
                    break;
                case 7:
                    num = new Parameters.db_Piao_Change().Select_空票();
                    Array_错误[3] = num;
                    break;
                case 8:
                    num = new Parameters.db_Piao_In_Order().Select_空票();
                    Array_错误[4] = num;
                    break;
                case 9:
                    num = new Parameters.db_Piao_Out_Order().Select_空票();
                    Array_错误[5] = num;
                    break;
                // Any other i runs no query, leaves the array untouched and returns 0.
                default:
                    num = 0;
                    break;
            }


            return num;
        }

    }
}
