using System;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    /// <summary>
    /// FrmD_合并's handlers of its designer (FrmD_合并.Designer.cs): the current goods and its stock on the right,
    /// the larger unit to merge into on the left (a goods of the same name; its link and ratio preselected and
    /// locked until "编辑"), the merge quantity below. OK (FrmD_合并.cs) carries the merge out.
    /// </summary>
    public partial class FrmD_合并
    {
        private void FrmD_合并数量_Load(object sender, EventArgs e)
        {
            if (_oGoods_当前商品 == null)
            {
                MessageBox.Show("当前商品 为NULL");
                return;
            }
            chk_指定批次.Checked = nowLib != null;
            lb_品名_当前商品.Text = _oGoods_当前商品.品名;
            lb_规格_当前商品.Text = _oGoods_当前商品.规格;
            lb_单位_当前商品.Text = lb_当前商品_单位.Text = _oGoods_当前商品.单位;
            lb_售价_当前商品.Text = _oGoods_当前商品.零售价.ToString("#0.##");
            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
            {
                cb_仓库_当前商品.SelectedValue = Frame.global_Set.LimitLibID;
                cb_仓库_当前商品.Enabled = false;
            }
            else if (_oLib != null)
            {
                cb_仓库_当前商品.SelectedValue = _oLib.仓库ID;
                cb_仓库_当前商品.Enabled = false;
            }
            cb_仓库_当前商品_SelectedIndexChanged(null, null);

            cb_选择上级商品.DisplayMember = "rItemName";
            cb_选择上级商品.ValueMember = "ItemDefID";
            cb_选择上级商品.DataSource = biz_Goods.get_ArrByItemName(_oGoods_当前商品.品名, _oGoods_当前商品.商品ID);
            cb_选择上级商品.SelectedIndex = cb_选择上级商品.Items.Count - 1;
            _oGoodsBili = biz_GoodsBili.Query_oByCond("下级ID=" + _oGoods_当前商品.商品ID + " order by ID desc");
            if (_oGoodsBili != null)
            {
                cb_选择上级商品.SelectedValue = _oGoodsBili.上级ID;
                txt_拆分比例.Text = _oGoodsBili.拆分比例.ToString("#0.##");
                txt_拆分比例.Enabled = cb_选择上级商品.Enabled = false;
            }
            btn_编辑上级商品.Enabled = _oGoodsBili != null;
            cb_选择上级商品_SelectedIndexChanged(null, null);
        }

        private void FrmD_合并_Shown(object sender, EventArgs e)
        {
            txt_合并数量.Focus();
        }

        private void btn_编辑上级商品_Click(object sender, EventArgs e)
        {
            txt_拆分比例.Enabled = cb_选择上级商品.Enabled = true;
            btn_编辑上级商品.Enabled = false;
        }

        private void cb_仓库_当前商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_oGoods_当前商品 != null)
            {
                txt_仓库_当前商品.Text = cb_仓库_当前商品.Text;
                txt_数量_当前商品.Text = new db_NowLib().get_库存数量(_oGoods_当前商品.商品ID, Convert.ToInt32(cb_仓库_当前商品.SelectedValue)).ToString("G0");
            }
        }

        /// <summary>Shows the chosen larger goods; a new one (value 0) takes its unit, spec and price from the boxes.</summary>
        private void cb_选择上级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            int id = Convert.ToInt32(cb_选择上级商品.SelectedValue);
            _oGoods_上级商品 = id == 0 ? null : biz_Goods.Query_oByID(id.ToString());
            if (_oGoods_上级商品 != null)
            {
                lb_规格_上级商品.Text = txt_规格_上级商品.Text = _oGoods_上级商品.规格;
                lb_单位_上级商品.Text = cb_单位_上级商品.Text = _oGoods_上级商品.单位;
                lb_售价_上级商品.Text = txt_售价_上级商品.Text = _oGoods_上级商品.零售价.ToString("#0.##");
            }
            txt_规格_上级商品.Enabled = txt_售价_上级商品.Enabled = cb_单位_上级商品.Enabled = btn_编辑单位_上级商品.Enabled = id == 0;
        }

        private void cb_单位_上级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            lb_单位_上级商品.Text = cb_单位_上级商品.Text;
            lb_换算说明_上级商品.Text = "换算 1" + cb_单位_上级商品.Text;
        }

        private void cb_单位_上级商品_TextChanged(object sender, EventArgs e)
        {
            cb_单位_上级商品_SelectedIndexChanged(sender, e);
        }

        private void txt_规格_上级商品_TextChanged(object sender, EventArgs e)
        {
            lb_规格_上级商品.Text = txt_规格_上级商品.Text;
        }

        private void txt_拆分比例_TextChanged(object sender, EventArgs e)
        {
            lb_拆分比例.Text = txt_拆分比例.Text;
            txt_合并数量_TextChanged(sender, e);
        }

        /// <summary>The merged quantity: e.g. 24 at ratio 12 gives 2.</summary>
        private void txt_合并数量_TextChanged(object sender, EventArgs e)
        {
            decimal 比例 = Frame.DataType.strToDecimal(txt_拆分比例.Text);
            txt_合并后数量.Text = 比例 > 0 ? (Frame.DataType.strToDecimal(txt_合并数量.Text) / 比例).ToString("#0.####") : "";
        }

        /// <summary>The stock line picked when 指定批次 is ticked (0: none; -1: the pick was cancelled).</summary>
        private int get_指定批次()
        {
            if (!chk_指定批次.Checked)
            {
                return 0;
            }
            FrmD_选择批次 frm = new FrmD_选择批次();
            frm.nowLib = nowLib;
            frm.goods = _oGoods_当前商品;
            frm.int_仓库ID = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            frm.deci_拆分数量 = Frame.DataType.strToDecimal(txt_合并数量.Text);
            return frm.ShowDialog() == DialogResult.OK ? frm.int_库存ID : -1;
        }

        /// <summary>The larger goods' ID; a new one is saved first, with the current goods' name and category (0: not saved).</summary>
        private int get_上级商品ID()
        {
            if (_oGoods_上级商品 != null)
            {
                return _oGoods_上级商品.商品ID;
            }
            o_Goods o = new o_Goods();
            o.品名 = _oGoods_当前商品.品名;
            o.分类编号 = _oGoods_当前商品.分类编号;
            o.单位 = cb_单位_上级商品.Text;
            o.规格 = txt_规格_上级商品.Text;
            o.零售价 = Frame.DataType.strToDecimal(txt_售价_上级商品.Text);
            o.rCodingCode = biz_Goods.get_新编码(CPublic.Var.get_拼音码(o.品名));
            int id = 0;
            if (!biz_Goods.Add(o, ref id))
            {
                MessageBox.Show("保存失败!");
                return 0;
            }
            return id;
        }
    }
}
