/*
 * Lets the user pick in-stock serial numbers for one item in one warehouse, either by ticking rows
 * in a grid or by typing one number per line on a second tab. Load reads the public fields,
 * queries the stock rows, hides the excluded numbers and pre-ticks the ones already chosen, so
 * those fields must be set before the form is shown. On OK, the selection from the active tab is
 * gathered into _str_序列号s. Typed numbers are also checked against the excluded list, the grid rows
 * and each other, and the result is length-limited. Any failed check shows a message and sets
 * DialogResult to None, which keeps the dialog open; success returns the list wrapped in commas
 * with DialogResult OK.
 */
using Frame;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Common
{
    public class FrmD_SelectSerial : FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_批量选择序列号;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_选择序列号;
        private System.Windows.Forms.RichTextBox txt_批量选择序列号;
        private Frame.Check_All chk_选中;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 选中;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;

        public int _int_商品ID;
        public int _int_仓库ID;
        /// <summary>
        /// Comma-separated serial list. It is read on load to pre-tick rows and is replaced on OK
        /// by the result, in the form ",A,B,".
        /// </summary>
        public string _str_序列号s;
        /// <summary>
        /// Comma-separated numbers that are kept out of the grid and rejected when typed on the
        /// batch tab; empty entries between commas are ignored.
        /// </summary>
        public string _str_不显示序列号;
        public decimal _deci_商品数量;
        /// <summary>
        /// Used in the load filter only when the costing setting is entry.
        /// </summary>
        public decimal _deci_进价;

        public FrmD_SelectSerial()
        {
            // Both strings start empty so the Split and Trim calls in Load and OK work even if the
            // caller never sets them.
            _str_序列号s = "";
            _str_不显示序列号 = "";
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The check column stores "1"/"0", and the serial column binds by DataPropertyName to 序列号.
        /// The OK button keeps DialogResult None, so btn_Ok_Click alone decides whether the dialog
        /// closes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.选中 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.chk_选中 = new Frame.Check_All(this.components);
            this.tabItem_选择序列号 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.txt_批量选择序列号 = new System.Windows.Forms.RichTextBox();
            this.tabItem_批量选择序列号 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(118, 3);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(12, 3);
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 283);
            this.panel_Bottom.Size = new System.Drawing.Size(478, 38);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(248, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(230, 38);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(354, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(478, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Size = new System.Drawing.Size(478, 321);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.tabControl1, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(478, 40);
            this.lb_Caption.Text = "选择序列号";
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.选中,
            this.序列号});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Main.Location = new System.Drawing.Point(1, 1);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = false;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(476, 254);
            this.dgv_Main.TabIndex = 33;
            // 
            // 选中
            // 
            this.选中.FalseValue = "0";
            this.选中.HeaderText = "";
            this.选中.Name = "选中";
            this.选中.ReadOnly = false;
            this.选中.TrueValue = "1";
            this.选中.Width = 45;
            // 
            // 序列号
            // 
            this.序列号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.序列号.DataPropertyName = "序列号";
            this.序列号.HeaderText = "序列号";
            this.序列号.Name = "序列号";
            this.序列号.ReadOnly = true;
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(478, 283);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Dock;
            this.tabControl1.TabIndex = 34;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem_选择序列号);
            this.tabControl1.Tabs.Add(this.tabItem_批量选择序列号);
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.chk_选中);
            this.tabControlPanel1.Controls.Add(this.dgv_Main);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(478, 256);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem_选择序列号;
            // 
            // chk_选中
            // 
            this.chk_选中.AutoSize = true;
            this.chk_选中.dgv_ColumnName = "选中";
            this.chk_选中.dgv_Using = this.dgv_Main;
            this.chk_选中.Location = new System.Drawing.Point(12, 4);
            this.chk_选中.Name = "chk_选中";
            this.chk_选中.Size = new System.Drawing.Size(15, 14);
            this.chk_选中.TabIndex = 34;
            this.chk_选中.UseVisualStyleBackColor = true;
            this.chk_选中.Visible = false;
            // 
            // tabItem_选择序列号
            // 
            this.tabItem_选择序列号.AttachedControl = this.tabControlPanel1;
            this.tabItem_选择序列号.Name = "tabItem_选择序列号";
            this.tabItem_选择序列号.Text = "选择序列号";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.txt_批量选择序列号);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(478, 256);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem_批量选择序列号;
            // 
            // txt_批量选择序列号
            // 
            this.txt_批量选择序列号.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_批量选择序列号.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_批量选择序列号.Location = new System.Drawing.Point(1, 1);
            this.txt_批量选择序列号.MaxLength = 2000;
            this.txt_批量选择序列号.Name = "txt_批量选择序列号";
            this.txt_批量选择序列号.Size = new System.Drawing.Size(476, 254);
            this.txt_批量选择序列号.TabIndex = 1;
            this.txt_批量选择序列号.Text = "请输入本次要选择的序列号";
            this.txt_批量选择序列号.Enter += new System.EventHandler(this.txt_批量选择序列号_Enter);
            this.txt_批量选择序列号.Leave += new System.EventHandler(this.txt_批量选择序列号_Leave);
            // 
            // tabItem_批量选择序列号
            // 
            this.tabItem_批量选择序列号.AttachedControl = this.tabControlPanel2;
            this.tabItem_批量选择序列号.Name = "tabItem_批量选择序列号";
            this.tabItem_批量选择序列号.Text = "批量选择序列号";
            // 
            // FrmD_SelectSerial
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(478, 361);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "FrmD_SelectSerial";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_SelectSerial_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            this.tabControlPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmD_SelectSerial_Load(object sender, EventArgs e)
        {
            // Only the two designer columns show, so binding depends on the objects exposing a 序列号
            // property.
            dgv_Main.AutoGenerateColumns = false;
            dgv_Main.DataSource = null;

            // For item 5 in warehouse 2 this gives "商品ID=5 AND 仓库ID=2 AND 出库日期 IS NULL", selecting
            // rows with no 出库日期 set.
            string str_searchstr = "商品ID=" + _int_商品ID.ToString() + " AND 仓库ID=" + _int_仓库ID.ToString() + " AND 出库日期 IS NULL";

            //如果为成本核算，装载的序列号，必须是同一进价
            if (global_Set.str_成本核算 == Type_成本核算.entry.ToString())
            {
                // For example, a price of 12.50 appends " AND 进价=12.50", so only serials bought at
                // this price are listed.
                str_searchstr = str_searchstr + " AND 进价=" + _deci_进价.ToString();
            }

            Parameters.os_NowLib_serial os_serial = Parameters.biz_NowLib_serial.Query_osByCond(str_searchstr);
            // A null result returns early and leaves the grid unbound and empty.
            if (os_serial == null) return;

            List<Parameters.o_NowLib_serial> list_serial = new List<Parameters.o_NowLib_serial>();
            Parameters.o_NowLib_serial[] objs = os_serial.objs;
            for (int int_index = 0; int_index < objs.Length; int_index++)
            {
                Parameters.o_NowLib_serial obj_serial = objs[int_index];
                bool is_显示 = true;

                // Splitting ",A,B," yields "", "A", "B", ""; the empty pieces are skipped below so
                // they never hide a row.
                string[] str_serialAry = _str_不显示序列号.Split(',');
                for (int int_num = 0; int_num < str_serialAry.Length; int_num++)
                {
                    string str_temp = str_serialAry[int_num];

                    if (str_temp == "") continue;
                    if (str_temp == obj_serial.序列号)
                    {
                        is_显示 = false;
                        break;
                    }
                }

                if (is_显示) list_serial.Add(obj_serial);
            }

            dgv_Main.DataSource = list_serial;

            for (int int_s = 0; int_s < dgv_Main.Rows.Count; int_s++)
            {
                // A row is ticked when its number appears in the list passed in through _str_序列号s.
                // All other rows are cleared explicitly. The box shows a bool value, not 1 or 0.
                if (this.Is_选中序列号(dgv_Main.Rows[int_s].Cells["序列号"].Value.ToString()))
                {
                    dgv_Main.Rows[int_s].Cells["选中"].Value = true;
                }
                else
                {
                    dgv_Main.Rows[int_s].Cells["选中"].Value = false;
                }
            }
        }

        /// <summary>
        /// 判断此序列号是否批量选择的序列号
        /// </summary>
        private bool Is_选中序列号(string str_序列号)
        {
            // Trimming commas turns ",A,B," into "A,B". An empty or all-comma list means nothing
            // is pre-ticked. Matching is exact text equality.
            if (_str_序列号s.Trim(',') == "") return false;

            string[] strAry = _str_序列号s.Trim(',').Split(',');

            foreach (string str_temp in strAry)
            {
                if (str_序列号 == str_temp)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 选中的数据
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Cleared so the result comes only from the tab that is active when OK is pressed.
            _str_序列号s = "";

            if (tabControl1.SelectedTab == tabItem_选择序列号)
            {
                for (int int_s = 0; int_s < dgv_Main.Rows.Count; int_s++)
                {
                    // A ticked cell holds true (or the column's TrueValue "1"), which converts to 1,
                    // so an unset or cleared cell is not taken.
                    if (DataType.int_from_obj(dgv_Main.Rows[int_s].Cells["选中"].Value) == 1)
                    {
                        // Builds ",A,B"; the leading comma is trimmed after both branches.
                        _str_序列号s = _str_序列号s + "," + dgv_Main.Rows[int_s].Cells["序列号"].Value.ToString();
                    }
                }
            }
            else
            {
                // The placeholder text is still there, which means nothing was typed; None stops
                // the dialog from closing.
                if (txt_批量选择序列号.Text.Contains("请输入本次要选择的序列号"))
                {
                    this.DialogResult = DialogResult.None;
                    MessageBox.Show("请输入本次要选择的序列号");
                    return;
                }

                // Each non-blank line, trimmed, is appended as one entry.
                for (int int_line = 0; int_line < txt_批量选择序列号.Lines.Length; int_line++)
                {
                    string str_line = txt_批量选择序列号.Lines[int_line].Trim();
                    if (str_line == "") continue;
                    _str_序列号s = _str_序列号s + "," + str_line;
                }
            }

            _str_序列号s = _str_序列号s.Trim(',');

            if (tabControl1.SelectedTab == tabItem_批量选择序列号)
            {
                string str_msg = "";

                //不允许选择的序列号
                string[] str_selAry = _str_序列号s.Split(',');
                // Every typed number found in the excluded list is collected so they can all be
                // reported in one message.
                for (int int_sel = 0; int_sel < str_selAry.Length; int_sel++)
                {
                    string str_sel = str_selAry[int_sel];
                    if (str_sel == "") continue;

                    string[] str_hideAry = _str_不显示序列号.Split(',');
                    for (int int_hide = 0; int_hide < str_hideAry.Length; int_hide++)
                    {
                        string str_hide = str_hideAry[int_hide];
                        if (str_hide == "") continue;
                        if (str_sel == str_hide)
                        {
                            str_msg = str_msg + str_sel + ",";
                        }
                    }
                }

                if (str_msg != "")
                {
                    this.DialogResult = DialogResult.None;
                    MessageBox.Show("以下序列号不能选择：" + str_msg);
                    return;
                }

                //不存在库存的序列号
                for (int int_line = 0; int_line < txt_批量选择序列号.Lines.Length; int_line++)
                {
                    string str_line = txt_批量选择序列号.Lines[int_line].Trim();
                    if (str_line == "") continue;
                    if (Check_批量选择序列号_存在库存(str_line)) continue;
                    str_msg = str_msg + str_line + ",";
                }

                if (str_msg != "")
                {
                    this.DialogResult = DialogResult.None;
                    str_msg = "以下序列号不存在库存：" + str_msg;
                    MessageBox.Show(str_msg);
                    return;
                }

                // Runs only after the first two checks pass; any duplicate found blocks OK.
                str_msg = Check_批量选择序列号_存在重复();
                if (str_msg != "")
                {
                    this.DialogResult = DialogResult.None;
                    str_msg = "序列号重复：" + str_msg;
                    MessageBox.Show(str_msg);
                    return;
                }
            }

            // The limit is 250 characters for a single-machine Access database and 4000 otherwise.
            // It is measured before the wrapping commas are added below.
            if (global_Set.isAccessDatabase && global_Set.str_单机数据库类型 == "Access")
            {
                if (_str_序列号s.Length > 250)
                {
                    this.DialogResult = DialogResult.None;
                    MessageBox.Show("选择的序列号过多");
                    return;
                }
            }
            else if (_str_序列号s.Length > 4000)
            {
                this.DialogResult = DialogResult.None;
                MessageBox.Show("选择的序列号过多");
                return;
            }

            // "A,B" becomes ",A,B,". Is_选中序列号 trims these commas when the dialog is opened again
            // with the same value.
            this._str_序列号s = "," + _str_序列号s + ",";
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 检查批量选择的序列号是否存在库存
        /// </summary>
        private bool Check_批量选择序列号_存在库存(string str_序列号)
        {
            // A typed number counts as in stock only if it exactly matches the text of a grid row.
            for (int int_s = 0; int_s < dgv_Main.Rows.Count; int_s++)
            {
                if (str_序列号 != dgv_Main.Rows[int_s].Cells["序列号"].Value.ToString()) continue;
                // An empty number never counts as found, even if a row's serial is empty.
                if (str_序列号 != "") return true;
            }

            return false;
        }

        /// <summary>
        /// 检查批量选择的序列号是否存在重复
        /// </summary>
        private string Check_批量选择序列号_存在重复()
        {
            string str_temp;
            // Trims only whitespace, not commas, on the already comma-trimmed result.
            _str_序列号s = _str_序列号s.Trim();
            if (_str_序列号s == "") return "";

            str_temp = "";
            string[] str_allAry = _str_序列号s.Trim().Split(',');

            // Compares every pair. Each match overwrites str_temp, so only one repeated value is
            // returned, prefixed by a comma; for example, "A,B,A" gives ",A".
            for (int int_1 = 0; int_1 < str_allAry.Length - 1; int_1++)
            {
                int int_2 = int_1 + 1;
                for (; int_2 < str_allAry.Length; int_2++)
                {
                    if (str_allAry[int_1] == str_allAry[int_2])
                    {
                        str_temp = "," + str_allAry[int_1];
                    }
                }
            }
            return str_temp;
        }

        /// <summary>
        /// 序列号1文本框装载数据
        /// </summary>
        private void txt_批量选择序列号_Enter(object sender, EventArgs e)
        {
            // Clears the placeholder on focus so typed numbers do not mix with the prompt.
            if (txt_批量选择序列号.Text.Contains("请输入本次要选择的序列号"))
            {
                txt_批量选择序列号.Text = "";
            }
        }

        /// <summary>
        /// 序列号1文本框失去数据 
        /// </summary>
        private void txt_批量选择序列号_Leave(object sender, EventArgs e)
        {
            // Restores the placeholder when the box is left blank; the OK handler treats that text
            // as no input.
            if (txt_批量选择序列号.Text.Trim() == "")
            {
                txt_批量选择序列号.Text = "请输入本次要选择的序列号";
            }
        }
    }
}
