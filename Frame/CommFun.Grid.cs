using System.Windows.Forms;

namespace Frame
{
    /// <summary>Grid helpers.</summary>
    public static partial class CommFun
    {
        /// <summary>Makes the first row whose cell in that column shows this value the current row.</summary>
        public static void SelectEditRow(DataGridView dgv, string columnName, string value)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (System.Convert.ToString(row.Cells[columnName].Value) == value)
                {
                    DataGridViewColumn first = dgv.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
                    dgv.CurrentCell = row.Cells[first == null ? columnName : first.Name];
                    return;
                }
            }
        }
    }
}
