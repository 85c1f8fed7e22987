/*
 * Handles the multi-unit page of the goods dialog, where the product being edited can be linked to
 * an upper and a lower product through a conversion ratio. isOk_单位规格_重名检查 compares the spec and
 * unit entered for this product with the labels shown for the linked products, then lets the user
 * carry on or return to the page. The two save methods resolve the product chosen in each picker,
 * creating it from this product's shared fields when no record is found. Each then adds or
 * modifies one ratio row linking that product to _oGoods and keeps the row in _oGoodsBili_上级 or
 * _oGoodsBili_下级. Both write _oGoods.ID into the row, so that field needs to hold the saved
 * product's ID before they run; the refresh methods copy main-tab values onto the page and rebind
 * the pickers.
 */
using Frame;
using Frame.MyControls;
using Parameters;
using System;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        /// <summary>
        /// 检查设置多单位时，当前商品、上级商品、下级商品的单位和规格不能相同
        /// </summary>
        /// <param name="is_检查上级"></param>
        /// <param name="is_检查下级"></param>
        /// <returns></returns>
        private bool isOk_单位规格_重名检查(bool is_检查上级, bool is_检查下级)
        {
            // Each string collects the bracketed names of the fields that clash for one pair:
            // upper with current, lower with current, and upper with lower. An empty string means
            // that pair has no clash.
            string str_上级 = "";
            string str_下级 = "";
            string str_上下级 = "";
            string str_Msg = "";

            if (is_检查上级)
            {
                // A blank label never counts as a match, so an empty link reports nothing.
                // Example: spec 500g against an upper label of 500g, and unit 瓶 against 箱, leaves
                // str_上级 as [规格], which later gives the line 当前商品与关联商品的[规格]相同.
                if (txt_规格.Text.Trim().Equals(lb_规格_上级商品.Text.Trim()) && lb_规格_上级商品.Text.Trim() != "")
                {
                    str_上级 = str_上级 + "[规格]";
                }

                if (cb_单位.Text.Trim().Equals(lb_单位_上级商品.Text.Trim()) && lb_单位_上级商品.Text.Trim() != "")
                {
                    str_上级 = str_上级 + "[单位]";
                }
            }

            if (is_检查下级)
            {
                if (txt_规格.Text.Trim().Equals(lb_规格_下级商品.Text.Trim()) && lb_规格_下级商品.Text.Trim() != "")
                {
                    str_下级 = str_下级 + "[规格]";
                }

                if (cb_单位.Text.Trim().Equals(lb_单位_下级商品.Text.Trim()) && lb_单位_下级商品.Text.Trim() != "")
                {
                    str_下级 = str_下级 + "[单位]";
                }
            }

            // Runs only when both sides are checked, so labels left from unticked links are not
            // compared against each other.
            if (is_检查下级 && is_检查上级)
            {
                // Both values here come from the linked products' labels, so this finds the upper
                // and lower product sharing a spec or unit, whatever is typed for the current
                // product.
                if (lb_规格_上级商品.Text.Trim().Equals(lb_规格_下级商品.Text.Trim()) && lb_规格_下级商品.Text.Trim() != "")
                {
                    str_上下级 = str_上下级 + "[规格]";
                }

                if (lb_单位_上级商品.Text.Trim().Equals(lb_单位_下级商品.Text.Trim()) && lb_单位_下级商品.Text.Trim() != "")
                {
                    str_上下级 = str_上下级 + "[单位]";
                }
            }

            str_Msg = "";

            if (str_上级 != "")
            {
                str_Msg = str_Msg + "当前商品与关联商品的" + str_上级 + "相同\n";
            }

            if (str_下级 != "")
            {
                str_Msg = str_Msg + "当前商品与关联商品的" + str_下级 + "相同\n";
            }

            if (str_上下级 != "")
            {
                str_Msg = str_Msg + "上级商品与下级商品的" + str_上下级 + "相同\n";
            }

            // When no pair clashes, true is returned and no dialog is shown.
            if (str_Msg == "")
            {
                return true;
            }

            // With a clash, OK still returns true so the caller goes on. Cancel switches to the
            // multi-unit tab and returns false.
            if (MessageBox.Show(str_Msg + "\n请重新输入", "重名检查", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                return true;
            }

            tabControl1.SelectedTab = tabItem_设置多单位;
            return false;
        }

        /// <summary>
        /// 保存上级商品拆分比例信息
        /// </summary>
        /// <returns></returns>
        private bool save_上级商品拆分比例()
        {
            // The picker's selected ID decides which product becomes the upper one. When the
            // lookup returns null, a new product record is built and added below.
            int int_上级商品ID = cb_选择上级商品.SelectedValue.TI();
            o_Goods o上级商品 = null;
            int int_计量单位ID = 0;
            int int_主商品ID = 0;

            o上级商品 = biz_Goods.GetM_By主键(int_上级商品ID.ToString());

            if ((o上级商品 == null))
            {                       //------------- 新增 ----------------------
                o上级商品 = new o_Goods();

                // Name, pinyin code, origin, class and category are copied from the current
                // product. Unit, spec and retail price come from the upper-product fields on the
                // page.
                o上级商品.商品名 = _oGoods.商品名;
                o上级商品.拼音码 = _oGoods.拼音码;
                o上级商品.单位 = cb_单位_上级商品.Text;
                o上级商品.规格 = txt_规格_上级商品.Text;
                o上级商品.零售价 = txt_售价_上级商品.Text.TD();
                o上级商品.产地 = _oGoods.产地;
                o上级商品.行类 = _oGoods.行类;
                o上级商品.类别 = _oGoods.类别;

                int_计量单位ID = 0;

                // Add passes the new record's ID back through the ref argument. It is stored on
                // the object at once because the ratio row below uses it as 主商品ID.
                if (!biz_Goods.Add(o上级商品, ref int_计量单位ID))
                {
                    Msg.ShowError("保存商品3失败");
                    return false;
                }

                o上级商品.ID = int_计量单位ID;
            }

            // 商品比例表
            _oGoodsBili_上级 = biz_GoodsBili.GetM_ByWhere("商品ID=" + _oGoods.ID);

            // The lookup matches 商品ID, finding the row where the current product is the sub-unit.
            // Example: a row with 商品ID 7 and 主商品ID 3 passes and is updated when product 3 is
            // chosen; with product 5 chosen, saving stops.
            if (_oGoodsBili_上级 != null)
            {
                int_主商品ID = _oGoodsBili_上级.主商品ID;

                // A ratio row for this product whose main product is not the chosen upper product
                // means it is already a sub-unit of another product, so saving stops. Its row with
                // the chosen product does not block saving.
                if (!int_主商品ID.ToString().Equals(o上级商品.ID.ToString()))
                {
                    Msg.ShowError("该商品已设置过拆分比例");
                    return false;
                }
            }

            // A new ratio row is built and added here; an existing row that passed the check
            // above is updated in place.
            _oGoodsBili_上级 = _oGoodsBili_上级 ?? new o_GoodsBili();

            _oGoodsBili_上级.主商品ID = o上级商品.ID;
            _oGoodsBili_上级.商品ID = _oGoods.ID;
            _oGoodsBili_上级.比例 = txt_换算比例_上级商品.Text.TD();

            // A row whose ID is 0 is treated as not yet stored and is added; any other ID is
            // modified. The ratio is taken from the page's text box.
            if (!(_oGoodsBili_上级.ID == 0 ? biz_GoodsBili.Add(_oGoodsBili_上级) : biz_GoodsBili.Modify(_oGoodsBili_上级)))
            {
                Msg.ShowError("保存商品失败");
                return false;
            }

            return true;
        }

        /// <summary>
        /// 保存 下级商品拆分比例 信息
        /// </summary>
        /// <returns></returns>
        private bool save_下级商品拆分比例()
        {
            // Same steps as the upper save with the roles swapped: the chosen product becomes the
            // row's 商品ID and the current product its 主商品ID.
            int int_下级商品ID = cb_选择下级商品.SelectedValue.TI();
            o_Goods o下级商品_new = null;
            int int_计量单位ID = 0;
            int int_主商品ID = 0;

            o下级商品_new = biz_Goods.GetM_By主键(int_下级商品ID.ToString());

            if ((o下级商品_new == null))
            {       // ------------------- 新增 -----------------
                o下级商品_new = new o_Goods();

                o下级商品_new.商品名 = _oGoods.商品名;
                o下级商品_new.拼音码 = _oGoods.拼音码;
                o下级商品_new.行类 = _oGoods.行类;
                o下级商品_new.单位 = cb_单位_下级商品.Text;
                o下级商品_new.规格 = txt_规格_下级商品.Text;
                o下级商品_new.零售价 = txt_售价_下级商品.Text.TD();
                o下级商品_new.产地 = _oGoods.产地;
                o下级商品_new.类别 = _oGoods.类别;

                int_计量单位ID = 0;

                // The ID returned through the ref argument is needed below, both for the clash
                // check and as the row's 商品ID.
                if (!biz_Goods.Add(o下级商品_new, ref int_计量单位ID))
                {
                    Msg.ShowError("保存商品6失败");
                    return false;
                }

                o下级商品_new.ID = int_计量单位ID;
            }

            // 商品比例表
            _oGoodsBili_下级 = biz_GoodsBili.GetM_ByWhere("主商品ID=" + _oGoods.ID);

            // This lookup matches 主商品ID, finding the row where the current product is the main
            // product. Example: a row with 主商品ID 7 and 商品ID 9 passes only when product 9 is the
            // chosen lower product.
            if (_oGoodsBili_下级 != null)
            {
                int_主商品ID = _oGoodsBili_下级.主商品ID;

                // A ratio row with this product as main product and a lower product other than
                // the chosen one stops the save, as for the upper product.
                if (!_oGoodsBili_下级.商品ID.ToString().Equals(o下级商品_new.ID.ToString()))
                {
                    Msg.ShowError("该商品已设置过拆分比例");
                    return false;
                }
            }

            _oGoodsBili_下级 = _oGoodsBili_下级 ?? new o_GoodsBili();

            _oGoodsBili_下级.主商品ID = _oGoods.ID;
            _oGoodsBili_下级.商品ID = o下级商品_new.ID;
            _oGoodsBili_下级.比例 = txt_换算比例_下级商品.Text.TD();

            if (!(_oGoodsBili_下级.ID == 0 ? biz_GoodsBili.Add(_oGoodsBili_下级) : biz_GoodsBili.Modify(_oGoodsBili_下级)))
            {
                Msg.ShowError("保存商品错误");
                return false;
            }

            return true;
        }

        /// <summary>
        /// 初始时，显示_商品信息
        /// </summary>
        private void refresh_多单位分页_商品信息显示()
        {
            lb_品名_当前商品.Text = txt_品名.Text;
            lb_规格_当前商品.Text = txt_规格.Text;
            // One chained assignment writes the unit to both the label and txt_单位2_当前商品.
            this.lb_单位_当前商品.Text = txt_单位2_当前商品.Text = cb_单位.Text;
            lb_售价_当前商品.Text = txt_零售价.Text;
        }

        /// <summary>
        /// 刷新 上级品名列表
        /// </summary>
        /// <param name="str_品名"></param>
        /// <param name="int_商品ID"></param>
        private void refresh_上级品名列表(string str_品名, int int_商品ID)
        {
            // The selection is read before rebinding because assigning DataSource changes the
            // ComboBox's selection.
            int int_value = cb_选择上级商品.SelectedValue.TI();
            o_Goods[] om_上级Goods = null;
            o_Goods[] om = null;

            om_上级Goods = biz_Goods.Get多单位商品(str_品名, int_商品ID);

            // The picker is bound to a new array that holds the same elements as the returned one.
            om = new o_Goods[om_上级Goods.Length];

            Array.Copy(om_上级Goods, om, om_上级Goods.Length);

            cb_选择上级商品.DataSource = om;
            cb_选择上级商品.ValueMember = "ID";
            cb_选择上级商品.DisplayMember = "商品名";

            // A remembered ID above zero is selected again. Otherwise the last entry is picked,
            // and an empty list gives index -1, which leaves nothing selected.
            if (int_value > 0)
            {
                cb_选择上级商品.SelectedValue = int_value;
            }
            else
            {
                cb_选择上级商品.SelectedIndex = cb_选择上级商品.Items.Count - 1;
            }
        }

        /// <summary>
        /// 刷新 下级品名列表
        /// </summary>
        /// <param name="str_品名"></param>
        /// <param name="int_商品ID"></param>
        private void refresh_下级品名列表(string str_品名, int int_商品ID)
        {
            // Same steps as the upper list, applied to the lower-product picker.
            int int_value = cb_选择下级商品.SelectedValue.TI();
            o_Goods[] om_下级Goods = null;
            o_Goods[] om = null;

            om_下级Goods = biz_Goods.Get多单位商品(str_品名, int_商品ID);

            om = new o_Goods[om_下级Goods.Length];

            Array.Copy(om_下级Goods, om, om_下级Goods.Length);

            cb_选择下级商品.DataSource = om;
            cb_选择下级商品.ValueMember = "ID";
            cb_选择下级商品.DisplayMember = "商品名";

            if (int_value > 0)
            {
                cb_选择下级商品.SelectedValue = int_value;
            }
            else
            {
                cb_选择下级商品.SelectedIndex = cb_选择下级商品.Items.Count - 1;
            }
        }

        /// <summary>
        /// 递归方式更新 上级商品品名
        /// </summary>
        /// <param name="int_当前商品ID"></param>
        /// <param name="str_当前商品品名"></param>
        /// <returns></returns>
        private string Update_上级商品品名(int int_当前商品ID, string str_当前商品品名)
        {
            // The shared field int_递归循环次数 is set to zero at the start of every run. The method
            // returns whatever the recursive helper returns.
            int_递归循环次数 = 0;
            return Do_递归更新_上级商品品名(int_当前商品ID, str_当前商品品名);
        }

    }
}
