using System.Windows.Forms;

namespace Common
{
    /// <summary>The grid and window-setting helpers of the goods selection window.</summary>
    public static partial class CommonFunction
    {
        /// <summary>
        /// The search style a window keeps (0: search as the text is typed, 1: search on Enter), stored per user
        /// under data set / table / field names (CommonX); FrmD_设置查询方式 writes it.
        /// </summary>
        public static int GetQueryStyle(string ds, string tbl, string fld, int defaultValue)
        {
            return CommonX.LoadReg(ds, tbl, fld, defaultValue);
        }

        /// <summary>A text setting a window keeps under data set / table / field names (CommonX).</summary>
        public static string GetSetValue(string ds, string tbl, string fld, string defaultValue)
        {
            return CommonX.LoadReg(ds, tbl, fld, defaultValue);
        }

        /// <summary>Shows or hides a grid column; a column the grid does not have (null) is left alone.</summary>
        public static void ReSetdgvSet(DataGridViewColumn column, bool visible)
        {
            if (column != null)
            {
                column.Visible = visible;
            }
        }

        /// <summary>
        /// Moves the current cell of the tool button's grid to that column in the current row (or the first row);
        /// "" or a hidden or missing column means the first visible column.
        /// </summary>
        public static void SetDgvFocus(Frame.MyControls.dgvToolButton button, string columnName)
        {
            DataGridView dgv = button.Dgv;
            if (dgv == null || dgv.Rows.Count == 0)
            {
                return;
            }
            DataGridViewRow row = dgv.CurrentRow ?? dgv.Rows[0];
            DataGridViewColumn column = columnName == "" ? null : dgv.Columns[columnName];
            if (column == null || !column.Visible)
            {
                column = dgv.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            }
            if (column != null)
            {
                dgv.CurrentCell = row.Cells[column.Index];
            }
        }

        /// <summary>
        /// Sets a grid up as a pick list: read-only whole rows, no new-row line; with showAll false only the
        /// columns the view gives are shown, with true the list's own columns are added as well.
        /// </summary>
        public static void Showdgv_History(DevComponents.DotNetBar.Controls.DataGridViewX dgv, bool showAll)
        {
            dgv.AutoGenerateColumns = showAll;
            dgv.ReadOnly = true;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }
    }
}
