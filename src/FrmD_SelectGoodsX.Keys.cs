/*
 * Handles keyboard input for a goods-selection dialog and switches it between lookup by code and
 * browsing by category tree. ProcessCmdKey intercepts Escape, Enter, F2, the arrow keys and Space
 * before child controls see them. The arrow handlers read _sNowControl to decide whether to move
 * the row in dgv_Goods or dgv_NowLib, or to move focus between Tree_Goods, dgv_Goods and
 * dgv_NowLib through set_窗体焦点控件. set_分类树或编码查询 sets the visible panels, the radio buttons and the
 * focused control for a mode, then clears _oGoods and reloads the goods list.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;

namespace Common
{
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        #region 重写方法

        /// <summary>
        /// Returning true marks the key as consumed. Every key that is not handled here, or that
        /// leaves the switch through break, goes to the base implementation.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {            
            switch (keyData)
            {
                case Keys.Escape: //退出

                    // Escape acts in steps. In code mode it first returns focus to the code box.
                    // In tree mode, when none of the three navigation controls has focus, it
                    // restores focus to the control named in _sNowControl. Only after that does it
                    // close the dialog with Cancel.
                    if (this.rb_按编码.Checked && !this.txt_编码.Focused)
                    {
                        this.txt_编码.Focus();
                    }
                    else if (this.rb_按分类树.Checked && !this.dgv_Goods.Focused && !this.dgv_NowLib.Focused && !this.Tree_Goods.Focused)
                    {
                        this.reset_返回上级焦点();
                    }
                    else
                    {
                        this.DialogResult = DialogResult.Cancel;
                    }

                    break;
                case Keys.Enter:

                    // Escape and Enter both fall through to the base ProcessCmdKey, so the base class
                    // still gets them after this handling.
                    Click_KeyEnter(_KeyEnter_Num);

                    break;
                case Keys.F2:

                    // F2 first forces code mode. The radio button's caption then cycles 本地 → 在线 →
                    // 最近 → 本地, and any other caption resets to 本地. For example, 在线 becomes 最近, and
                    // the list is reloaded for the new source.
                    this.rb_按编码.Checked = true;

                    string str_来源 = "本地";

                    if (this.rb_按编码.Text == "本地")
                        str_来源 = "在线";
                    else if (this.rb_按编码.Text == "在线")
                        str_来源 = "最近";

                    this.rb_按编码.Text = str_来源;

                    this.Refresh_商品资料列表();

                    break;
                // When an arrow handler returns false, the key passes to the base and then to the
                // focused control as usual.
                case Keys.Up:
                   return Click_KeyUp();
                case Keys.Down:
                  return  Click_KeyDown();
                case Keys.Left:
                   return Click_KeyLeft();
                case Keys.Right:  //向右

                    return Click_KeyRight();

                case Keys.Space://

                    // Space is consumed only when the user holds this permission; otherwise it
                    // reaches the base. Each press toggles the panel. A difference of zero leaves
                    // the label empty.
                    if (this._IsHave_进价利润查看权)
                    {
                        this.panel_显示区域.Visible = !this.panel_显示区域.Visible;

                        decimal 差价 = getCurrentValue_Lib(gloVar.Glo_str数据库类型).SearchBJ();

                        this.lb_进价.Text = "";

                        if (差价 != 0)
                        {
                            this.lb_进价.Text = gloVar.Glo_str数据库类型 + ":" + 差价.ToString();
                        }

                        return true;
                    }

                    break;
            }

            return base.ProcessCmdKey(ref msg, keyData);
       
        }

        #region 向键盘控制

        /// <summary>
        /// Moves the current cell up one row: the 品名 column in the goods grid, or the 数量 column in
        /// the current list.
        /// </summary>
        private bool Click_KeyUp()
        {
            if (Is_焦点在批量添加输入框())
            {
                return false;
            }

            if (this.Tree_Goods.Focused)
            {
                return false;
            }

            if (_sNowControl == "dgv_Goods")
            {
                this._Dgv_当前选中 = dgv_Goods;

                // The top-row check uses the first selected row, while the target row comes from
                // CurrentRow. For example, selected row 3 moves to row 2. At row 0 the method
                // falls through and returns false.
                if (_Dgv_当前选中.Rows.Count > 0 && _Dgv_当前选中.SelectedRows[0].Index > 0)
                {
                    _Dgv_当前选中.CurrentCell = _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentRow.Index - 1].Cells["品名"];

                    return true;
                }
            }
            else if (_sNowControl == "dgv_NowLib")
            {
                this._Dgv_当前选中 = dgv_NowLib;

                if (_Dgv_当前选中.Rows.Count > 0 && _Dgv_当前选中.SelectedRows[0].Index > 0)
                {
                    _Dgv_当前选中.CurrentCell = _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentRow.Index - 1].Cells["数量"];

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Mirrors Click_KeyUp but moves down. A selection on the last row (Count - 1) returns
        /// false.
        /// </summary>
        private bool Click_KeyDown()
        {
            if (Is_焦点在批量添加输入框())
            {
                return false;
            }

            if (this.Tree_Goods.Focused)
            {
                return false;
            }

            if (_sNowControl == "dgv_Goods")
            {
                this._Dgv_当前选中 = dgv_Goods;

                if (_Dgv_当前选中.Rows.Count > 0 && _Dgv_当前选中.SelectedRows[0].Index < _Dgv_当前选中.Rows.Count - 1)
                {
                    _Dgv_当前选中.CurrentCell = _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentRow.Index + 1].Cells["品名"];

                    return true;
                }
            }
            else if (_sNowControl == "dgv_NowLib")
            {
                this._Dgv_当前选中 = dgv_NowLib;

                if (_Dgv_当前选中.Rows.Count > 0 && _Dgv_当前选中.SelectedRows[0].Index < _Dgv_当前选中.Rows.Count - 1)
                {
                    _Dgv_当前选中.CurrentCell = _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentRow.Index + 1].Cells["数量"];

                    return true;
                }
            }

            return false;

        }

        /// <summary>
        /// Right moves focus from the goods grid to the current list. It moves from the tree to the
        /// goods grid only in tree mode.
        /// </summary>
        private bool Click_KeyRight()
        {
            if (Is_焦点在批量添加输入框())
            {
                return false;
            }

            if (_sNowControl == "dgv_Goods")
            {
                this.set_窗体焦点控件("dgv_NowLib");
                return true;
            }
            else if (this.rb_按分类树.Checked && this._sNowControl == "Tree_Goods")
            {
                this.set_窗体焦点控件("dgv_Goods");
                return true;
            }

            return false;
        }

        /// <summary>
        /// Left reverses Click_KeyRight. In tree mode with the tree already current, it returns
        /// true with no change, so the key does not reach the tree.
        /// </summary>
        private bool Click_KeyLeft()
        {
            if (Is_焦点在批量添加输入框())
            {
                return false;
            }

            if (_sNowControl == "dgv_NowLib")
            {
                this.set_窗体焦点控件("dgv_Goods");
                return true;
            }

            if (this.rb_按分类树.Checked)
            {
                if (_sNowControl == "dgv_Goods")
                {
                    this.set_窗体焦点控件("Tree_Goods");
                    return true;
                }
                else if (_sNowControl == "Tree_Goods")
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns true only when none of the four navigation controls has focus. In that case the
        /// arrow handlers pass the key through.
        /// </summary>
        private Boolean Is_焦点在批量添加输入框()
        {
            if (dgv_NowLib.Focused || Tree_Goods.Focused || txt_编码.Focused || dgv_Goods.Focused)
            {
                return false;
            }

            return true;
        }

        #endregion

        #endregion
        //向后退
        private void reset_返回上级焦点()
        {
            // In code mode focus always returns to the code box, whatever _sNowControl holds. In
            // tree mode it returns to the control named there.
            if (this.rb_按编码.Checked)
            {
                txt_编码.Focus();
            }
            else if (_sNowControl == "dgv_Goods")
            {
                dgv_Goods.Focus();
            }
            else if (_sNowControl == "dgv_NowLib")
            {
                dgv_NowLib.Focus();
            }
            else if (_sNowControl == "Tree_Goods")
            {
                Tree_Goods.Focus();
            }
        }

        /// <summary>
        /// Reloads the tree and selects the first root node, if any. It then refreshes the attached
        /// Tree_AddEnter_Goods1 when one is set.
        /// </summary>
        public void _Refresh_商品树()
        {
            this.Tree_Goods.Refresh_Tree();

            if (this.Tree_Goods.Nodes.Count >= 1)
            {
                this.Tree_Goods.SelectedNode = this.Tree_Goods.Nodes[0];
            }

            if (this.Tree_Goods.Tree_AddEnter_Goods1 != null)
            {
                this.Tree_Goods.Tree_AddEnter_Goods1.Refresh();
            }
            
        }
        /// <summary>
        /// 选择方式
        /// </summary>
        /// <param name="type_商品选择方式"></param>
        private void set_分类树或编码查询(Type_商品选择方式 type_商品选择方式)
        {
            // The menu item is disabled first and re-enabled only in the tree branch, so any other
            // mode leaves it disabled.
            this.MenuItem_刷新商品分类树.Enabled = false;//让此菜单在编码选择下是不可用的

            if (type_商品选择方式 == Type_商品选择方式.按编码)
            {
                this.panel_Tree.Visible = false;

                this.rb_按编码.Checked = true;

                // In code mode _sNowControl is set to the goods grid while keyboard focus goes to
                // the code box, so Up and Down still move through the goods grid.
                set_窗体焦点控件("dgv_Goods");

                this.txt_编码.Visible = true;
                this.txt_编码.Text = "";
                this.txt_编码.SelectAll();
                this.txt_编码.Focus();
            }
            else if (type_商品选择方式 == Type_商品选择方式.按商品树)
            {
                this.MenuItem_刷新商品分类树.Enabled = true;

                this.panel_Tree.Visible = true;

                this.rb_按分类树.Checked = true;

                set_窗体焦点控件("Tree_Goods");

                this.txt_编码.Text = "";

                this.Tree_Goods.Focus();
            }

            // The previously chosen goods item is cleared before the list reloads for the new
            // mode.
            this._oGoods = null;

            this.Refresh_商品资料列表();
        
        }

        /// <summary>
        /// Stores the target grid and the type string in fields for other members to use. Dgv is
        /// only read, never reassigned.
        /// </summary>
        public void set_批量添加(ref DataGridView Dgv,string strType)
        {
            this._dgv_Main = Dgv;
            this._strType = strType;
        }

        
    }
}
