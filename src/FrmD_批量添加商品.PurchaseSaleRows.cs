/*
 * Adds one goods line to the dialog's main grid, picking a row builder by operation type and
 * reading that type's price, quantity and batch text boxes. The builders copy goods data from the
 * shared _oGoods and stock-location data from _oNowLib into named cells. They also query
 * dt_GoodsType by the goods' 大类 and fill 通用名称 from its image memo when the grid has that column.
 * After any builder runs, empty rows are cleared and an optional gift-highlighting callback runs.
 */
using Frame;
using DevComponents.DotNetBar;
using System;
using System.Windows.Forms;
using Parameters;
using System.Data;
using RightManage;
using THOK.Authority.DbHelper;

namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        /// <summary>
        /// 增加新行，根据类型来分
        /// </summary>
        private void addNewRow_批量添加商品(en_操作类型 _strType)
        {
            //采购订单
            if (_strType == en_操作类型.采购订单)
            {
                // Purchase and sales orders both read price and quantity from the shared order
                // boxes txt_价格_订单 and txt_数量_订单.
                Add_NewRow_采购订单(ref this._dgv_Main, _oGoods, DataConvert.DataConvert.GetDecimal(txt_价格_订单.Text), DataConvert.DataConvert.GetDecimal(txt_数量_订单.Text));
            }
            //采购入库 采购退货 报损 报溢
            else if (_strType == en_操作类型.采购入库
                || _strType == en_操作类型.采购退货
                || _strType == en_操作类型.报损
                || _strType == en_操作类型.报溢)
            {
                Add_NewRow_采购_报损报溢(ref this._dgv_Main, _oGoods, DataConvert.DataConvert.GetDecimal(txt_进价_入库.Text), DataConvert.DataConvert.GetDecimal(txt_数量_入库.Text), this.txt_批号_入库.Text, _oNowLib);
            }
            //销售出库 销售退货
            else if (_strType == en_操作类型.销售出库
                || _strType == en_操作类型.销售退货)
            {
                Add_NewRow_销售(ref this._dgv_Main, _oGoods, _oNowLib, DataConvert.DataConvert.GetDecimal(txt_单价_出库.Text), DataConvert.DataConvert.GetDecimal(txt_数量_出库.Text), rb_赠品销售.Checked);
            }

            //销售订单
            else if (_strType == en_操作类型.销售订单)
            {
                Add_NewRow_销售订单(ref this._dgv_Main, _oGoods, _oNowLib, DataConvert.DataConvert.GetDecimal(txt_价格_订单.Text), DataConvert.DataConvert.GetDecimal(txt_数量_订单.Text));
            }
            //调库
            else if (_strType == en_操作类型.调库)
            {
                // Transfer passes no price: only the quantity box is read.
                Add_NewRow_调库(ref this._dgv_Main, _oGoods, _oNowLib, DataConvert.DataConvert.GetDecimal(txt_数量_调库.Text));
            }
            //加工模板
            else if (_strType == en_操作类型.加工模板)
            {
                // Processing templates read the same quantity box as transfers, txt_数量_调库.
                Add_NewRow_加工模板(ref this._dgv_Main, _oGoods, _oNowLib, DataConvert.DataConvert.GetDecimal(txt_数量_调库.Text));
            }

            // This runs after every branch, including when no branch matched the operation type.
            Clear_空行(ref this._dgv_Main);
            // The callback is optional and runs only when a handler has been assigned.
            if (do_销售出库_对赠品标记为红色字体 != null)
            {
                do_销售出库_对赠品标记为红色字体();
            }
        }

        #region 新增模块
        /// <summary>
        /// 新增 采购报损报溢行
        /// </summary>
        private void Add_NewRow_采购_报损报溢(ref DataGridView dgv_Main, o_Goods oGoods, decimal deci_进价, decimal deci_数量, string str_批号, o_NowLib oNowlib)
        {
            // No row is added when no goods item is selected.
            if (oGoods == null)
            {
                return;
            }

            //新增一个空行
            dgv_Main.Rows.Add();
            // Count - 2 selects the row just added only when the grid keeps its trailing new-row
            // placeholder. Without that placeholder, this would point at the row before it.
            DataGridViewRow _row = dgv_Main.Rows[dgv_Main.Rows.Count - 2];
            {
                // Single quotes in the category name are doubled so the literal stays closed. For
                // example, A'B becomes A''B. A null category is queried as an empty string.
                o_GoodsType goodsType = DbHelper.QueryObject("select * from dt_GoodsType where str大类 = '" + (oGoods.strGoodsType_大类 ?? string.Empty).Replace("'", "''") + "'");
                //获取大类父级
                if (goodsType != null && goodsType.imgType != null && dgv_Main.Columns.Contains("通用名称"))
                {
                    _row.Cells[ "通用名称" ].Value = goodsType.imgType.str_Img_Memo;
                }

                _row.Cells["序号"].Value = oGoods.iId_商品序号;
                _row.Cells["生产厂家"].Value = oGoods.str生产厂家;
                _row.Cells["商品名称"].Value = oGoods.str商品名称;
                _row.Cells["规格"].Value = oGoods.str规格;
                // 价格 holds the price typed in the dialog. 进价 and 卖价 below hold the goods' stored
                // purchase and retail prices.
                _row.Cells["价格"].Value = deci_进价;
                _row.Cells["数量"].Value = deci_数量;
                _row.Cells["批号"].Value = str_批号;
                _row.Cells["批准文号"].Value = oGoods.str国药准字;
                _row.Cells["进价"].Value = oGoods.dec_进价;
                _row.Cells["卖价"].Value = oGoods.dec_零售价;

                _row.Cells[ "助记码" ].Value = oGoods.str助记码;
                _row.Cells[ "参考厂家" ].Value = oGoods.str参考厂家;
                _row.Cells[ "大库" ].Value = oGoods.QryGoodsLibInfo();
                _row.Cells[ "条码" ].Value = oGoods.strBarcode;
                _row.Cells[ "大类" ].Value = oGoods.strGoodsType_大类;
                // Warehouse, location, stock type and expiry are filled only when a stock location
                // is supplied. Otherwise those cells keep whatever value the new row started with.
                if (oNowlib != null)
                {
                    _row.Cells[ "仓库" ].Value = oNowlib.imgType.str_Img_Name;
                    _row.Cells[ "货位" ].Value = oNowlib.lib.str库名;
                    _row.Cells[ "库类别" ].Value = oNowlib.lib._str库房属性;

                    // An unset expiry (DateTime.MinValue) is shown as blank. Any other date is
                    // shown as four-digit year, then month, then day.
                    _row.Cells[ "有效期" ].Value = oNowlib.dt_effectDate == DateTime.MinValue ? string.Empty : oNowlib.dt_effectDate.ToString( "yyyy-MM-dd" );
                }

                _row.Cells[ "单位" ].Value = oGoods.str基本单位;
            }

            return;
        }

        /// <summary>
        /// 新增 销售行
        /// </summary>
        /// <param name="dgv_Main"></param>
        /// <param name="oGoods"></param>
        /// <param name="oNowLib"></param>
        /// <param name="deci_卖价"></param>
        /// <param name="deci_数量"></param>
        /// <param name="is_赠品销售"></param>
        private void Add_NewRow_销售(ref DataGridView dgv_Main, o_Goods oGoods, o_NowLib oNowLib, decimal deci_卖价, decimal deci_数量, bool is_赠品销售)
        {
            if (oGoods == null)
            {
                return;
            }

            //新增一个空行
            dgv_Main.Rows.Add();
            // As in the purchase builder, this relies on the placeholder row to locate the new
            // row.
            DataGridViewRow _row = dgv_Main.Rows[dgv_Main.Rows.Count - 2];
            {
                _row.Cells[ "序号" ].Value = oGoods.iId_商品序号;
                // Sales rows always record a purchase price of 0, whatever the goods' stored 进价
                // is.
                _row.Cells[ "进价" ].Value = 0;
                _row.Cells[ "商品名称" ].Value = oGoods.str商品名称;
                _row.Cells[ "规格" ].Value = oGoods.str规格;


                int int_lib_RecordID = 0;
                // The lookup id is fixed at 0, so the branch below depends only on the library
                // record with id "0".
                o_Lib oLib = DbHelper.GetLib(int_lib_RecordID.ToString());
                // If that record exists and is not named 全部库, the typed price is kept even for
                // gift sales. Otherwise, a gift sale zeroes the price. For example, a price of
                // 12.5 becomes 0.0 when 赠品销售 is checked.
                if (oLib != null && oLib.str库名 != "全部库")
                {
                    _row.Cells[ "价格" ].Value = deci_卖价;
                }
                else
                {
                    _row.Cells[ "价格" ].Value = is_赠品销售 ? 0.0M : deci_卖价;
                }
                _row.Cells[ "数量" ].Value = deci_数量;
                // Unlike the purchase builder, the stock location is read here without a null
                // check.
                _row.Cells[ "货位" ].Value = oNowLib.lib.str库名;
                _row.Cells[ "库类别" ].Value = oNowLib.lib._str库房属性;
                _row.Cells[ "生产厂家" ].Value = oGoods.str生产厂家;
                _row.Cells[ "批准文号" ].Value = "";
                // The batch comes from the selected stock location, not from a text box, and the
                // approval number is left blank.
                _row.Cells[ "批号" ].Value = oNowLib.str_Batch;
                _row.Cells[ "单位" ].Value = oGoods.str基本单位;
                _row.Cells[ "条码" ].Value = oGoods.strBarcode;
                _row.Cells[ "仓库" ].Value = oNowLib.imgType.str_Img_Name;
                _row.Cells[ "参考厂家" ].Value = oGoods.str参考厂家;
                _row.Cells[ "大库" ].Value = oGoods.QryGoodsLibInfo();
                _row.Cells[ "助记码" ].Value = oGoods.str助记码;
                _row.Cells[ "大类" ].Value = oGoods.strGoodsType_大类;

                _row.Cells[ "有效期" ].Value = oNowLib.dt_effectDate == DateTime.MinValue ? string.Empty : oNowLib.dt_effectDate.ToString( "yyyy-MM-dd" );


                o_GoodsType goodsType = DbHelper.QueryObject("select * from dt_GoodsType where str大类 = '" + (oGoods.strGoodsType_大类 ?? string.Empty).Replace("'", "''") + "'");
                //获取大类父级
                if (goodsType != null && goodsType.imgType != null && dgv_Main.Columns.Contains("通用名称"))
                {
                    _row.Cells[ "通用名称" ].Value = goodsType.imgType.str_Img_Memo;
                }
            }

            return;
        }

        #endregion
    }
}
