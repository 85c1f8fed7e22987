/*
 * Shows a goods item's name, spec and current cost price, takes a new cost price and a remark, and
 * submits them as an adjustment record. The caller must set _oGoods and _进价 before showing the
 * dialog, because Load reads both. DialogResult becomes OK only after a successful submit;
 * otherwise the dialog stays open.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_成本调价 : Frame.FrmBaseDialog
    {
        public Parameters.o_Goods _oGoods= null;
        public string _进价 = "";

        public FrmD_成本调价()
        {
            InitializeComponent();

        }

        private void FrmD_成本调价_Load(object sender, EventArgs e)
        {
            lb_商品信息.Text = string.Concat("商品信息：", _oGoods.品名, " ", _oGoods.规格);
            txt_调前价格.Text = _进价;
            txt_调后价格.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (txt_调后价格.Text.Trim() == "") { MessageBox.Show("请输入调后进价!"); txt_调后价格.Focus(); return; }
            // The comparison is on text, so "12" and "12.00" count as different prices.
            if (txt_调后价格.Text.Trim() == txt_调前价格.Text) { MessageBox.Show("调后进价与调前进价相同!"); txt_调后价格.Focus(); return; }
            if (MessageBox.Show("是否确认把进价调整为：" + txt_调后价格.Text.Trim() + "?", "询问", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) return;
            Parameters.o_PriceChange oPriceChange = new Parameters.o_PriceChange();
            oPriceChange.商品ID = _oGoods.商品ID;
            oPriceChange.备注 = txt_备注.Text;
            oPriceChange.当时金额 = _oGoods.库存总金额;
            oPriceChange.调后进价 = Frame.DataType.strToDecimal(txt_调后价格.Text);
            oPriceChange.日期 = DateTime.Now.Date;
            oPriceChange.操作员 = Frame.global_Set.sNowOperatorName;
            // An empty returned string means success; any other text is shown as the error.
            string mes = (string)Parameters.ShangPin.成本核算.Adjust_CostPrice(oPriceChange);
            if (mes != "") { MessageBox.Show(mes); return; }
            this.DialogResult = DialogResult.OK;
        }

        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the remark box runs the OK handler, so the same checks apply.
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                btn_Ok.PerformClick();
            }
        }
    }
}
