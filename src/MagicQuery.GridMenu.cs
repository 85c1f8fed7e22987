/*
 * Turns a right-click on the bound grid into a query condition. dgv_CellMouseDown attaches or
 * clears the context menu, selects the clicked cell, stores its row and column in the shared
 * dialog, and shows only the operators that suit the column's value type. Every operator item
 * calls 本列查询等于_Click, which reads those stored indices, prefills the dialog with the column's
 * type, format and cell value, and on OK hands the column to Add_新条件.
 */
using System;
using System.Windows.Forms;

namespace Common
{
    public partial class MagicQuery : UserControl
    {
        #region Event handlers

        private void dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_dgv_Using == null)
                return;
            if (_dgv_Using.CurrentCell == null)
                return;
            //控件不可见或设为不显示时不显示右键菜单
            if (this.Visible && _is显示鼠标右键菜单)
                this.dgv_Using.ContextMenuStrip = this.menu_Dgv右键菜单;
            else
            {
                this.dgv_Using.ContextMenuStrip = null;
                return;
            }
            // Visibility and the menu setting are rechecked on every press, so a change takes
            // effect at the next click.
            if (e.Button != MouseButtons.Right)
                return;
            // Header clicks carry index -1 and stop here; the menu can still open, and it then
            // acts on the row and column stored by the last cell click.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            dgv_Using.Rows[e.RowIndex].Selected = true;
            dgv_Using.CurrentCell = dgv_Using.Rows[e.RowIndex].Cells[e.ColumnIndex];
            _Frm_新条件._iDgv当前行 = e.RowIndex;
            _Frm_新条件._iDgv当前列 = e.ColumnIndex;

            // A column whose ValueType is null counts as non-string here; equals and not-equals
            // stay visible for every type.
            bool is_String = dgv_Using.Columns[e.ColumnIndex].ValueType == typeof(string);
            本列查询大于.Visible = !is_String;
            本列查询大于等于.Visible = !is_String;
            本列查询小于.Visible = !is_String;
            本列查询小于等于.Visible = !is_String;
            本列查询Like.Visible = is_String;
            本列查询开头.Visible = is_String;
            本列查询包含.Visible = is_String;
        }
        private void 本列查询等于_Click(object sender, EventArgs e)
        {
            if (dgv_Using == null)
                return;
            if (dgv_Using.CurrentCell == null)
                return;
            // The operator is the menu text after the first space, without the trailing "……". For
            // example, "查询本列 大于……" gives "大于" and "查询本列 开头是……" gives "开头".
            string str_name = ((ToolStripMenuItem)sender).Text;
            // The indices come from the last right-clicked cell, not from CurrentCell.
            int i = _Frm_新条件._iDgv当前行;
            int j = _Frm_新条件._iDgv当前列;
            //提示文本中带有标记的列不能作为查询条件
            if (dgv_Using.Columns[j].ToolTipText.Contains("MagicQuery_Hide"))
            {
                string col_name = (dgv_Using.Columns[j].HeaderText == "") ? "本列" : dgv_Using.Columns[j].HeaderText;
                MessageBox.Show(col_name + "不能作为查询条件");
                return;
            }
            // An empty cell opens no dialog.
            if (dgv_Using.Rows[i].Cells[j].Value == null)
                return;

            _Frm_新条件.DataType = dgv_Using.Columns[j].ValueType;
            //菜单文字空格之后的部分就是查询符号
            _Frm_新条件.cb_符号.Text = str_name.Substring(str_name.IndexOf(" ") + 1).TrimEnd('…').Replace("开头是", "开头");
            _Frm_新条件.lb_列名.Text = dgv_Using.Columns[j].HeaderText;

            _Frm_新条件.txt_dgv列名.Text = dgv_Using.Columns[j].Name;//新建一个控件存储表列，方便查询所有条件
            _Frm_新条件.format = dgv_Using.Columns[j].DefaultCellStyle.Format;

            if (dgv_Using.Rows[i].Cells[j].Value == null)
            {
                _Frm_新条件.txt_条件值.Text = "";
            }
            else
            {
                string val_value = dgv_Using.Rows[i].Cells[j].Value.ToString();
                if (_Frm_新条件.DataType == typeof(decimal) && _Frm_新条件.format != "")
                {
                    decimal temp_val = Frame.DataType.decimal_from_obj(val_value);
                    val_value = temp_val.ToString(_Frm_新条件.format);
                }
                _Frm_新条件.txt_条件值.Text = val_value;
            }

            // A date becomes date-only text when the column format is empty or "yyyy-MM-dd",
            // otherwise date and time; if the cell value is not a DateTime, the catch keeps the
            // text set above.
            if (_Frm_新条件.DataType == typeof(DateTime))
            {
                try
                {
                    string tempFormat = "yyyy-MM-dd";
                    if (_Frm_新条件.format != "" && _Frm_新条件.format != "yyyy-MM-dd")
                        tempFormat = "yyyy-MM-dd HH:mm:ss";
                    _Frm_新条件.txt_条件值.Text = ((DateTime)this.dgv_Using.Rows[i].Cells[j].Value).ToString(tempFormat);
                }
                catch
                {
                }
            }
            // Selecting the whole value and focusing the box lets typing replace it.
            _Frm_新条件.txt_条件值.SelectAll();
            _Frm_新条件.txt_条件值.Select();

            if (_Frm_新条件.ShowDialog() != DialogResult.OK)
                return;
            // The column is read again, so the condition carries its current alias, type and
            // format.
            columnMsg myColMsg = this.getColumnMsg(dgv_Using.Columns[j]);
            Add_新条件(myColMsg);
        }

        #endregion
    }
}
