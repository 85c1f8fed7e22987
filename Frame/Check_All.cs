using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>A "select all" check box over a grid: ticking or clearing it ticks or clears the check column
    /// dgv_ColumnName in every row of dgv_Using.</summary>
    public class Check_All : CheckBox
    {
        public DataGridView dgv_Using;
        public string dgv_ColumnName = "";

        public Check_All()
        {
        }

        public Check_All(IContainer container) : this()
        {
            container?.Add(this);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (dgv_Using == null || !dgv_Using.Columns.Contains(dgv_ColumnName))
            {
                return;
            }
            dgv_Using.EndEdit();
            foreach (DataGridViewRow row in dgv_Using.Rows)
            {
                if (!row.IsNewRow)
                {
                    row.Cells[dgv_ColumnName].Value = Checked;
                }
            }
            dgv_Using.RefreshEdit();
        }
    }
}
