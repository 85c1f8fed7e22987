using System;
using System.Linq;
using System.Windows.Forms;

namespace Frame.MyControls
{
    /// <summary>
    /// A small button beside a grid (Dgv) that opens a list of the grid's columns to show or hide them; the
    /// columns named in NoShowColumns (comma-separated) are not offered.
    /// </summary>
    public class dgvToolButton : Button
    {
        public DataGridView Dgv;
        public string NoShowColumns = "";
        private readonly ContextMenuStrip _menu = new ContextMenuStrip();

        public dgvToolButton()
        {
            Text = "列设置";
        }

        /// <summary>Fills the button's list from its grid's columns (call once the columns are there).</summary>
        public static void CreateButton(dgvToolButton button)
        {
            button._menu.Items.Clear();
            if (button.Dgv == null)
            {
                return;
            }
            string[] hidden = (button.NoShowColumns ?? "").Split(',').Select(s => s.Trim()).ToArray();
            foreach (DataGridViewColumn column in button.Dgv.Columns)
            {
                if (hidden.Contains(column.Name))
                {
                    continue;
                }
                ToolStripMenuItem item = new ToolStripMenuItem(column.HeaderText) { Checked = column.Visible, CheckOnClick = true };
                item.CheckedChanged += (s, e) => column.Visible = item.Checked;
                button._menu.Items.Add(item);
            }
        }

        /// <summary>Compact mode: the button shrinks to a narrow one with a short text.</summary>
        public void set_精简模式()
        {
            Text = "…";
            Width = 24;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            _menu.Show(this, 0, Height);
        }
    }
}
