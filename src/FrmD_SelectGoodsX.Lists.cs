/*
 * Fills and keeps in step the two grids of the goods picker: the goods list (dgv_Goods) and the
 * stock list for the selected goods (dgv_NowLib). Refresh_商品资料列表 builds its WHERE text with
 * get_商品属性条件, runs the query and, if asked, reselects one goods row. Changing the current goods
 * row then leads, through the grid event in the selection file, to refresh_当前库存列表及图片, which loads
 * that goods' stock rows. set_设置选中行 then selects the first stock row with a nonzero quantity.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace Common
{
    public partial class FrmD_SelectGoodsX : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Resets every per-use field so a reused dialog starts clean; the batch-add box is
        /// reloaded from the config file, with false given as the fallback.
        /// </summary>
        public void _Do_恢复窗口参数初始值()
        {
            _IniCode = "";               _oGoods = null;
            _oNowLib = null;             _sNowControl = "txt_编码";
            _IsHave_低于进价销售权=false;_Dgv_当前选中 = null;
            _IsHave_修改销售价权=false;  _dgv_Main = null;
            _商品ID = 0;                 _rule = null;
            _IsHave_进价利润查看权 = false; _oLib = null;
            _strType = ""; 
            chk_批量添加商品.Checked = XmlConfigFile.GetBoolBoolElementValue("批量添加商品", false);
        }

        /// <summary>
        /// Builds the condition from six slots joined in order: slot 1 is always " where 1=1", so
        /// every later slot can start with " and". Slot 2 is the category, slots 3 and 4 are one
        /// bracketed name/barcode/code OR group, and slot 5 is an exact code match. Example: text
        /// AB, barcode search off, UseMultiCode not 1, neither mode checked gives " where 1=1 and
        /// (y.goods_name like '%AB%' or g.Goods_Code like '%AB%')".
        /// </summary>
        private string get_商品属性条件()
        {
            string _sSql;
            string _sText;             //编码中的单引号已转义

            string[] str_条件Ary;            //只放付录的条件部分

            str_条件Ary = new string[6];
            str_条件Ary[0] = "";             
            str_条件Ary[1] = " where 1=1";
            // Doubling single quotes keeps the typed text inside the SQL string literals below.
            _sText = txt_编码.Text.Replace("'", "''");

            if (rb_按分类树.Checked)    //根据分类来查
            {
                // If the helper returns null, slot 2 stays null and adds nothing when the slots
                // are joined.
                _sSql = base.db_where_str_单表_公用(Tree_Goods.SelectedNode);
                if (_sSql != null)
                    _sSql = " and " + _sSql;
                str_条件Ary[2] = _sSql;
            }

            //名称条件与编码条件任一符合即可：括号在 str_条件Ary[3] 中打开，在 str_条件Ary[4] 中关闭
            if (Frame.global_Set.is_启用条码包含功能)
            {
                str_条件Ary[3] = " and (y.goods_name like '%" + _sText + "%' or g.Goods_BarCode like '%" + _sText + "%'";
            }
            else
                str_条件Ary[3] = " and (y.goods_name like '%" + _sText + "%'";

            // With UseMultiCode equal to 1, codes must match Goods_Code or MultiCode exactly;
            // otherwise Goods_Code is matched as a substring.
            if (Frame.global_Set.UseMultiCode == 1)
            {
                str_条件Ary[4] = " or g.Goods_Code ='" + _sText + "' or g.MultiCode='" + _sText + "')";
            }
            else
                str_条件Ary[4] = " or g.Goods_Code like '%" + _sText + "%')";

            if (rb_按编码.Checked)
            {
                // Both slots are cleared together so the bracket opened in slot 3 is never left
                // unclosed.
                str_条件Ary[3] = str_条件Ary[4] = "";  //按编码只用编码条件，不再同时要求名称和编码都含有
                // The match column is chosen by the radio button's displayed text; any text other
                // than these two literals falls through to the mnemonic code.
                if (rb_按编码.Text == "库存码")
                {
                    str_条件Ary[5] = " and (g.Goods_Code ='" + _sText + "' or g.MultiCode='" + _sText + "')";
                }
                else if (rb_按编码.Text == "商品编码")
                {
                    str_条件Ary[5] = " and Goods_Primary ='" + _sText + "'";
                }
                else
                    str_条件Ary[5] = " and g.Goods_MnemonicsCode ='" + _sText + "'";   
            }

            // Starting from null is harmless, because C# string concatenation treats null slots as
            // empty; slot 1 is always set, so the result is never null.
            _sSql = null;
            for (int i = 0; i < 6; i++)
            {
                _sSql += str_条件Ary[i];
            }
            return _sSql;
        }


        /// <summary>
        /// 刷新资料列表
        /// </summary>
        private void Refresh_商品资料列表()
        {
            if (_Is_允许刷新Dgv数据 == false) return;//防止赋值出发SelectionChanged方法

            string str_商品属性条件;   //条件.
            string str_商品数量条件;   //条件.
            string str_零库存控制 = Rule_公共付款.Get_零库存控制();
            System.Data.DataSet dataSet;
                   

            Parameters.db_NowLib _Db_Nowlib = new db_NowLib();

            txt_编码.Text = txt_编码.Text.TrimStart().TrimEnd();
            // In code mode an empty box, and in tree mode no node or the root node, clear the grid
            // without running a query.
            if (rb_按编码.Checked && txt_编码.Text == "")
            {
                dgv_Goods.DataSource = null;
                return;
            }
            if (rb_按分类树.Checked)
                if (Tree_Goods.SelectedNode == null || Tree_Goods.SelectedNode.Level == 0) 
                {
                    dgv_Goods.DataSource = null;
                    return; 
                }
        
            str_商品属性条件 = get_商品属性条件();

            str_商品数量条件 = "";
            if (_oLib != null)
                str_商品数量条件 = " and saveLib =" + _oLib.仓库ID.ToString();

            //查询
            dataSet = _Db_Nowlib.Set_dataSet(str_商品属性条件,
                str_零库存控制,
                str_商品数量条件,
                _rule.Condition_商品数量,
                Frame.global_Set.type_显示虚拟库存方式,
                _rule.IsHaveAttrib进价利润权);

            // When no data comes back, the grid is emptied but getCurrentValue_Lib is still called
            // before returning, the same as on the success path.
            if (dataSet != null && dataSet.Tables[0] != null)
                dgv_Goods.DataSource = dataSet.Tables[0];
            else
            {
                dgv_Goods.DataSource = null;
                getCurrentValue_Lib(enum_添加商品类型.分类保存.ToString());
                return;
            }

            // Moves the current cell to the first row whose 商品ID equals _商品ID. The value is then
            // reset to 0, so the reselect applies to this refresh only.
            if (_商品ID > 0)
            {
                foreach (DataGridViewRow dgvr in dgv_Goods.Rows)
                {
                    if (Convert.ToString(dgvr.Cells["商品ID"].Value) == _商品ID.ToString())
                    {
                        dgv_Goods.CurrentCell = dgvr.Cells["商品ID"];
                        break;
                    }
                }
            }
            _商品ID = 0;

            getCurrentValue_Lib(enum_添加商品类型.分类保存.ToString());
        }



        /// <summary>
        /// Reloads the stock rows for the current goods row, keeping the previously selected 库存ID
        /// selected if that row is still present. The picture form is refreshed first, but only
        /// while it is visible.
        /// </summary>
        private void refresh_当前库存列表及图片()
        {
            int i;
            string _sNowLib;                //查询用库位条件.
            string _s原库存ID;                    //原选中库位
            System.Data.DataSet _dataSet;   //对象.
            string _sSql_Condition;                   //条件

            if (_FrmD_商品图片 != null && _FrmD_商品图片.Visible)
                Show_商品图片();

            _sSql_Condition = get_商品属性条件();
            _sNowLib = "";

            if (_rule == null) 
            {
                dgv_NowLib.DataSource = null;
                return;
            }
            if (dgv_Goods.CurrentRow == null) 
            {
                dgv_NowLib.DataSource = null; 
                return; 
            }
            // Example: goods 15 with _oLib in warehouse 3 gives " and n.商品ID=15 and n.仓库ID=3".
            _sNowLib = " and n.商品ID=" + dgv_Goods.CurrentRow.Cells["商品ID"].Value + (_oLib != null ? " and n.仓库ID=" + _oLib.仓库ID : "");

            _dataSet = new db_NowLib().Set_dataSet(_sNowLib, _sSql_Condition, _rule.Condition_商品数量, Frame.global_Set.type_显示虚拟库存方式);

            if (_dataSet == null) 
            {
                dgv_NowLib.DataSource = null;
                return;
            }

            // The old stock ID is read before rebinding, because a new DataSource replaces the
            // current row.
            _s原库存ID = "";
            if (dgv_NowLib.CurrentRow != null)
                _s原库存ID = dgv_NowLib.CurrentRow.Cells["库存ID"].Value.ToString();

            dgv_NowLib.DataSource = _dataSet.Tables[0];

            // MultiSelect is turned off only while the default row is picked, so that exactly one
            // row ends up selected.
            dgv_NowLib.MultiSelect = false;
            set_设置选中行(dgv_NowLib);
            dgv_NowLib.MultiSelect = true;

            if (_s原库存ID != "")
            {
                // The loop does not break, so if several rows match, the last one becomes current.
                for (i = 0; i < dgv_NowLib.Rows.Count; i++)
                {
                    if (dgv_NowLib.Rows[i].Cells["库存ID"].Value.ToString() == _s原库存ID)
                        dgv_NowLib.CurrentCell = dgv_NowLib.Rows[i].Cells["数量"];
                }
            }
         }

        /// <summary>
        /// Example: quantities 0, 0, 5 select row 2; all zero selects row 0. Only exact zero is
        /// skipped, so a negative quantity counts as stock. The current cell is set on the form's
        /// dgv_NowLib field.
        /// </summary>
        private void set_设置选中行(DataGridView dgv_NowLib)
        {
            bool is_有库存行=false;
            int i, int_选中行;
            decimal deci_数量;
            //dgv_Nowlib有值时，选定第一个有库存的行，没有则选定第一行。
            int_选中行 = 0;
            if (dgv_NowLib.FirstDisplayedCell == null) return;
            if (dgv_NowLib.Rows.Count <= 0) return;

            for (i = 0; i < dgv_NowLib.Rows.Count; i++)
            {
                deci_数量 = Frame.DataType.decimal_from_obj(dgv_NowLib.Rows[i].Cells["数量"].Value);
                if (deci_数量 == 0) continue;

                dgv_NowLib.Rows[i].Selected = true;
                is_有库存行 = true;
                int_选中行 = i;
                break;
            }

            if (is_有库存行 == false)
                dgv_NowLib.Rows[0].Selected = true;

            this.dgv_NowLib.CurrentCell = this.dgv_NowLib.Rows[int_选中行].Cells["数量"];
        }
    }
}
