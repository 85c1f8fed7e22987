/*
 * Sets up a dialog for picking goods. Callers first set the window type, then may set the
 * warehouse and customer, and only then let the form load. On load, a sales rule built from those
 * values is checked. If the check passes, the operator's sales rights, the software edition and
 * global settings decide which columns, menu items and labels show. The starting search mode
 * (category tree or code) is then chosen and the goods list is refreshed once. On show the tree
 * may reload and price columns are adjusted; on close the chosen mode is saved globally and any
 * open picture window is closed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.MyControls;

namespace Common
{
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        /// <summary>
        /// Code given before opening. During load it is cut to the code box's MaxLength and shown
        /// there. When it is non-empty, it forces code search and switches the Enter-key step to
        /// selecting goods.
        /// </summary>
        public string _IniCode = "";
        public int _int_顾客ID = 0;
        public int _int_仓库ID = 0;
        public Parameters.o_Goods _oGoods = null;
        public Parameters.o_NowLib _oNowLib = null;

        string _sNowControl = "txt_编码";
        /// <summary>
        /// These three rights flags are filled at load from the current operator's rights in the 销售
        /// group. The profit-view flag also sets whether the hint label and the stock grid's
        /// purchase-price column show.
        /// </summary>
        bool _IsHave_低于进价销售权;

        bool _IsHave_修改销售价权;

        bool _IsHave_进价利润查看权;

        /// <summary>
        /// Passes false to Showdgv_History for both grids and fills the goods tree at once, so the
        /// tree has nodes before load picks a search mode and scrolls to the selected node.
        /// </summary>
        public FrmD_SelectGoodsX()
        {
            InitializeComponent();

            CommonFunction.Showdgv_History(dgv_Goods, false);
            CommonFunction.Showdgv_History(dgv_NowLib, false);

            _Refresh_商品树();
        }

        DevComponents.DotNetBar.Controls.DataGridViewX _Dgv_当前选中 = null;
        private int _商品ID = 0;
        System.Windows.Forms.DataGridView _dgv_Main;

        /// <summary>
        /// 是否允许刷新dgv
        /// </summary>
        bool _Is_允许刷新Dgv数据;

        /// <summary>
        /// Creates the tool button before the control setup runs. After that, the query style is
        /// read from the saved goods settings, with 0 as the default.
        /// </summary>
        private void FrmD_SelectGoodsX_Load(object sender, EventArgs e)
        {
            Frame.MyControls.dgvToolButton.CreateButton(dgvToolButton_采购查询);

            Load_窗口控件状态设置();
            _queryStyle = Common.CommonFunction.GetQueryStyle(Frame.CommonString.CommonDbSet.ds_Goods,
                        Frame.CommonString.CommonDbSet.tbl_Goods, Frame.CommonString.CommonDbSet.fld_查询方式, 0);
        }

        Rule_公共付款 _rule = null;
        Parameters.o_Lib _oLib = null;
        /// <summary>
        /// Starts as Refresh; load switches it to SelectGoods only when an initial code was given.
        /// </summary>
        KeyEnterNumber _KeyEnter_Num = KeyEnterNumber.Refresh;
        int _queryStyle = 0;
        public decimal dec_折扣 = 0.0M;

        public bool _IS清空商品ID为空 = true;
        string _strType = "";
        FrmD_商品图片 _FrmD_商品图片;
        FrmD_SelectGoodsX.BoiledEventHandler _boiledEventHandler;

        /// <summary>
        /// Runs after load. The tree reloads its children only when the saved mode is tree mode.
        /// Under the 售价方案 price scheme, the two limit-price columns and the check column are hidden
        /// and 参考售价 becomes the tool button's focus column; otherwise an empty column name is
        /// passed.
        /// </summary>
        private void FrmD_SelectGoodsX_Shown(object sender, EventArgs e)
        {
            if (global_Set.type_商品选择模式 == Type_商品选择方式.按商品树.ToString())
            {
                Tree_Goods.ReFresh_Child();
            }
            if (Frame.global_Set.is_售价方案 == "售价方案")
            {
                CommonFunction.ReSetdgvSet(dgv_Goods.Columns[普通限价.Name], false);
                CommonFunction.ReSetdgvSet(dgv_Goods.Columns[最低限价.Name], false);
                CommonFunction.ReSetdgvSet(dgv_Goods.Columns[Frame.tableFormName.chk_勾选.ToString()], false);
                CommonFunction.SetDgvFocus(dgvToolButton_采购查询, "参考售价");
            }
            else
            {
                CommonFunction.SetDgvFocus(dgvToolButton_采购查询, "");
            }
        }

        /// <summary>
        /// Stores code mode for any state other than the tree radio being checked, so the next load
        /// starts from the mode in use at close.
        /// </summary>
        private void FrmD_SelectGoodsX_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (rb_按分类树.Checked)
            {
                Frame.global_Set.type_商品选择模式 = Type_商品选择方式.按商品树.ToString();
            }
            else
            {
                Frame.global_Set.type_商品选择模式 = Type_商品选择方式.按编码.ToString();
            }
            if (_FrmD_商品图片 != null)
            {
                _FrmD_商品图片.Close();
                _FrmD_商品图片 = null;
            }
        }

        /// <summary>
        /// 根据功能类型显示窗口功能
        /// 必需方法
        /// </summary>
        /// <param name="IniType"></param>
        public void set_窗口功能类型(enum_选择商品类型 IniType)
        {
            // The rule is created only on the first call; later calls with another type keep the
            // first rule.
            if (this._rule == null)
            {
                this._rule = new Rule_公共付款(IniType);
            }
        }

        /// <summary>
        /// 仓库ID
        /// </summary>
        /// <param name="int_仓库ID"></param>
        public void set_仓库ID(int int_仓库ID)
        {
            // Uses _rule, so set_窗口功能类型 must be called first. The warehouse is looked up only for
            // an ID above zero; for zero or less, any earlier _oLib stays.
            this._rule.set_仓库ID(int_仓库ID);
            if (this._rule.int_仓库ID > 0)
            {
                this._oLib = Common.BLL_业务限制.get_oLib(this._rule.int_仓库ID.ToString());
            }
        }

        /// <summary>
        /// 设置顾客ID
        /// </summary>
        /// <param name="int_顾客ID"></param>
        public void set_顾客ID(int int_顾客ID)
        {
            // Also relies on the _rule created by set_窗口功能类型, so that call must come first.
            _rule.set_顾客ID(int_顾客ID);
        }

        /// <summary>
        /// 窗口功能类型设置
        /// </summary>
        void Load_窗口控件状态设置()
        {
            // Without a window type nothing below is set up, and the goods list is never
            // refreshed.
            if (_rule == null)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("窗口功能类型未设置！");
                return;
            }

            // The rule is set up from the window type, customer and warehouse; a non-empty message means
            // they do not fit, and setup stops here, leaving columns, menus and the warehouse label untouched.
            string str_限制提示 = _rule.InitRule(_rule.int_顾客ID, _rule.int_仓库ID);
            if (str_限制提示 != "")
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("提示：" + str_限制提示);
                return;
            }

            // A positive warehouse ID that finds no warehouse ends setup with a message, like a
            // failed rule check. An ID of zero or less skips the lookup, and the label later reads
            // as unset.
            if (this._rule.int_仓库ID > 0)
            {
                this._oLib = Common.BLL_业务限制.get_oLib(this._rule.int_仓库ID.ToString());
                if (this._oLib == null)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("未找到业务限制仓库：" + this._rule.int_仓库ID.ToString());
                    return;
                }
            }

            rb_按编码.Text = "按编码";
            // The query kind saved by FrmD_设置查询方式 replaces the default radio text, e.g. "文物查询".
            string str_查询方式 = CommonFunction.GetSetValue(Frame.CommonString.CommonDbSet.ds_Goods,
                        Frame.CommonString.CommonDbSet.tbl_Goods, "查询种类", "");
            if (str_查询方式 != "")
            {
                rb_按编码.Text = str_查询方式;
            }

            // Held false while rights, columns and the search mode are switched below, and turned
            // back on just before the one explicit list refresh at the end.
            _Is_允许刷新Dgv数据 = false;

            this._IsHave_低于进价销售权 = Parameters.biz_Right.Is_有权限(Parameters.biz_Right.os_NowOperatorRights, "销售", "低于进价销售");
            this._IsHave_修改销售价权 = Parameters.biz_Right.Is_有权限(Parameters.biz_Right.os_NowOperatorRights, "销售", "修改售价");
            this._IsHave_进价利润查看权 = Parameters.biz_Right.Is_有权限(Parameters.biz_Right.os_NowOperatorRights, "销售", "进价利润查看权");

            // Without the profit-view right, both the hint label and the purchase-price column of
            // the stock grid are hidden.
            lb_提示.Visible = _IsHave_进价利润查看权;
            CommonFunction.ReSetdgvSet(dgv_NowLib.Columns[tableFormName.进价.ToString()], this._IsHave_进价利润查看权);

            MenuItem_显示商品图片.Visible = !(global_Set.en_版本名称 == en_软件版本.商超版);

            // Merge and split are offered only when secondary units are off, the edition is not
            // 商超版, and the operator has the 拆分合并商品 right.
            if (global_Set.Is_启用副单位 == "是" || global_Set.en_版本名称 == en_软件版本.商超版)
            {
                MenuItem_合并商品.Visible = false;
                MenuItem_拆分商品.Visible = false;
            }
            else if (Parameters.biz_Right.Is_有权限(Parameters.biz_Right.os_NowOperatorRights, "商品资料", "拆分合并商品"))
            {
                MenuItem_合并商品.Visible = true;
                MenuItem_拆分商品.Visible = true;
            }
            else
            {
                MenuItem_合并商品.Visible = false;
                MenuItem_拆分商品.Visible = false;
            }

            // The goods grid's virtual-stock column follows the rule. When virtual stock display
            // is on globally, the quantity-view menu item is disabled.
            CommonFunction.ReSetdgvSet(dgv_Goods.Columns[tableFormName.虚拟库存数量.ToString()], _rule.isShow_虚拟库存);
            MenuItem_查看数量.Enabled = !Frame.global_Set.is_显示虚拟库存;

            // The stock grid's virtual-stock column shows only when virtual stock is on and its
            // display method is 计划订货法.
            if (Frame.global_Set.is_显示虚拟库存 && Frame.global_Set.type_显示虚拟库存方式 == "计划订货法")
            {
                CommonFunction.ReSetdgvSet(dgv_NowLib.Columns[tableFormName.虚拟库存数量_库存.ToString()], true);
            }
            else
            {
                CommonFunction.ReSetdgvSet(dgv_NowLib.Columns[tableFormName.虚拟库存数量_库存.ToString()], false);
            }

            CommonFunction.ReSetdgvSet(dgv_NowLib.Columns["有效期"], Frame.global_Set.Is_启用有效期);

            // Batch add needs a column type, a main grid to add into and the rule's permission.
            // When it is hidden it is also unchecked, so a hidden box never stays on.
            if (_strType.Trim() != "" && this._dgv_Main != null && _rule.isShow_批量添加按钮)
            {
                chk_批量添加商品.Visible = true;
            }
            else
            {
                chk_批量添加商品.Checked = false;
                chk_批量添加商品.Visible = false;
            }

            // Batch numbers show only when selecting for the goods-number column, matched under
            // either spelling of its type name.
            if (_strType == Type_ModelColumn._商品编号.ToString() || _strType == "商品编号")
            {
                CommonFunction.ReSetdgvSet(dgv_NowLib.Columns["批号"], true);
            }
            else
            {
                CommonFunction.ReSetdgvSet(dgv_NowLib.Columns["批号"], false);
            }

            // The label names the outgoing warehouse, or says none is set when no warehouse ID
            // above zero was given.
            this.lb_仓库.Text = (this._oLib != null) ? ("出库仓库：" + this._oLib.库房名称 + "   ") : "未设置出库仓库！";

            // For example, with a MaxLength of 20, a 25-character code keeps only its first 20
            // characters.
            if (_IniCode.Length > txt_编码.MaxLength)
            {
                _IniCode = _IniCode.Substring(0, txt_编码.MaxLength);
            }
            txt_编码.Text = _IniCode;

            if (_IniCode != "")
            {
                _KeyEnter_Num = KeyEnterNumber.SelectGoods;
            }

            // The mode is set up to three times and the last call wins. It is chosen first from
            // the radio and the text, then replaced by the saved global mode, and finally forced
            // to code search when an initial code was given. For example, code "A1" with saved
            // tree mode ends in code mode.
            if (rb_按分类树.Checked || txt_编码.Text.Trim() == "")
            {
                set_分类树或编码查询(Type_商品选择方式.按商品树);
            }
            else
            {
                set_分类树或编码查询(Type_商品选择方式.按编码);
            }

            if (global_Set.type_商品选择模式 == Type_商品选择方式.按编码.ToString())
            {
                set_分类树或编码查询(Type_商品选择方式.按编码);
            }
            if (global_Set.type_商品选择模式 == Type_商品选择方式.按商品树.ToString())
            {
                set_分类树或编码查询(Type_商品选择方式.按商品树);
            }
            if (_IniCode != "")
            {
                set_分类树或编码查询(Type_商品选择方式.按编码);
            }

            // Scrolls the tree so the selected category is in view after the mode switches.
            if (Tree_Goods.SelectedNode != null)
            {
                Tree_Goods.SelectedNode.EnsureVisible();
            }

            _Is_允许刷新Dgv数据 = true;
            Refresh_商品资料列表();

            // Runs after the list has been filled, passing the goods grid by ref together with the
            // form's font.
            CommonFunction.Search_KeyWords(ref dgv_Goods, this.Font);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel_Cond;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Goods;
        private Frame.MyControls.LableLine txt_历史价;
        private GoodsTree Tree_Goods;
        private System.Windows.Forms.Panel panel_History;
        private System.Windows.Forms.Label lb_仓库;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_NowLib;
        private System.Windows.Forms.RadioButton rb_按分类树;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_编码;
        private System.Windows.Forms.RadioButton rb_按编码;
        private System.Windows.Forms.Panel panel_Dgv;
        private DevComponents.DotNetBar.PanelEx panel_Tree;
        private DevComponents.DotNetBar.PanelEx panel_NowLib;
        private DevComponents.DotNetBar.PanelEx panel_Goods;
        private System.Windows.Forms.CheckBox chk_批量添加商品;
        private System.Windows.Forms.Splitter splitter1;
        private DevComponents.DotNetBar.PanelEx panel_显示区域;
        private System.Windows.Forms.Label lb_进价;
        private System.Windows.Forms.Label lb_提示;
        private System.Windows.Forms.ContextMenuStrip Menu_商品菜单;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_修改商品信息;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_复制新增商品;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_显示商品图片;
        private DevComponents.DotNetBar.ButtonX btn_商品菜单;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_拆分商品;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_合并商品;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_查看数量;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_刷新商品分类树;
        private Frame.MyButton btn_设置;
        private Frame.MyControls.dgvToolButton dgvToolButton_采购查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 标识;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 总数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 虚拟库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考价2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考价3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 特价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 普通限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 最低限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 虚拟库存数量_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库日期;
    }
}
