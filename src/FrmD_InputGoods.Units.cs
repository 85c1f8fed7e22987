/*
 * Manages the multi-unit tab of the goods dialog, where the current item can be linked to an upper
 * item and to a lower item, each link holding a conversion ratio (one upper unit equals that many
 * of the lower). Init_多单位分页显示 reads the stored links through SQLDocuments, then fills and locks
 * the tab's controls. check_多单位_保存条件 validates ratios and links before a save. save_多单位设置 refuses
 * to drop a stored link, then calls the per-side save methods for the checked sides. The two link
 * fields filled during initialisation are what the save step compares against, so it can only
 * protect links that initialisation found.
 */
using DevComponents.DotNetBar;
using Frame;
using Frame.MyControls;
using grproLib;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    /// <summary>
    /// 物品管理对话框
    /// </summary>
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        /// <summary>
        /// 初始化多单位分页显示
        /// </summary>
        /// <param name="oGoods">物品信息类</param>
        private void Init_多单位分页显示(o_Goods oGoods)
        {
            // Only edit, modify and copy modes load stored links; in any other mode the method
            // returns before touching the link fields or controls.
            if (_strOperatorType != "编辑" && _strOperatorType != "修改" && _strOperatorType != "复制") return;

            // Marks that the multi-unit controls are being filled by code; the flag is cleared at
            // the end of the method.
            this._is_正在初始化多单位显示 = true;
            refresh_多单位分页_商品信息显示();
            if (oGoods == null) return;

            // 查找上级辅助数量
            this._oGoodsBili_上级 = SQLDocuments.Get辅助数量("下级物品ID=" + this._oGoods._int物品ID);
            if (this._oGoodsBili_上级 != null)
            {
                this.chk_设置上级商品.Checked = true;
                // The upper-item list is refreshed with this item's name and ID before the
                // selection is set, so the stored upper ID can be selected from its values.
                refresh_上级品名列表(oGoods._str品名, oGoods._int物品ID);
                this.cb_选择上级商品.SelectedValue = this._oGoodsBili_上级.NUM上级物品ID;

                int int_上级物品ID = this._oGoodsBili_上级.NUM上级物品ID;
                o_Goods oT_上级商品 = SQLDocuments.Get物品(int_上级物品ID.ToString());
                if (oT_上级商品 != null)
                {
                    this.lb_规格_上级商品.Text = oT_上级商品._str规格;
                    this.lb_单位_上级商品.Text = oT_上级商品._str单位;
                    this.lb_售价_上级商品.Text = oT_上级商品._dc售价.ToString("0.00");
                    // Builds the prefix of the conversion text. For an upper unit of "box" this
                    // gives "1box=", and the ratio box beside it shows 12.00 for a stored ratio of
                    // 12.
                    this.lb_换算说明_上级商品.Text = "1" + oT_上级商品._str单位 + "=";
                    this.txt_换算比例_上级商品.Text = this._oGoodsBili_上级.N01_换算比例.ToString("0.00");
                    this.cb_单位_上级商品.Text = oT_上级商品._str单位;
                }
                // With a stored link shown, its unit, spec, price and unit-edit controls are
                // disabled; the selection combo and the ratio box are not changed here.
                this.cb_单位_上级商品.Enabled = this.txt_规格_上级商品.Enabled = this.txt_售价_上级商品.Enabled = this.btn_编辑单位_上级商品.Enabled = false;
            }

            // 查找下级辅助数量
            this._oGoodsBili_下级 = SQLDocuments.Get辅助数量("上级物品ID=" + oGoods._int物品ID);
            if (this._oGoodsBili_下级 != null)
            {
                this.chk_设置下级商品.Checked = true;
                refresh_下级品名列表(oGoods._str品名, oGoods._int物品ID);
                this.cb_选择下级商品.SelectedValue = this._oGoodsBili_下级.NUM下级物品ID;

                int int_下级物品ID = this._oGoodsBili_下级.NUM下级物品ID;
                o_Goods oT_下级商品 = SQLDocuments.Get物品(int_下级物品ID.ToString());
                if (oT_下级商品 != null)
                {
                    this.lb_规格_下级商品.Text = oT_下级商品._str规格;
                    this.lb_单位_下级商品.Text = oT_下级商品._str单位;
                    this.lb_售价_下级商品.Text = oT_下级商品._dc售价.ToString("0.00");
                    this.lb_换算说明_下级商品.Text = "1" + oT_下级商品._str单位 + "=";
                    this.txt_换算比例_下级商品.Text = this._oGoodsBili_下级.N01_换算比例.ToString("0.00");
                    this.cb_单位_下级商品.Text = oT_下级商品._str单位;
                }
                this.cb_单位_下级商品.Enabled = this.txt_规格_下级商品.Enabled = this.txt_售价_下级商品.Enabled = this.btn_编辑单位_下级商品.Enabled = false;
            }

            this._is_正在初始化多单位显示 = false;
        }

        /// <summary>
        /// 检查多单位设置的保存条件
        /// </summary>
        private bool check_多单位_保存条件()
        {
            if (this.chk_设置上级商品.Checked)
            {
                // A blank, zero or negative ratio is rejected. One upper unit must equal a positive
                // count of the current unit; for example, 1 box = 12.00.
                if (this.txt_换算比例_上级商品.Text.Trim() == "" || GetDecimal(this.txt_换算比例_上级商品.Text) <= 0)
                {
                    BralaroMessageBox.ShowStop("主要单位与辅助单位的换算关系，请选择并输入相应的数量，请检查！");
                    this.txt_换算比例_上级商品.Focus();
                    return false;
                }

                // Convert.ToInt32 turns a null SelectedValue into 0, so an empty selection gives 0
                // and the ID checks below are skipped.
                int int_上级物品ID = Convert.ToInt32(this.cb_选择上级商品.SelectedValue);
                int int_下级物品ID = Convert.ToInt32(this.cb_选择下级商品.SelectedValue);

                // Inside this block the upper box is checked, so the first test means both boxes
                // are checked. Choosing the same item, say ID 15, as both upper and lower is then
                // rejected.
                if (this.chk_设置上级商品.Checked == this.chk_设置下级商品.Checked && int_上级物品ID > 0 && int_上级物品ID == int_下级物品ID)
                {
                    BralaroMessageBox.ShowStop("上级商品与下级商品不能为同一商品，请检查！");
                    return false;
                }

                if (int_上级物品ID > 0)
                {
                    // 所选上级商品已有的下级商品必须是当前物品
                    os_GoodsBili os_上级商品 = SQLDocuments.Get辅助数量列表("上级物品ID=" + int_上级物品ID.ToString());
                    if (os_上级商品 != null)
                    {
                        // In these two modes the item is new (it has no ID yet), so any link already
                        // stored under the chosen upper item is rejected. In other modes, only links
                        // whose lower item is a different product are rejected.
                        if (_strOperatorType == "增加" || _strOperatorType == "快速新建")
                        {
                            BralaroMessageBox.ShowStop("换算关系不一致，请检查！");
                            this.tabControl1.SelectedTab = this.tabItem_设置多单位;
                            this.cb_选择上级商品.Focus();
                            return false;
                        }
                        // Every stored link under the chosen upper item must point to the current
                        // item. For example, if item 15 already splits into item 20 while the
                        // current item is 21, the save is refused.
                        foreach (o_GoodsBili oT_上级商品 in os_上级商品.objs)
                        {
                            if (oT_上级商品.NUM下级物品ID != this._oGoods._int物品ID)
                            {
                                BralaroMessageBox.ShowStop("换算关系不一致，请检查！");
                                this.tabControl1.SelectedTab = this.tabItem_设置多单位;
                                this.cb_选择上级商品.Focus();
                                return false;
                            }
                        }
                    }
                }
            }

            if (this.chk_设置下级商品.Checked)
            {
                // Same ratio rule as on the upper side: the text must not be blank and must parse
                // to a value above zero.
                if (this.txt_换算比例_下级商品.Text.Trim() == "" || GetDecimal(this.txt_换算比例_下级商品.Text) <= 0)
                {
                    BralaroMessageBox.ShowStop("主要单位与辅助单位的换算关系，请选择并输入相应的数量，请检查！");
                    this.txt_换算比例_下级商品.Focus();
                    return false;
                }

                int int_上级物品ID = Convert.ToInt32(this.cb_选择上级商品.SelectedValue);
                int int_下级物品ID = Convert.ToInt32(this.cb_选择下级商品.SelectedValue);

                if (this.chk_设置上级商品.Checked == this.chk_设置下级商品.Checked && int_上级物品ID > 0 && int_上级物品ID == int_下级物品ID)
                {
                    BralaroMessageBox.ShowStop("上级商品与下级商品不能为同一商品，请检查！");
                    return false;
                }

                if (int_下级物品ID > 0)
                {
                    // 所选下级商品已有的上级商品必须是当前物品
                    os_GoodsBili os_下级商品 = SQLDocuments.Get辅助数量列表("下级物品ID=" + int_下级物品ID.ToString());
                    if (os_下级商品 != null)
                    {
                        // Same rule as for the upper item. In these modes, any existing link to
                        // the chosen lower item blocks the save.
                        if (_strOperatorType == "增加" || _strOperatorType == "快速新建")
                        {
                            BralaroMessageBox.ShowStop("主要单位与辅助单位的换算关系有误，请检查！");
                            this.tabControl1.SelectedTab = this.tabItem_设置多单位;
                            this.cb_选择下级商品.Focus();
                            return false;
                        }
                        foreach (o_GoodsBili oT_下级商品 in os_下级商品.objs)
                        {
                            // Here each stored link's upper item must be the current item. For
                            // example, lower item 30 already linked under item 8 blocks linking it
                            // under item 9.
                            if (oT_下级商品.NUM上级物品ID != this._oGoods._int物品ID)
                            {
                                BralaroMessageBox.ShowStop("主要单位与辅助单位的换算关系有误，请检查！");
                                this.tabControl1.SelectedTab = this.tabItem_设置多单位;
                                this.cb_选择下级商品.Focus();
                                return false;
                            }
                        }
                    }
                }
            }

            // Runs only after both sides have passed. It receives the two checkbox states, and its
            // result decides the final answer.
            if (isOk_单位规格_重名检查(this.chk_设置上级商品.Checked, this.chk_设置下级商品.Checked) == false) return false;

            return true;
        }

        /// <summary>
        /// 保存多单位设置
        /// </summary>
        /// <param name="int_商品ID"></param>
        private bool save_多单位设置(int int_商品ID, string str_品名)
        {
            // 不可清除已有的上级商品拆分比例
            if (!this.chk_设置上级商品.Checked && this._oGoodsBili_上级 != null)
            {
                // Unchecking may drop a stored upper link only when its upper and lower IDs are
                // equal; comparing the two as strings gives the same result as comparing them as
                // numbers. Any other stored link, such as upper 8 over lower 21, makes the save
                // fail and shows the upper ID.
                int int_上级物品ID = this._oGoodsBili_上级.NUM上级物品ID;
                if (int_上级物品ID.ToString() != this._oGoodsBili_上级.NUM下级物品ID.ToString())
                {
                    BralaroMessageBox.ShowStop("不可清除与上级商品之间的拆分比例，上级商品ID：" + this._oGoodsBili_上级.NUM上级物品ID.ToString());
                    return false;
                }
            }

            // 不可清除已有的下级商品拆分比例
            if (!this.chk_设置下级商品.Checked && this._oGoodsBili_下级 != null)
            {
                // The same rule applies to the stored lower link, and the message shows the lower
                // item's ID.
                int int_上级物品ID = this._oGoodsBili_下级.NUM上级物品ID;
                if (int_上级物品ID.ToString() != this._oGoodsBili_下级.NUM下级物品ID.ToString())
                {
                    BralaroMessageBox.ShowStop("不可清除与下级商品之间的拆分比例，下级商品ID：" + this._oGoodsBili_下级.NUM下级物品ID.ToString());
                    return false;
                }
            }

            // The upper side is saved before the lower side. If the upper save fails, the lower
            // save is not attempted and the method returns false.
            if (this.chk_设置上级商品.Checked)
            {
                if (!save_上级商品拆分比例()) return false;
            }

            if (this.chk_设置下级商品.Checked)
            {
                if (!save_下级商品拆分比例()) return false;
            }
            // Also returns true when neither box is checked and no stored link exists; no save
            // method is called in that case.
            return true;
        }
    }
}
