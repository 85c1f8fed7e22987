/*
 * Checks stock for document entry in a WinForms app, both for duplicate batch rows in a grid and
 * for whether quantities exceed stock. The grid helpers match rows on fld_SpecID and 批号, plus
 * fld_PurPrice_Sca when str_成本核算 equals 规格成本 and fld_SupID when Is_启用库存区分供应商 is set. The
 * single-item check builds a filter string from the same settings and asks biz_NowLib for the
 * stocked quantity. The whole-document checks fetch a dataset of short items, show it in FrmD_整单提示
 * and turn the dialog outcome into a bool. The methods share only those global settings, so no
 * call order is required.
 */
using System;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;
using System.Data;
using Parameters;
using System.Runtime.CompilerServices;

namespace Common
{
    public static class Common_库存唯一标识
    {
        /// <summary>
        /// 检查库存表中是否有商品、批号(及规格价格、供应商)都相同的重复行,有则返回行号信息，无则空
        /// </summary>
        /// <param name="dgv">dataGridView库存表</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Check_HasSameLibs(DataGridView dgv)
        {
            // msg gains one line for each starting row i that has later matches; it stays empty
            // when there are no duplicates.
            String msg = "";
            for (int i = 0; i < dgv.RowCount; i++)    //总行数循环
            {
                if (dgv.Rows[i].IsNewRow)
                {
                    continue;
                }
                string str_行号 = "";
                // Only rows after i are compared, so each pair is checked once, but a row that
                // matches several others appears under each starting row. For example, three
                // identical rows give "1,2,1,3" for row 1 and "2,3" for row 2.
                for (int j = i + 1; j < dgv.RowCount; j++)       //从i+1行开始循环比较
                {
                    if (dgv.Rows[j].IsNewRow)
                    {
                        continue;
                    }
                    if (Frame.DataType.int_from_obj(dgv.Rows[i].Cells["fld_SpecID"].Value) == Frame.DataType.int_from_obj(dgv.Rows[j].Cells["fld_SpecID"].Value))
                    {
                        bool is_价格相同 = true;
                        // is_价格相同 starts true, so outside 规格成本 the price never breaks a match and
                        // product plus batch decide it.
                        if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.规格成本.ToString())    //规格的时候是精确到规格和价格,而商品则是到品名就可以。
                        {
                            is_价格相同 = Frame.DataType.decimal_from_obj(dgv.Rows[i].Cells["fld_PurPrice_Sca"].Value) == Frame.DataType.decimal_from_obj(dgv.Rows[j].Cells["fld_PurPrice_Sca"].Value);
                        }
                        if (is_价格相同 && Frame.DataType.string_from_obj(dgv.Rows[i].Cells["批号"].Value) == Frame.DataType.string_from_obj(dgv.Rows[j].Cells["批号"].Value))
                        {
                            bool is_供应商相同 = true;
                            if (Frame.global_Set.Is_启用库存区分供应商) //要考虑到供应商不一致时
                            {
                                is_供应商相同 = Frame.DataType.int_from_obj(dgv.Rows[i].Cells["fld_SupID"].Value) == Frame.DataType.int_from_obj(dgv.Rows[j].Cells["fld_SupID"].Value);
                            }
                            if (is_供应商相同)
                            {
                                // i+1 and j+1 are the 1-based row numbers users see. The leading
                                // comma is dropped by Substring(1) below.
                                str_行号 = str_行号 + "," + (i + 1).ToString() + "," + (j + 1).ToString();
                            }
                        }
                    }
                }
                if (str_行号 != "")
                {
                    msg = msg + "\r\n有重复的批号记录,行号:" + str_行号.Substring(1) + ";";
                }
            }
            return msg;
        }

        /// <summary>
        /// 开单的时候检查库存数量是否足够:返回空为ok,否则返回库存不足的提示
        /// </summary>
        /// <param name="strGoodsID"></param>
        /// <param name="strLibID"></param>
        /// <param name="str批号"></param>
        /// <param name="str_供应商ID"></param>
        /// <param name="decPrice"></param>
        /// <param name="d填写数量"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Check_检查超库存数量ok(string strGoodsID, string strLibID, string str批号, string str_供应商ID, decimal decPrice, decimal d填写数量)
        {
            string str_条件 = "";
            // Empty IDs and an unknown product return the same text, so callers cannot tell the
            // two cases apart.
            if (strGoodsID == "" || strLibID == "")
            {
                return "商品或仓库信息不完整！";
            }
            o_Goods oGoods = biz_Goods.Query_oByID(strGoodsID);
            if (oGoods == null)
            {
                return "商品或仓库信息不完整！";
            }
            // A product flagged 不计算库存 = 1 skips the quantity check and always passes.
            if (oGoods.不计算库存 == 1)
            {
                return "";
            }

            // A blank supplier becomes "0" so the 供应商ID clause still gets a number. Trim on a null
            // string throws, so callers must pass a string.
            if (str_供应商ID.Trim().Length < 1)
            {
                str_供应商ID = "0";
            }

            // The filter uses the same key as the grid checks: product and warehouse, then price
            // and supplier according to the settings, then batch.
            str_条件 = "商品ID=" + strGoodsID + " AND 仓库ID=" + strLibID;  //规格及产品库存中显示的数量。

            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.规格成本.ToString())    //规格的时候是精确到规格和价格,而商品则是到品名就可以。
            {
                str_条件 = str_条件 + " AND 进价=" + decPrice.ToString();
            }

            if (Frame.global_Set.Is_启用库存区分供应商)
            {
                str_条件 = str_条件 + " AND 供应商ID=" + str_供应商ID;
            }

            if (!string.IsNullOrEmpty(str批号))
            {
                // Doubling single quotes keeps the batch inside its quoted literal. A null or
                // empty batch matches only rows whose 批号 is the empty string.
                str_条件 = str_条件 + " AND 批号='" + str批号.Replace("'", "''") + "'";
            }
            else
            {
                str_条件 = str_条件 + " AND 批号=''";
            }

            decimal dec_库存数量 = Parameters.biz_NowLib.QueryShuLiang_ByCond(str_条件);

            // Equal quantities pass. For example, stock 3 and a filled quantity of 5 return a
            // message ending "填写数量:5.00,库存数量:3.00,库存不足！".
            if (dec_库存数量 < d填写数量)
            {
                return oGoods.品名 + ",规格:" + oGoods.规格 + ",填写数量:" + d填写数量.ToString("0.00") + ",库存数量:" + dec_库存数量.ToString("0.00") + ",库存不足！";
            }
            else
            {
                return "";
            }
        }
        
        /// <summary>
        /// 返回是否存在相同批次的行号(与原内容完全相同的返回行号)
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="int_商品ID"></param>
        /// <param name="int_仓库ID"></param>
        /// <param name="int_供应商ID"></param>
        /// <param name="deci_进价"></param>
        /// <param name="str_批号"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int Get_存在相同批次的行号(DataGridView dgv, int int_商品ID, int int_仓库ID, int int_供应商ID, decimal deci_进价, string str_批号)
        {
            int r_row = -1;
            // Returns the index of the first row that matches, or -1 when none does. Empty cells,
            // as in the new-row placeholder, read as 0 or "".
            foreach (DataGridViewRow dgvr in dgv.Rows)
            {
                if (Frame.DataType.int_from_obj(dgvr.Cells["fld_SpecID"].Value) == int_商品ID)
                {
                    if (Frame.DataType.int_from_obj(dgvr.Cells["fld_StoreID"].Value) == int_仓库ID)
                    {
                        // Only the cell value is trimmed, so a str_批号 with surrounding spaces
                        // never matches.
                        if (Frame.DataType.string_from_obj(dgvr.Cells["批号"].Value).Trim() == str_批号)
                        {
                            bool is_价格相同 = true;
                            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.规格成本.ToString())  //规格的时候是精确到规格和价格,而商品则是到品名就可以。
                            {
                                is_价格相同 = Frame.DataType.decimal_from_obj(dgvr.Cells["fld_PurPrice_Sca"].Value) == deci_进价;
                            }
                            if (is_价格相同)
                            {
                                bool is_供应商相同 = true;
                                if (Frame.global_Set.Is_启用库存区分供应商)
                                {
                                    is_供应商相同 = Frame.DataType.int_from_obj(dgvr.Cells["fld_SupID"].Value) == int_供应商ID;
                                }
                                if (is_供应商相同)
                                {
                                    // dgvr.Index is the 0-based grid index, unlike the 1-based
                                    // numbers reported by Check_HasSameLibs.
                                    r_row = dgvr.Index;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return r_row;
        }
        /// <summary>
        /// 报警提示整单中库存不足的商品，并返回是否允许继续开单(true表示继续)
        /// </summary>
        /// <param name="piaoID">销售票据编号</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Check销售票_数量超过库存(string piaoID)
        {
            Parameters.db_Piao_Out oDB = new db_Piao_Out();
            DataSet ds = oDB.Select负库存商品(piaoID);
            // A null dataset means there is nothing to warn about, so billing continues.
            if (ds == null)
            {
                return true;
            }
            if (!Frame.global_Set.Is_启用库存区分供应商)
            {
                // The 空 column is removed from the display only when stock is not split by
                // supplier.
                if (ds.Tables[0].Columns.Contains("空"))
                {
                    ds.Tables[0].Columns.Remove("空");
                }
            }
            FrmD_整单提示 fmg = new FrmD_整单提示();
            // The form receives a copy taken before the row filter below, so it lists every short
            // item, not only the negative ones.
            fmg._dt = ds.Tables[0].Copy();
            //是否产生负库存的情形
            bool is_产生负库存记录 = false;
            System.Data.DataView dv = ds.Tables[0].DefaultView;
            // The filter applies to the table's DefaultView. ToTable then gathers just the rows
            // whose 库存数量 is below zero.
            dv.RowFilter = "库存数量<0";
            DataTable dt = dv.ToTable();
            if (dt != null && dt.Rows.Count != 0)
            {
                is_产生负库存记录 = true;
            }

            //允许产生负库存的判断
            if (!Frame.global_Set.Allow产生负库存)
            {
                fmg._str_提示 = "整单中有库存不足的商品,现有系统设置拒绝所有库存不足的时候开单！";
                fmg._is_询问 = false;
                fmg.ShowDialog();
                fmg.Dispose();
                return false;
            }

            // When some row would go negative, the dialog shows a plain notice instead of a
            // question, and the return below is false however it closes.
            if (is_产生负库存记录)
            {
                fmg._str_提示 = "开单时整单中有产生负库存的商品,不能开单！";
                fmg._is_询问 = false;
            }
            else
            {
                fmg._str_提示 = "开单时整单中有库存不足的商品！\r\n\r 是否[继续]开单？";
                fmg._is_询问 = true;
            }
            DialogResult result = fmg.ShowDialog();
            fmg.Dispose();
            if (result == System.Windows.Forms.DialogResult.Cancel)
            {
                return false;
            }

            // This is reached only on a non-Cancel close. For example, a shortfall with no
            // negative row that the user confirms returns true.
            return !is_产生负库存记录;
        }		

        /// <summary>
        /// 检查入库票的商品是否会造成库存不足,不足则提示并返回false
        /// </summary>
        /// <param name="str_入库票ID">输入库票ID编号</param>
        /// <param name="str_仓库ID">输入仓库ID编号</param>
        /// <param name="str_操作">操作类型</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Check入库票_数量超出库存(string str_入库票ID, string str_仓库ID, string str_操作)
        {
            DataSet ds = (new db_Piao_In()).Select负库存商品(str_入库票ID, str_仓库ID);
            // Any non-null dataset counts as a shortage. The table is handed to the form without
            // copying, str_操作 fills the verb in the message, and the result is false.
            if (ds != null)
            {
                FrmD_整单提示 fmg = new FrmD_整单提示();
                fmg._dt = ds.Tables[0];
                fmg._str_提示 = "库存不足，不能" + str_操作;
                fmg._is_询问 = false;
                fmg.ShowDialog();
                fmg.Dispose();
                return false;
            }

            return true;
        }
    }
}
