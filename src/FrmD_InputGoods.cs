/*
 * Validates the goods dialog's controls, saves them as one goods record, then saves its picture.
 * Save_商品资料 works in fixed stages: input checks and duplicate lookups (some of which the user can
 * override through OK/Cancel prompts), copying every control into a fresh Parameters.o_Goods,
 * checks that depend on the mode, then Update or Add through Parameters.biz_Goods. The mode comes
 * from _strOperatorType: "修改" updates, while "增加" and "复制" insert, and in 修改 mode the lookups
 * exclude the record's own ID so it cannot match itself. Each lookup condition is built as SQL
 * text, with user values passed through SqlText first. The method returns true only when the final
 * SavePicture call does.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        /// <summary>
        /// 保存商品资料
        /// </summary>
        /// <returns>
        ///  保存成功返回 true
        /// </returns>
        private bool Save_商品资料()
        {
            //当前正在设置的项目，出错时提示
            string fieldName = "";

            #region 按钮操作

            // A name made only of spaces counts as empty because of Trim; this check stops the
            // save outright, unlike the duplicate checks that follow.
            if (txt_品名.Text.Trim() == "")
            {
                MessageBox.Show("请填写商品名称", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_品名.Focus();
                return false;
            }

            if (txt_条码.Text.Trim() != "")
            {
                //已存在的条码
                string existCodes = "";
                // When UseMultiCode is 1 the box may hold several comma-separated codes, and each
                // is looked up on its own; for example "A,,B" checks A and B and skips the empty
                // piece, and if both exist existCodes becomes "A,B". Pieces are not trimmed one by
                // one, so "A, B" looks up " B".
                if (Frame.global_Set.UseMultiCode == 1)
                {
                    string[] txtCodes = txt_条码.Text.Trim().Split(',');
                    string exclude = "";
                    if (_strOperatorType == "修改")
                    {
                        exclude = " and ID_商品<>" + _oGoods.ID_商品;
                    }
                    for (int i = 0; i < txtCodes.Length; i++)
                    {
                        string code = txtCodes[i];
                        if (code == "")
                        {
                            continue;
                        }
                        Parameters.o_Goods goods = Parameters.biz_Goods.GetModel("条码='" + SqlText(code) + "'" + exclude);
                        if (goods != null)
                        {
                            existCodes = existCodes + code + ",";
                        }
                    }
                    existCodes = existCodes.TrimEnd(',');
                }
                else
                {
                    // With a single code the whole trimmed text is looked up, and unlike the
                    // multi-code branch only goods not marked 已停用 count as matches.
                    string where = "条码='" + SqlText(txt_条码.Text.Trim()) + "'";
                    if (_strOperatorType == "修改")
                    {
                        where = where + " and ID_商品<>" + _oGoods.ID_商品;
                    }
                    where = where + " and 已停用=0";
                    Parameters.o_Goods goods = Parameters.biz_Goods.GetModel(where);
                    if (goods != null)
                    {
                        existCodes = txt_条码.Text.Trim();
                    }
                }

                if (existCodes != "")
                {
                    // A duplicate barcode is only a warning: OK lets the save continue, and any
                    // other answer returns focus to the barcode box.
                    if (MessageBox.Show("该条码已存在：[" + existCodes + "]，是否继续保存？", "", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    {
                        txt_条码.Focus();
                        return false;
                    }
                }
            }

            // Goods with the same name, spec and unit also only trigger a warning; these three
            // values are compared without trimming.
            string sameWhere = "品名='" + SqlText(txt_品名.Text) + "' and 规格='" + SqlText(txt_规格.Text) + "' and 单位='" + SqlText(cb_单位.Text) + "'";
            if (_strOperatorType == "修改")
            {
                sameWhere = sameWhere + " and ID_商品<>" + _oGoods.ID_商品;
            }
            Parameters.o_Goods sameGoods = Parameters.biz_Goods.GetModel(sameWhere);
            if (sameGoods != null)
            {
                if (MessageBox.Show("已存在品名、规格、单位相同的商品，是否继续保存？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
                {
                    return false;
                }
            }

            // The category is held in _GoodsTypeNumber rather than in a text box, so focus goes to
            // the button that picks it.
            if (_GoodsTypeNumber == null || _GoodsTypeNumber == "")
            {
                MessageBox.Show("请选择商品分类", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                btn_商品分类.Focus();
                return false;
            }

            // The range check runs only when the price-scheme setting is "是" and the discount box
            // has text.
            if (Frame.global_Set.is_售价方案 == "是" && txt_商品折扣.Text.Length != 0)
            {
                // Valid discounts are greater than 0 and at most 1; for example 0.85 passes, while
                // 0 and 1.2 are rejected. A non-numeric value is left to the conversion below, which
                // reports it as 商品折扣格式不正确.
                decimal dis;
                if (decimal.TryParse(txt_商品折扣.Text, out dis) && (dis <= 0 || dis > 1))
                {
                    MessageBox.Show("商品折扣只能设置在(0-1.0)范围以内");
                    return false;
                }
            }
            #endregion

            #region 设置商品信息
            // A new object replaces _oGoods, so every stored field comes from the controls below;
            // the ID exclusions earlier in the method read the object held before this line.
            _oGoods = new Parameters.o_Goods();
            // fieldName is set before each conversion so that the catch can name the field whose
            // text failed; for example "abc" in 零售价 shows 零售价格式不正确.
            try
            {
                if (_strOperatorType == "修改")
                {
                    fieldName = "商品ID";
                    // An empty _ID_商品 parses as int.MinValue.
                    _oGoods.ID_商品 = int.Parse(_ID_商品 != "" ? _ID_商品 : int.MinValue.ToString());
                }

                // Turning serial-number management on or off is refused while the goods has stock
                // above zero. The quantity is read by the ID on the new object, which is assigned
                // from _ID_商品 only in 修改 mode.
                if (_是否启用序列号管理 != chk_启用序列号.Checked)
                {
                    Parameters.db_NowLib nowLib = new Parameters.db_NowLib();
                    decimal quantity = nowLib.GetQuantity(_oGoods.ID_商品.ToString());
                    if (quantity > 0)
                    {
                        MessageBox.Show("该商品已有库存，不能更改序列号设置");
                        return false;
                    }
                }

                fieldName = "商品分类";
                _oGoods.ID_商品类型 = _GoodsTypeNumber;
                // An empty pinyin box is filled from m_Cearch.getCode applied to the name,
                // upper-cased, and written back to the control so that the saved value matches
                // what is shown.
                if (txt_拼音码.Text == "")
                {
                    string spell = m_Cearch.getCode(txt_品名.Text);
                    txt_拼音码.Text = spell.ToUpper();
                }
                fieldName = "拼音码";
                _oGoods.拼音码 = txt_拼音码.Text;
                fieldName = "条码";
                _oGoods.条码 = txt_条码.Text;
                fieldName = "品名";
                _oGoods.品名 = txt_品名.Text;
                fieldName = "规格";
                _oGoods.规格 = txt_规格.Text;
                fieldName = "单位";
                _oGoods.单位 = cb_单位.Text;
                fieldName = "副单位";
                _oGoods.副单位 = cb_副单位.Text;
                fieldName = "零售价";
                _oGoods.零售价 = Convert.ToDecimal(txt_零售价.Text);
                fieldName = "参考售价";
                _oGoods.参考售价 = Convert.ToDecimal(txt_参考售价.Text);
                fieldName = "特价";
                _oGoods.特价 = Convert.ToDecimal(txt_特价.Text);
                fieldName = "默认进价";
                _oGoods.默认进货价 = Convert.ToDecimal(txt_默认进价.Text);
                fieldName = "最低限价";
                _oGoods.最低限价 = Convert.ToDecimal(txt_最低限价.Text);
                fieldName = "普通限价";
                _oGoods.普通限价 = Convert.ToDecimal(txt_普通限价.Text);
                fieldName = "预警下限";
                _oGoods.预警下限 = Convert.ToDecimal(txt_预警下限.Text);
                fieldName = "是否特价商品";
                // Check boxes are stored as 1 or 0.
                _oGoods.是否特价商品 = chk_是否特价商品.Checked ? 1 : 0;
                fieldName = "品牌";
                _oGoods.品牌 = cb_品牌.Text;
                fieldName = "已停用";
                _oGoods.已停用 = chk_已停用.Checked ? 1 : 0;
                fieldName = "商品备注";
                _oGoods.商品备注 = txt_商品备注.Text;
                fieldName = "副单位比率";
                _oGoods.副单位比率 = Convert.ToDecimal(txt_副单位比率.Text);
                fieldName = "不计算库存";
                _oGoods.不计算库存 = chk_不计算库存.Checked ? 1 : 0;
                fieldName = "参考售价";
                _oGoods.参考售价 = Convert.ToDecimal(txt_参考售价.Text);
                fieldName = "商品折扣";
                _oGoods.商品折扣 = Convert.ToDecimal(txt_商品折扣.Text);
                fieldName = "参考售价2";
                _oGoods.参考售价2 = Convert.ToDecimal(txt_参考售价2.Text);
                fieldName = "参考售价3";
                _oGoods.参考售价3 = Convert.ToDecimal(txt_参考售价3.Text);
                _oGoods.积分金额 = Convert.ToDecimal(txt_积分金额.Text);
                fieldName = "商家编码";
                _oGoods.商家编码 = txt_商家编码.Text;
                fieldName = "启用序列号";
                _oGoods.启用序列号 = chk_启用序列号.Checked ? 1 : 0;
            }
            catch
            {
                // Returning here happens before any Update or Add call, so no goods row is
                // written.
                MessageBox.Show(fieldName + "格式不正确");
                return false;
            }
            #endregion

            #region 保存
            if (_strOperatorType == "修改")
            {
                // Changing 不计算库存 on existing goods, compared against default不计算库存, is refused once
                // any stock, outbound or inbound record refers to the goods; the three lookups run
                // in that order and the first hit decides the message.
                if (default不计算库存 != _oGoods.不计算库存)
                {
                    string idWhere = "ID_商品=" + _oGoods.ID_商品;

                    Parameters.os_NowLib nowLibs = Parameters.biz_NowLib.GetList(idWhere);
                    if (nowLibs != null && nowLibs.objs != null && nowLibs.objs.Length > 0)
                    {
                        MessageBox.Show("该商品已有库存记录，不能更改不计算库存设置");
                        return false;
                    }

                    Parameters.os_Zhang_Out outs = Parameters.biz_Zhang_Out.GetList("ID_商品=" + _oGoods.ID_商品);
                    if (outs != null && outs.objs != null && outs.objs.Length > 0)
                    {
                        MessageBox.Show("该商品已有出库记录，不能更改不计算库存设置");
                        return false;
                    }

                    Parameters.os_Zhang_In ins = Parameters.biz_Zhang_In.GetList("ID_商品=" + _oGoods.ID_商品);
                    if (ins != null && ins.objs != null && ins.objs.Length > 0)
                    {
                        MessageBox.Show("该商品已有入库记录，不能更改不计算库存设置");
                        return false;
                    }
                }

                // In 修改 mode the merchant-code check excludes this goods' own ID, and a clash
                // stops the save with no option to continue.
                if (txt_商家编码.Text.Trim() != "")
                {
                    if (Parameters.biz_Goods.GetModel("商家编码='" + SqlText(txt_商家编码.Text.Trim()) + "' and ID_商品<>" + _oGoods.ID_商品.ToString()) != null)
                    {
                        MessageBox.Show("该商家编码[" + txt_商家编码.Text + "]已有使用!请重新设置");
                        return false;
                    }
                }

                // Update matches the stored row by ID_商品.
                string keyField = "ID_商品";
                if (!Parameters.biz_Goods.Update(_oGoods, keyField))
                {
                    MessageBox.Show("保存商品【" + txt_品名.Text + "】失败");
                    return false;
                }
            }
            else if (_strOperatorType == "增加" || _strOperatorType == "复制")
            {
                // New and copied goods check the merchant code against every goods row, with no ID
                // excluded.
                if (txt_商家编码.Text.Trim() != "")
                {
                    if (Parameters.biz_Goods.GetModel("商家编码='" + SqlText(txt_商家编码.Text.Trim()) + "'") != null)
                    {
                        MessageBox.Show("该商家编码[" + txt_商家编码.Text + "]已有使用!请重新设置");
                        return false;
                    }
                }

                int id = 0;
                // Add reports the new row's ID through the ref argument, and it is stored back on
                // _oGoods so the object carries the inserted ID afterwards.
                if (!Parameters.biz_Goods.Add(_oGoods, ref id))
                {
                    MessageBox.Show("保存商品【" + txt_品名.Text + "】失败");
                    return false;
                }
                _oGoods.ID_商品 = id;
            }

            // When _strOperatorType matches none of the three modes, no goods row is written, yet
            // the picture step still runs and decides the result.
            if (SavePicture())
            {
                return true;
            }
            return false;
            #endregion
        }

        /// <summary>
        /// 转义查询条件中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // A null value comes back unchanged. Otherwise each single quote is doubled, so O'Neil
            // becomes O''Neil and stays inside the quoted literal it is placed in.
            if (value == null)
            {
                return value;
            }
            return value.Replace("'", "''");
        }
    }
}
