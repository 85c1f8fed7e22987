/*
 * Merges the whole stock of the current goods into a chosen larger goods. The OK handler first
 * checks the operator, the target, the text fields and that the merge quantity equals the source
 * quantity. It then asks for confirmation and resolves the stock batch and the target id. If the
 * ratio is new or changed, it inserts a new ratio row. Finally it runs the merge and closes with
 * OK only on success. Junge and Junge2 each follow the ratio rows upward from a lower goods to its
 * top-most larger goods.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;


namespace Common
{
    public partial class FrmD_合并 : FrmBaseDialog
    {
        public FrmD_合并()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Closing without OK means the calling goods dialog does not reload its list.
        /// </summary>
        private void BtnQuitx_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void txtgoodsname_EnterEvent(object sender, EventArgs e)
        {
        }
        public bool b = false;
        /// <summary>
        /// Shows a message for the first empty field and returns true. Callers stop when it returns
        /// true.
        /// </summary>
        private bool TextBoxValueIsNull()
        {
            if (lb_品名_当前商品.Text.Trim().Length <= 0)
            {
                MessageBox.Show("源商品编号不能为空");
                return true;
            }
            if (cb_选择上级商品.Text.Trim().Length <= 0)
            {
                MessageBox.Show("目标商品编号不能为空");
                return true;
            }
            if (txt_合并数量.Text.Trim().Length <= 0)
            {
                MessageBox.Show("合并数量不能为空");
                return true;
            }
            // A ratio of 0 or less stops here, because the ratio row written later takes this same
            // text.
            if (DataType.strToDecimal(txt_拆分比例.Text) <= 0)
            {
                MessageBox.Show("请输入比例，比例不能为0！");
                return true;
            }
            return false;
        }

        private void txtbili_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 判断是不是母商品
        /// </summary>

        /// <param name="bid">查bianhao</param>

        /// <param name="pid">符合条件</param>
        public static void Junge(int bid, out int pid)
        {
            
            // An out parameter must be assigned on every path. Every branch below overwrites this
            // 0.
            pid = 0;
            // A goods with no ratio row naming it as the lower goods has no larger goods, so it is
            // its own answer. For example, if 5 sits under 3 and 3 sits under nothing, Junge(5)
            // calls Junge(3) and pid ends as 3.
            o_GoodsBili oGoodsBili = biz_GoodsBili.Query_oByCond("下级ID=" + bid);
            if (oGoodsBili == null)
            {

                pid = bid;
            }
            else
            {

                Junge(oGoodsBili.上级ID, out pid);
            }
        }

        /// <summary>
        /// Walks the same upward chain as Junge and yields the same top-most id.
        /// </summary>
        public static void Junge2(int bid, out int pid)
        {
            pid = 0;
            o_GoodsBili oGoodsBili = biz_GoodsBili.Query_oByCond("下级ID=" + bid);
            if (oGoodsBili == null)
            {
                pid = bid;
            }
            else
            {

                Junge2(oGoodsBili.上级ID, out pid);
            }
        }
        private void chempty_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Both the operator and the larger goods must be set before anything runs.
            // The else branches report whichever one is missing.
            if ((atf.UserName != String.Empty) && (cb_选择上级商品.SelectedValue != null))
            {
                if (TextBoxValueIsNull())
                    return;

                decimal 商品数量 = DataType.decimal_from_obj(txt_数量_当前商品.Text.Trim());
                // The merge must take the full source quantity: with 10 on hand, entering 8 is
                // refused.
                if (商品数量 != DataType.strToDecimal(txt_合并数量.Text.Trim()))
                {
                    MessageBox.Show("输入的数量要等于源商品数量");
                    return;
                }

                if (MessageBox.Show("确定要把名称为:[" + lb_品名_当前商品.Text + "]数量为" + txt_数量_当前商品.Text + "的商品转化合并为[" + cb_选择上级商品.Text + "]的商品吗?(合并后不可取消)", "拆分", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    // Answering No leaves the dialog open with nothing written.
                    return;
                }

                int int_库存ID = get_指定批次();
                int int_上级ID = get_上级商品ID();
                // A negative batch id or a target id of 0 ends the click with nothing written and
                // the dialog still open.
                if (int_库存ID < 0 || int_上级ID == 0)
                {
                    return;
                }
                // The ratio row is written before the merge, which converts at the goods' latest ratio.
                if (_oGoodsBili == null || _oGoodsBili.上级ID != int_上级ID || _oGoodsBili.拆分比例 != DataType.strToDecimal(txt_拆分比例.Text))
                {
                    // The new row records the current goods as the lower goods and the chosen
                    // goods as the upper one, with the operator and time in its note.
                    o_GoodsBili oGoodsBili = new o_GoodsBili();
                    oGoodsBili.上级ID = int_上级ID;
                    oGoodsBili.下级ID = _oGoods_当前商品.商品ID;
                    oGoodsBili.拆分比例 = DataType.strToDecimal(txt_拆分比例.Text.Trim());
                    oGoodsBili.信息备注 = "操作人:" + atf.UserName + "/" + "时间" + atf.Now;
                    atf.DB.Insert_Simple("t_Goods_Bili", oGoodsBili, "ID", true);
                }
                // The merge uses the selected warehouse and batch. A result of 0 means it failed,
                // and the database layer's last error message is shown instead.
                int int_目标商品ID = Convert.ToInt32(Parameters.KuCun.拆分合并加工.Do_商品合并(_oGoods_当前商品.商品ID, int_上级ID, DataType.strToDecimal(txt_合并数量.Text.Trim()), Parameters.FrmLogon_Flag.得到经手人ID(), Convert.ToInt32(cb_仓库_当前商品.SelectedValue), int_库存ID));
                if (int_目标商品ID == 0)
                {
                    MessageBox.Show(Frame.Database.base_db.dbFunction.sErrMsg);
                    return;
                }
            }
            else if (atf.UserName == String.Empty)
            {
                MessageBox.Show("操作人信息不能为空"); return;
            }
            else if (cb_选择上级商品.SelectedValue == null)
            {
                MessageBox.Show("上级商品不能为空"); return;
            }

            // Only reached after a successful merge, since every failing branch returns first. OK
            // makes the goods dialog reload its list.
            DialogResult = DialogResult.OK;
        }


    }
}
