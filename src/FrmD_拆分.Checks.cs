/*
 * Validates and carries out splitting the current stock item into a lower goods item with a
 * different unit or spec. The OK handler runs the checks in a fixed order: serial-number check,
 * then conversion conditions, then the unit/spec comparison. After that come optional batch
 * picking, a final confirmation, saving the ratio and finally SaveData. Each check returns an
 * empty string to pass or a message to show. The checks share _oGoods_当前商品 and the goods and ratio
 * hashtables, which are looked up by string keys built from goods IDs.
 */
using System;
using Parameters;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_拆分 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Returns false only when the user presses Cancel on a warning; every other path returns
        /// true. The first round compares the current item's labels with the new ones. The second
        /// compares the linked upper goods with the new ones. Comparisons ignore case and
        /// surrounding spaces, and a blank new value never warns.
        /// </summary>
        private bool is_通过单位规格检查()
        {
            o_Goods oGoods_上级 = null;

            // The record keyed "GoodsBili_" plus the current ID names the goods this one is linked
            // from. If there is no record, oGoods_上级 stays null and the second round is skipped.
            o_GoodsBili oGB = (o_GoodsBili)hashtable_GoodsBili["GoodsBili_" + _oGoods_当前商品.int_商品ID.ToString()];
            if (oGB != null)
            {
                int int_上级商品ID = oGB.int_商品ID;
                oGoods_上级 = (o_Goods)hashtable_Goods[int_上级商品ID.ToString()];
            }

            // 转换的单位规格跟当前库存商品的单位规格一样
            string str = "";
            if (lb_规格_当前商品.Text.Trim().ToUpper() == lb_规格_下级商品.Text.Trim().ToUpper() && lb_规格_下级商品.Text.Trim() != "")
            {
                str = str + "拆分后的规格与原规格相同！\r\n";
            }
            if (lb_单位_当前商品.Text.Trim().ToUpper() == lb_单位_下级商品.Text.Trim().ToUpper() && lb_单位_下级商品.Text.Trim() != "")
            {
                str = str + "拆分后的单位与原单位相同！\r\n";
            }
            if (str != "")
            {
                if (MessageBox.Show("单位规格设置有误!\r\n\r\n" + str + "\r\n可能是单位规格设置不准确，或方向写反(应该是换算成比较小的计量单位)。\r\n\r\n是否确定以当前规格拆分？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return false;
                }
            }

            str = "";
            if (oGoods_上级 == null)
            {
                return true;
            }
            // Unlike the label text, the stored upper-goods spec and unit are uppercased but not
            // trimmed.
            if (oGoods_上级.str_规格.ToUpper() == lb_规格_下级商品.Text.Trim().ToUpper() && lb_规格_下级商品.Text.Trim() != "")
            {
                str = str + "拆分后的规格与原规格相同！\r\n";
            }
            if (oGoods_上级.str_单位名称.ToUpper() == lb_单位_下级商品.Text.Trim().ToUpper() && lb_单位_下级商品.Text.Trim() != "")
            {
                str = str + "拆分后的单位与原单位相同！\r\n";
            }
            if (str != "")
            {
                if (MessageBox.Show("经查：已关联的商品使用的单位规格与拆分的单位规格不兼容！\r\n\r\n" + str + "\r\n可能是单位规格设置不准确，或方向写反(应该是换算成比较小的计量单位)。\r\n\r\n是否确定以当前规格拆分？", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    return true;
                }
                return false;
            }
            return  true; 
        }

        /// <summary>
        /// Checks run in order and the first failure is returned, usually after focusing the
        /// offending box.
        /// </summary>
        private string check_转换条件()
        {
            int int_库存ID = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            decimal deci_数量 = Frame.DataType.strToDecimal(txt_数量_当前商品.Text);
            decimal deci_拆分数量 = Frame.DataType.strToDecimal(txt_拆分数量.Text);
            if (int_库存ID < 1)
            {
                return "请选择库存，如果不确定请选择总公司！";
            }

            // The ratio and split quantity are parsed with Convert.ToDecimal, so text that is not
            // a number raises an exception here instead of returning a message.
            if (txt_拆分比例.Text.Trim() != "")
            {
                if (Convert.ToDecimal(txt_拆分比例.Text) == 0)
                {
                    txt_拆分比例.Focus();
                    return "请输入比例，比例不能为0！";
                }
            }
            else
            {
                txt_拆分比例.Focus();
                return "请输入比例，比例不能为0！";
            }

            if (txt_拆分数量.Text.Trim() == "" || Convert.ToDecimal(txt_拆分数量.Text) == 0)
            {
                txt_拆分数量.SelectAll();
                txt_拆分数量.Focus();
                return "拆分是数量不能等于零！";
            }

            // Both stock checks apply only when negative stock is disallowed. For example, with 5
            // in stock and 8 to split, the second check fails and reports "5" with the unit.
            if (Frame.global_Set.Allow产生负库存 == false)
            {
                if (deci_数量 <= 0)
                {
                    return "当前商品没有库存！";
                }
            }

            if (Frame.global_Set.Allow产生负库存 == false)
            {
                if (deci_数量 < deci_拆分数量)
                {
                    txt_拆分数量.SelectAll();
                    txt_拆分数量.Focus();
                    return "要分割的数量没有哪么多！\r\n\r\n当前存货：" + deci_数量.ToString("G0") + " " + lb_单位_当前商品.Text;
                }
            }

            // If no lower goods is selected (ID 0 or less), the remaining checks are skipped and
            // the method passes.
            int int_下级商品ID = Convert.ToInt32(cb_选择下级商品.SelectedValue);
            if (int_下级商品ID <= 0)
            {
                return "";
            }

            os_GoodsBili os_GoodsBili = (os_GoodsBili)hashtable_osGoodsBili["GoodsBili_" + int_下级商品ID.ToString()];
            if (os_GoodsBili == null)
            {
                return "";
            }
            o_GoodsBili[] oos_GoodsBili = os_GoodsBili.objs;
            // Every ratio record of the chosen lower goods must point at the current goods. If the
            // current ID is 3 and one record has 7, the check fails.
            foreach (o_GoodsBili oGoodsBili in oos_GoodsBili)
            {
                if (oGoodsBili.int_商品ID != _oGoods_当前商品.int_商品ID)
                {
                    cb_选择下级商品.Focus();
                    return "原商品和拆分后的商品没有关系！";
                }
            }

            return "";
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            int int_库存ID = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            decimal deci_拆分数量 = Frame.DataType.strToDecimal(txt_拆分数量.Text);

            string check = check_拆分的商品是否启用了序列号管理();
            if (check != "")
            {
                MessageBox.Show(check);
                return;
            }

            check = check_转换条件();
            if (check != "")
            {
                MessageBox.Show(check);
                return;
            }

            if (!is_通过单位规格检查())
            {
                return;
            }

            string str = "";
            // An empty result quantity does not block the split; its note is only prepended to the
            // confirmation text.
            if (string.Equals(txt_拆后数量.Text, ""))
            {
                str = "'拆后数据'这个字段为空！" + txt_拆后数量.Text + " ";
            }

            // This stays 0 unless a batch is picked. Cancelling the batch dialog aborts the split.
            int int_原始库存型号ID = 0;
            if (chk_指定批次.Checked)
            {
                FrmD_选择批次 frm = new FrmD_选择批次();
                if (nowLib != null)
                {
                    frm.nowLib = nowLib;
                }
                frm.goods = _oGoods_当前商品;
                frm.int_仓库ID = int_库存ID;
                frm.deci_拆分数量 = deci_拆分数量;
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                int_原始库存型号ID = frm.int_库存ID;
            }

            if (MessageBox.Show(str + "\r\n\r\n确定要拆分当前商品吗？", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            // The ratio is saved before SaveData; if saving fails, SaveData is never called.
            string save = save_拆分比例();
            if (save != "")
            {
                MessageBox.Show(save);
                return;
            }

            str = SaveData(int_库存ID, _oGoods_当前商品.int_商品ID, deci_拆分数量, int_原始库存型号ID);
            if (str != "")
            {
                MessageBox.Show(str);
            }
            else
            {
                // The dialog closes with OK only when SaveData returns an empty string.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void cb_仓库_当前商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            int int_库存ID = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            // Reloads the shown stock for the newly selected warehouse; that field is what
            // check_转换条件 compares against.
            decimal deci_库存数量 = new db_NowLib().get_库存数量(_oGoods_当前商品.int_商品ID, int_库存ID);
            txt_数量_当前商品.Text = deci_库存数量.ToString("G0");
        }

        private void txt_规格_下级商品_TextChanged(object sender, EventArgs e)
        {
            lb_规格_下级商品.Text = txt_规格_下级商品.Text;
        }

        private void cb_单位_下级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The same unit text feeds both the comparison label and the conversion note.
            lb_换算说明_下级单位.Text = lb_单位_下级商品.Text = cb_单位_下级商品.Text;
        }

        private string check_拆分的商品是否启用了序列号管理()
        {
            int int_商品ID = _oGoods_当前商品.int_商品ID;
            // A goods item that is missing from the hashtable is rejected before its serial flag
            // is read.
            o_Goods oGoods = (o_Goods)hashtable_Goods[int_商品ID.ToString()];
            if (oGoods == null)
            {
                return "没有找到此商品！";
            }
            if (oGoods.int_是否启用序列号 == 1)
            {
                return "此商品启用了序列号管理，操作无效!";
            }
            return "";
        }
    }
}
