/*
 * Adds one goods row to a DataGridView for each of four business types: stock transfer, purchase
 * order, sales order and processing template. Each Add_NewRow method returns without touching the
 * grid when the goods is null. Otherwise it appends a row and fills the goods-type name only if
 * the grid has that column. It then copies the goods fields and sets the initial line total to
 * price times quantity. The transfer path takes prices from a stock record, and the sales path
 * derives a discount rate and looks up a weighted cost. The processing-template path first calls
 * Check_检查是否存在商品 to refuse goods already listed, then lets Add_新行 fill the row.
 */
using Frame;
using DevComponents.DotNetBar.Controls;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Parameters;

namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        #region 根据业务类型使用相应的方法添加新行

        /// <summary>
        /// 根据业务类型使用相应的方法添加新行（调库）
        /// </summary>
        /// <param name="dgv_Main">主窗体DataGridView控件</param>
        /// <param name="oGoods">商品实体</param>
        /// <param name="oNowLib">库存实体</param>
        /// <param name="deci_数量">数量</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Add_NewRow_调库(ref DataGridView dgv_Main, Parameters.o_Goods oGoods, Parameters.o_NowLib oNowLib,
                                     decimal deci_数量)
        {
            DataGridViewRow dgvr;

            // A null goods adds nothing and shows no message. Service goods (flag value 1) are
            // refused with a message before any row is created, so the grid is unchanged in both
            // cases.
            if (oGoods == null)
            {
                return;
            }
            else if (oGoods.B判断为服务 == 1)
            {
                MessageBox.Show("服务类商品不能调库！");

                return;
            }

            #region 添加新行（全部商品或库存商品）

            dgv_Main.Rows.Add();

            // The new row is read back at Count - 2, which holds when the grid keeps its trailing
            // new-entry row, because Rows.Add inserts before it. For example, with two data rows
            // plus the new-entry row, Add gives four rows and the added one sits at index 2.
            dgvr = dgv_Main.Rows[dgv_Main.Rows.Count - 2];

            // The type name is looked up only when the grid has this column, using a filter built
            // from the goods' type number. If the lookup finds no type, the cell stays empty.
            if (dgv_Main.Columns.Contains("fld_sz商品类型"))
            {
                Parameters.o_GoodsType oGoodsType =
                    db_GoodsType.GetObject("i商品类型编号=" + oGoods.i所属商品类型);

                if (oGoodsType != null)
                {
                    dgvr.Cells["fld_sz商品类型"].Value = oGoodsType.sz名称;
                }
            }

            dgvr.Cells["fld_i商品编号"].Value = oGoods.i商品编号;
            dgvr.Cells["fld_sz规格"].Value = oGoods.sz规格;
            dgvr.Cells["fld_sz商品名称"].Value = oGoods.sz名称;
            dgvr.Cells["fld_sz单位"].Value = oGoods.sz单位;
            dgvr.Cells["fld_sz型号"].Value = oGoods.sz型号;
            dgvr.Cells["fld_sz品牌"].Value = oGoods.sz品牌;
            dgvr.Cells["fld_sz产地"].Value = oGoods.sz产地;
            dgvr.Cells["fld_sz条形码"].Value = oGoods.sz条形码;

            // oNowLib is read without a null check, so callers must pass a stock record. Cost
            // price, batch, stock ID and on-hand quantity come from that record, not from the
            // goods.
            dgvr.Cells["fld_deci采购价"].Value = oNowLib.deci成本价;
            dgvr.Cells["fld_L数量"].Value = deci_数量;
            // The initial total is unit cost times quantity, for example 12.50 × 4 = 50.00.
            dgvr.Cells["fld_deci初始数量价税合计"].Value = oNowLib.deci成本价 * deci_数量;
            dgvr.Cells["fld_sz批号"].Value = oNowLib.sz批号;
            dgvr.Cells["fld_ID库存ID"].Value = oNowLib.ID库存ID;
            dgvr.Cells["fld_deci当前库存数量"].Value = oNowLib.deci数量;

            #endregion
        }

        #endregion

        #region 添加新行（采购订单）

        /// <summary>
        /// 添加新行（采购订单）
        /// </summary>
        /// <param name="dgv_Main">主窗体DataGridView控件</param>
        /// <param name="oGoods">商品实体</param>
        /// <param name="deci_进价">进价</param>
        /// <param name="deci_数量">数量</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Add_NewRow_采购订单(ref DataGridView dgv_Main, Parameters.o_Goods oGoods, decimal deci_进价,
                                     decimal deci_数量)
        {
            DataGridViewRow dgvr;

            // As with transfers, a null goods returns silently and the grid stays as it was.
            if (oGoods == null)
            {
                return;
            }

            dgv_Main.Rows.Add();

            // This uses the same Count - 2 lookup, relying on the trailing new-entry row.
            dgvr = dgv_Main.Rows[dgv_Main.Rows.Count - 2];

            if (dgv_Main.Columns.Contains("fld_sz商品类型"))
            {
                Parameters.o_GoodsType oGoodsType =
                    db_GoodsType.GetObject("i商品类型编号=" + oGoods.i所属商品类型);

                if (oGoodsType != null)
                {
                    dgvr.Cells["fld_sz商品类型"].Value = oGoodsType.sz名称;
                }
            }

            dgvr.Cells["fld_sz备注"].Value = oGoods.sz备注;
            dgvr.Cells["fld_sz产地"].Value = oGoods.sz产地;
            dgvr.Cells["fld_sz品牌"].Value = oGoods.sz品牌;
            dgvr.Cells["fld_i商品编号"].Value = oGoods.i商品编号;
            dgvr.Cells["fld_sz规格"].Value = oGoods.sz规格;
            dgvr.Cells["fld_sz商品名称"].Value = oGoods.sz名称;
            dgvr.Cells["fld_sz单位"].Value = oGoods.sz单位;
            dgvr.Cells["fld_sz型号"].Value = oGoods.sz型号;

            // The purchase price comes from the caller's argument, not from stock, so the total is
            // that price times quantity, for example 8 × 3 = 24.
            dgvr.Cells["fld_deci采购价"].Value = deci_进价;
            dgvr.Cells["fld_L数量"].Value = deci_数量;
            dgvr.Cells["fld_deci初始数量价税合计"].Value = deci_进价 * deci_数量;
        }

        #endregion

        #region 添加新行（销售订单）

        /// <summary>
        /// 添加新行（销售订单）
        /// </summary>
        /// <param name="dgv_Main">主窗体DataGridView控件</param>
        /// <param name="oGoods">商品实体</param>
        /// <param name="oNowLib">库存实体</param>
        /// <param name="deci_卖价">卖价</param>
        /// <param name="deci_数量">数量</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Add_NewRow_销售订单(ref DataGridView dgv_Main, Parameters.o_Goods oGoods, Parameters.o_NowLib oNowLib,
                                     decimal deci_卖价,
                                     decimal deci_数量)
        {
            DataGridViewRow dgvr;

            if (oGoods == null)
            {
                return;
            }

            dgv_Main.Rows.Add();

            dgvr = dgv_Main.Rows[dgv_Main.Rows.Count - 2];

            if (dgv_Main.Columns.Contains("fld_sz商品类型"))
            {
                Parameters.o_GoodsType oGoodsType =
                    db_GoodsType.GetObject("i商品类型编号=" + oGoods.i所属商品类型);

                if (oGoodsType != null)
                {
                    dgvr.Cells["fld_sz商品类型"].Value = oGoodsType.sz名称;
                }
            }

            dgvr.Cells["fld_sz备注"].Value = oGoods.sz备注;
            dgvr.Cells["fld_sz产地"].Value = oGoods.sz产地;
            dgvr.Cells["fld_sz品牌"].Value = oGoods.sz品牌;
            dgvr.Cells["fld_i商品编号"].Value = oGoods.i商品编号;
            dgvr.Cells["fld_sz规格"].Value = oGoods.sz规格;
            dgvr.Cells["fld_sz商品名称"].Value = oGoods.sz名称;
            dgvr.Cells["fld_sz单位"].Value = oGoods.sz单位;
            dgvr.Cells["fld_sz型号"].Value = oGoods.sz型号;
            dgvr.Cells["fld_sz条形码"].Value = oGoods.sz条形码;

            // The discount rate is the chosen price divided by the goods' standard price, for
            // example 60 / 80 = 0.75. A standard price of 0 gives 1 instead of dividing by zero.
            dgvr.Cells["fld_deci折扣率"].Value = (oGoods.deci卖价 == 0 ? 1m : deci_卖价 / oGoods.deci卖价);
            // These three cells receive text formatted to two decimals, while the sell price,
            // quantity and total below receive decimal values.
            dgvr.Cells["fld_deci标准售价"].Value = oGoods.deci卖价.ToString("0.00");
            dgvr.Cells["fld_deci成本价"].Value = oGoods.deci成本价.ToString("0.00");
            dgvr.Cells["fld_L已批数量"].Value = oGoods.L已批数量.ToString("0.00");

            dgvr.Cells["fld_deci卖价"].Value = deci_卖价;
            dgvr.Cells["fld_L数量"].Value = deci_数量;
            dgvr.Cells["fld_deci初始数量价税合计"].Value = deci_卖价 * deci_数量;

            // The weighted cost comes from a new db_NowLib instance on each call, keyed by the
            // goods number as a string, so every sales row added triggers its own lookup.
            decimal deci_成本价 = new Parameters.db_NowLib().获得每种商品的加权成本价(oGoods.i商品编号.ToString());

            dgvr.Cells["fld_deci加权成本价"].Value = deci_成本价;
        }

        #endregion

        #region 添加新行（加工模板）

        /// <summary>
        /// 添加新行（加工模板）
        /// </summary>
        /// <param name="dgv_Main">主窗体DataGridView控件</param>
        /// <param name="oGoods">商品实体</param>
        /// <param name="oNowLib">库存实体</param>
        /// <param name="deci_原料数量">原料数量</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Add_NewRow_加工模板(ref DataGridView dgv_Main, Parameters.o_Goods oGoods, Parameters.o_NowLib oNowLib,
                                     decimal deci_原料数量)
        {
            int NewRowFirstIndex;
            DataGridViewRow dgvr;

            if (oGoods == null)
                return;

            // Goods already present in the raw-material ID column are refused before any row is
            // added. The check itself shows the message.
            if (Check_检查是否存在商品(dgv_Main, oGoods, "原料") == false)
            {
                return;
            }

            // Here the row is located by the index that Rows.Add returns, so it does not depend on
            // a trailing new-entry row.
            NewRowFirstIndex = dgv_Main.Rows.Add();

            dgvr = dgv_Main.Rows[NewRowFirstIndex];

            // Add_新行 fills the row under the raw-material column prefix, with the stock record and
            // quantity passed through unchanged.
            Add_新行(dgvr, oGoods, "原料", oNowLib, deci_原料数量);
        }

        #endregion

        #region 检查是否存在商品

        /// <summary>
        /// Scans every row's ID column for the given prefix ("原料" or a product prefix) and returns
        /// true only when none equals the goods number. On the first match it shows a message
        /// naming the goods and returns false. The comparison is ordinal text equality on the
        /// number's string form, so goods 12 matches cell text "12". An empty grid returns true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool Check_检查是否存在商品(DataGridView dgv, Parameters.o_Goods oGoods, string str_原料或产品)
        {
            foreach (DataGridViewRow item in dgv.Rows)
            {
                // The goods ID column Add_新行 fills for this prefix; an empty cell (the grid's
                // new-entry row) matches no goods.
                if (string.Equals(Convert.ToString(item.Cells["dgvtx_" + str_原料或产品 + "ID"].Value),
                                  oGoods.i商品编号.ToString()))
                {
                    MessageBox.Show(oGoods.sz名称 + "已经存在！");

                    return false;
                }
            }

            return true;
        }
        #endregion
    }
}
