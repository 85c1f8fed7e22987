/*
 * Shows the customer types in a read-only grid and lets the user add, edit or delete them. On
 * load, after an add or edit dialog that is not cancelled, and after a delete that succeeds,
 * RefreshData rebinds the grid to a freshly loaded data set. Add, Modification and the delete
 * handler each read the ID from the one selected row and look the record up through
 * biz_CustomerType. For add and edit, the record goes to an FrmD_InputCustomerType dialog along
 * with an operator type. Double-clicking a row takes the same path as the modify button.
 */
namespace Common
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Frame;
    using Parameters;

    /// <summary>
    /// Lays out panel_Top, panel_Main, panel_Close, lb_Caption and btn_Close, which it takes from
    /// FrmBaseFrame.
    /// </summary>
    public class Frm_CustomerType : FrmBaseFrame
    {
        private IContainer components = null;
        private DataGridViewX dgv_Main;
        private ButtonX btn_删除;
        private ButtonX btn_修改;
        private ButtonX btn_新增;
        private DataGridViewTextBoxColumn 顾客类型ID;
        private DataGridViewTextBoxColumn 类型名称;
        private DataGridViewTextBoxColumn 折扣;
        private DataGridViewTextBoxColumn 备注;
        /// <summary>
        /// Prefix of the ID cell's column name, also placed in the user messages; set in the
        /// constructor.
        /// </summary>
        private string _strObjectName;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is anchored on all sides, so it stretches with the form. The three buttons sit
        /// in a column at x=527 (y 6, 35 and 64) and are anchored top-right, so they stay beside
        /// the grid. The grid is read-only with single full-row selection, and the ID column is
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            this.btn_删除 = new ButtonX();
            this.btn_修改 = new ButtonX();
            this.btn_新增 = new ButtonX();
            this.dgv_Main = new DataGridViewX();
            this.顾客类型ID = new DataGridViewTextBoxColumn();
            this.类型名称 = new DataGridViewTextBoxColumn();
            this.折扣 = new DataGridViewTextBoxColumn();
            this.备注 = new DataGridViewTextBoxColumn();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((ISupportInitialize) this.dgv_Main).BeginInit();
            this.SuspendLayout();

            this.btn_Close.Location = new Point(14, 8);
            this.btn_Close.Size = new Size(100, 25);

            this.lb_Caption.Size = new Size(642, 40);
            this.lb_Caption.Text = Convert.ToString(49610);

            this.panel_Close.Location = new Point(513, 0);
            this.panel_Close.Size = new Size(129, 40);

            this.panel_Top.Size = new Size(642, 40);
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;

            this.panel_Main.Controls.Add(this.btn_删除);
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.btn_修改);
            this.panel_Main.Controls.Add(this.btn_新增);
            this.panel_Main.Size = new Size(642, 283);
            this.panel_Main.Style.Alignment = StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;

            this.btn_删除.AccessibleRole = AccessibleRole.PushButton;
            this.btn_删除.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_删除.Location = new Point(527, 64);
            this.btn_删除.Name = Convert.ToString(1774);
            this.btn_删除.Size = new Size(100, 23);
            this.btn_删除.TabIndex = 29;
            this.btn_删除.Text = Convert.ToString(49626);
            this.btn_删除.Click += new EventHandler(this.btn_删除_Click);

            this.btn_修改.AccessibleRole = AccessibleRole.PushButton;
            this.btn_修改.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_修改.Location = new Point(527, 35);
            this.btn_修改.Name = Convert.ToString(1798);
            this.btn_修改.Size = new Size(100, 23);
            this.btn_修改.TabIndex = 29;
            this.btn_修改.Text = Convert.ToString(49640);
            this.btn_修改.Click += new EventHandler(this.btn_修改_Click);

            this.btn_新增.AccessibleRole = AccessibleRole.PushButton;
            this.btn_新增.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_新增.Location = new Point(527, 6);
            this.btn_新增.Name = Convert.ToString(1828);
            this.btn_新增.Size = new Size(100, 23);
            this.btn_新增.TabIndex = 29;
            this.btn_新增.Text = Convert.ToString(49662);
            this.btn_新增.Click += new EventHandler(this.btn_新增_Click);

            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToResizeRows = false;
            this.dgv_Main.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Control;
            style.Font = new Font(Convert.ToString(1134), 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = style;
            this.dgv_Main.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new DataGridViewColumn[] { this.顾客类型ID, this.类型名称, this.折扣, this.备注 });
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font(Convert.ToString(1134), 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.ControlText;
            style2.WrapMode = DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = style2;
            this.dgv_Main.GridColor = Color.FromArgb(208, 215, 229);
            this.dgv_Main.Location = new Point(12, 3);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = Convert.ToString(1720);
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new Size(500, 268);
            this.dgv_Main.TabIndex = 1;
            this.dgv_Main.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);

            this.顾客类型ID.DataPropertyName = Convert.ToString(49684);
            this.顾客类型ID.HeaderText = Convert.ToString(49684);
            this.顾客类型ID.Name = Convert.ToString(49684);
            this.顾客类型ID.ReadOnly = true;
            this.顾客类型ID.Visible = false;

            this.类型名称.DataPropertyName = Convert.ToString(49700);
            this.类型名称.HeaderText = Convert.ToString(49700);
            this.类型名称.Name = Convert.ToString(49700);
            this.类型名称.ReadOnly = true;
            this.类型名称.Width = 150;

            this.折扣.DataPropertyName = Convert.ToString(49712);
            style3.Alignment = DataGridViewContentAlignment.MiddleRight;
            style3.Format = Convert.ToString(2480);
            this.折扣.DefaultCellStyle = style3;
            this.折扣.HeaderText = Convert.ToString(49720);
            this.折扣.Name = Convert.ToString(49712);
            this.折扣.ReadOnly = true;
            this.折扣.Width = 70;

            this.备注.DataPropertyName = Convert.ToString(932);
            this.备注.HeaderText = Convert.ToString(932);
            this.备注.Name = Convert.ToString(932);
            this.备注.ReadOnly = true;
            this.备注.Width = 200;

            this.ClientSize = new Size(642, 323);
            this.Name = Convert.ToString(49734);
            this.Text = Convert.ToString(5542);
            this.Load += new EventHandler(this.Frm_CustomerType_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((ISupportInitialize) this.dgv_Main).EndInit();
            this.ResumeLayout(false);
        }

        public Frm_CustomerType()
        {
            this._strObjectName = Convert.ToString(49770);
            this.InitializeComponent();
        }

        private void Frm_CustomerType_Load(object sender, EventArgs e)
        {
            // Turning this off means only the four designer columns appear, filled by their
            // DataPropertyName, whatever else the data set holds.
            this.dgv_Main.AutoGenerateColumns = false;
            this.RefreshData();
            this.dgv_Main.Select();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            this.RefreshData();
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            this.Add(false);
        }

        private void btn_复制新增_Click(object sender, EventArgs e)
        {
            this.Add(true);
        }

        /// <summary>
        /// With IsCopyNew false the dialog gets a null record. With true it gets the selected row's
        /// record, and nothing opens if the grid is empty, no row is selected, or the lookup fails;
        /// the failed lookup also shows a message.
        /// </summary>
        private void Add(bool IsCopyNew)
        {
            o_CustomerType _type = null;
            string str;
            if (IsCopyNew)
            {
                if (this.dgv_Main.RowCount < 1)
                {
                    return;
                }
                if (this.dgv_Main.SelectedRows.Count < 1)
                {
                    return;
                }
                str = this.dgv_Main.SelectedRows[0].Cells[this._strObjectName + Convert.ToString(49782)].Value.ToString();
                _type = biz_CustomerType.Query_oByID(str);
                if (_type == null)
                {
                    MessageBox.Show(Convert.ToString(49790) + this._strObjectName + Convert.ToString(49804));
                    return;
                }
            }
            FrmD_InputCustomerType frm_InputCustomerType = new FrmD_InputCustomerType();
            frm_InputCustomerType._oCustomerType = _type;
            frm_InputCustomerType._strOperatorType = Convert.ToString(576);
            // Any result other than Cancel reloads the grid. The dialog is disposed either way,
            // because a form shown with ShowDialog is not disposed when it closes.
            if (frm_InputCustomerType.ShowDialog() != DialogResult.Cancel)
            {
                this.RefreshData();
            }
            frm_InputCustomerType.Dispose();
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            this.Modification();
        }

        /// <summary>
        /// Opens the edit dialog for the selected type; used by both the modify button and a
        /// double-click on a row.
        /// </summary>
        private void Modification()
        {
            string str;
            o_CustomerType _type;
            if (this.dgv_Main.RowCount < 1)
            {
                return;
            }
            if (this.dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }
            // MultiSelect is off, so SelectedRows[0] is the only selected row.
            str = this.dgv_Main.SelectedRows[0].Cells[this._strObjectName + Convert.ToString(49782)].Value.ToString();
            _type = biz_CustomerType.Query_oByID(str);
            if (_type == null)
            {
                MessageBox.Show(Convert.ToString(49790) + this._strObjectName + Convert.ToString(49804));
                return;
            }
            FrmD_InputCustomerType frm_InputCustomerType = new FrmD_InputCustomerType();
            frm_InputCustomerType._oCustomerType = _type;
            frm_InputCustomerType._strOperatorType = Convert.ToString(2284);
            if (frm_InputCustomerType.ShowDialog() != DialogResult.Cancel)
            {
                this.RefreshData();
            }
            frm_InputCustomerType.Dispose();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            string str;
            o_CustomerType _type;
            os_Customer _customer;
            if (this.dgv_Main.RowCount < 1)
            {
                return;
            }
            if (this.dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }
            str = this.dgv_Main.SelectedRows[0].Cells[this._strObjectName + Convert.ToString(49782)].Value.ToString();
            _type = biz_CustomerType.Query_oByID(str);
            if (_type == null)
            {
                return;
            }
            // Looks for customers by a condition built from the type's ID; if any are found, the
            // delete is refused and the type is kept.
            _customer = biz_Customer.Query_osByCond(Convert.ToString(3748) + this._strObjectName + Convert.ToString(49818) + _type.顾客类型ID.ToString());
            if (_customer != null && _customer.objs != null && _customer.objs.Length > 0)
            {
                MessageBox.Show(Convert.ToString(49828) + this._strObjectName + Convert.ToString(49836));
                return;
            }
            // The prompt names the type, and choosing Cancel stops before anything is deleted.
            if (MessageBox.Show(Convert.ToString(44450) + this._strObjectName + _type.类型名称 + Convert.ToString(44466), Convert.ToString(44474), MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            // Deletes by the ID string read from the grid. On failure the grid is not reloaded and
            // a message is shown instead.
            if (biz_CustomerType.Delete(str))
            {
                this.RefreshData();
            }
            else
            {
                MessageBox.Show(Convert.ToString(44486));
            }
        }

        private void RefreshData()
        {
            DataSet memoryData;
            biz_CustomerType.QueryAll();
            // The grid binds to the first table of this data set, not to anything QueryAll
            // returns.
            memoryData = new db_CustomerType().SelectAll_百分率();
            // A null set clears the grid rather than leaving the old rows showing.
            if (memoryData == null)
            {
                this.dgv_Main.DataSource = null;
                return;
            }
            this.dgv_Main.DataSource = memoryData.Tables[0];
        }

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.Modification();
        }
    }
}
