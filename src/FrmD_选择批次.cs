/*
 * Lists the stock batches of one goods item in a read-only grid and lets the user pick one. On
 * load it builds a query from goods and, if set, int_仓库ID, binds the result to the grid and
 * preselects the row whose 库存ID matches nowLib. On OK it checks the selected row's available
 * quantity against deci_拆分数量 unless global_Set.Allow产生负库存 is set, then stores that row's 库存ID in
 * int_库存ID and closes with OK. Callers set goods and the optional fields before showing the
 * dialog, and read int_库存ID afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
namespace Common
{
    public class FrmD_选择批次 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// This must be set before the form loads, because Load builds its query from goods.商品ID.
        /// </summary>
        public o_Goods goods = null;
        public int int_仓库ID = 0;
        /// <summary>
        /// The quantity the chosen batch must cover; it is checked only when negative stock is not
        /// allowed, and at its default of 0 any batch with more than 0 available passes.
        /// </summary>
        public decimal deci_拆分数量 = 0;
        /// <summary>
        /// When this is null, no row is preselected and the grid keeps its default current row.
        /// </summary>
        public o_NowLib nowLib;
        /// <summary>
        /// Cancel never writes this field, so after a cancelled dialog it still holds its previous
        /// value, 0 by default.
        /// </summary>
        public int int_库存ID = 0;
        public FrmD_选择批次()
        {
            InitializeComponent();
        }
        private void FrmD_选择批次_Load(object sender, EventArgs e)
        {
            dgv_NowLib.AutoGenerateColumns = false;
            // Available quantity is 数量 minus 虚拟数量, so 10 on hand with 4 reserved lists as 6.
            string x_query = "select t.*,g.别名,g.编码,(t.数量-t.虚拟数量) as 可用数量 from t_NowLib_View t inner join t_Goods g on t.商品ID=g.商品ID where t.商品ID=" + goods.商品ID.ToString();
            // A warehouse ID of 0 lists batches from every warehouse.
            if (int_仓库ID != 0)
            {
                x_query = x_query + " and 仓库ID=" + int_仓库ID;
            }
            DataSet ds = new db_NowLib().Get_当前库存列表(x_query, "", false, global_Set.type_显示虚拟库存方式);
            // On a null result the grid stays unbound and empty, so OK finds no current row and
            // does nothing.
            if (ds == null)
            {
                return;
            }
            dgv_NowLib.DataSource = ds.Tables[0];
            //强制选定库存
            if (nowLib != null)
            {
                // If no row's 库存ID matches, the loop ends without moving the current cell.
                for (int i = 0; i < dgv_NowLib.Rows.Count; i++)
                {
                    int int_行库存ID = Frame.DataType.strToInt(dgv_NowLib.Rows[i].Cells["库存ID"].Value.ToString());
                    if (int_行库存ID == nowLib.库存ID)
                    {
                        // Cells are looked up by column Name, and the designer field 数量 is named
                        // "可用数量", so this key must match that Name, not the field name.
                        dgv_NowLib.CurrentCell = dgv_NowLib.Rows[i].Cells["可用数量"];
                        break;
                    }
                }
            }
        }
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // With no row selected, OK does nothing and the dialog stays open.
            if (dgv_NowLib.CurrentRow == null)
            {
                return;
            }
            // This is the bound 可用数量 value, so it already has 虚拟数量 subtracted.
            decimal deci_可用数量 = Frame.DataType.strToDecimal(dgv_NowLib.CurrentRow.Cells["可用数量"].Value.ToString());
            if (!global_Set.Allow产生负库存)
            {
                // Zero also counts as nothing available, even when deci_拆分数量 is 0.
                if (deci_可用数量 <= 0)
                {
                    MessageBox.Show("该批次没有可用的库存！");
                    // Resetting to None keeps the dialog open, so the user can pick another batch.
                    DialogResult = DialogResult.None;
                    return;
                }
                // For example, with 3 available and deci_拆分数量 at 5, the batch is refused and the
                // message quotes 3 in the goods unit.
                if (deci_可用数量 < deci_拆分数量)
                {
                    MessageBox.Show("系统设置不允许产生负的库存，剔除库存的可用最大库存为:" + deci_可用数量.ToString() + goods.单位);
                    DialogResult = DialogResult.None;
                    return;
                }
            }
            // Callers read the chosen batch from this field once the result is OK.
            int_库存ID = Frame.DataType.strToInt(dgv_NowLib.CurrentRow.Cells["库存ID"].Value.ToString());
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // int_库存ID is left untouched here.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_NowLib;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        /// <summary>
        /// This column's Name is 可用数量, and it binds the query's computed 可用数量 column, shown to four
        /// decimals through the n4 format.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库日期;
        /// <summary>
        /// The OK button's own DialogResult is None, so the dialog returns OK only when
        /// btn_Ok_Click sets the result after its checks pass.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_NowLib = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.库存ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.有效期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_NowLib)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Top
            // 
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "选择库存剔除批号";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_NowLib);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_NowLib, 0);
            // 
            // dgv_NowLib
            // 
            this.dgv_NowLib.AllowDrop = true;
            this.dgv_NowLib.AllowUserToAddRows = false;
            this.dgv_NowLib.AllowUserToDeleteRows = false;
            this.dgv_NowLib.AllowUserToOrderColumns = true;
            this.dgv_NowLib.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_NowLib.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_NowLib.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_NowLib.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.库存ID,
            this.仓库ID,
            this.供应商ID,
            this.仓库,
            this.数量,
            this.单位,
            this.批号,
            this.供应商,
            this.有效期,
            this.入库日期});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_NowLib.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_NowLib.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_NowLib.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_NowLib.HighlightSelectedColumnHeaders = false;
            this.dgv_NowLib.Location = new System.Drawing.Point(0, 0);
            this.dgv_NowLib.MultiSelect = false;
            this.dgv_NowLib.Name = "dgv_NowLib";
            this.dgv_NowLib.ReadOnly = true;
            this.dgv_NowLib.RowHeadersWidth = 25;
            this.dgv_NowLib.RowTemplate.Height = 23;
            this.dgv_NowLib.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_NowLib.Size = new System.Drawing.Size(598, 259);
            this.dgv_NowLib.TabIndex = 33;
            // 
            // 库存ID
            // 
            this.库存ID.DataPropertyName = "库存ID";
            this.库存ID.HeaderText = "库存ID";
            this.库存ID.Name = "库存ID";
            this.库存ID.ReadOnly = true;
            this.库存ID.Visible = false;
            // 
            // 仓库ID
            // 
            this.仓库ID.DataPropertyName = "仓库ID";
            this.仓库ID.HeaderText = "仓库ID";
            this.仓库ID.Name = "仓库ID";
            this.仓库ID.ReadOnly = true;
            this.仓库ID.Visible = false;
            // 
            // 供应商ID
            // 
            this.供应商ID.DataPropertyName = "供应商ID";
            this.供应商ID.HeaderText = "供应商ID";
            this.供应商ID.Name = "供应商ID";
            this.供应商ID.ReadOnly = true;
            this.供应商ID.Visible = false;
            // 
            // 仓库
            // 
            this.仓库.DataPropertyName = "仓库";
            this.仓库.HeaderText = "仓库";
            this.仓库.Name = "仓库";
            this.仓库.ReadOnly = true;
            this.仓库.Visible = false;
            // 
            // 数量
            // 
            this.数量.DataPropertyName = "可用数量";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "n4";
            this.数量.DefaultCellStyle = dataGridViewCellStyle2;
            this.数量.HeaderText = "可用数量";
            this.数量.Name = "可用数量";
            this.数量.ReadOnly = true;
            this.数量.Width = 80;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.Width = 50;
            // 
            // 批号
            // 
            this.批号.DataPropertyName = "批号";
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            this.批号.ReadOnly = true;
            // 
            // 供应商
            // 
            this.供应商.DataPropertyName = "供应商";
            this.供应商.HeaderText = "供应商";
            this.供应商.Name = "供应商";
            this.供应商.ReadOnly = true;
            // 
            // 有效期
            // 
            this.有效期.DataPropertyName = "有效期";
            dataGridViewCellStyle1.Format = "";
            this.有效期.DefaultCellStyle = dataGridViewCellStyle1;
            this.有效期.HeaderText = "有效期";
            this.有效期.Name = "有效期";
            this.有效期.ReadOnly = true;
            // 
            // 入库日期
            // 
            this.入库日期.DataPropertyName = "入库日期";
            dataGridViewCellStyle4.Format = "";
            this.入库日期.DefaultCellStyle = dataGridViewCellStyle4;
            this.入库日期.HeaderText = "入库日期";
            this.入库日期.Name = "入库日期";
            this.入库日期.ReadOnly = true;
            // 
            // FrmD_选择批次
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(598, 343);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "FrmD_选择批次";
            this.Text = "选择库存剔除批号";
            this.Load += new System.EventHandler(this.FrmD_选择批次_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_NowLib)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
