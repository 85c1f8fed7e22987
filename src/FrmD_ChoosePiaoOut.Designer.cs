namespace Common
{
    public partial class FrmD_ChoosePiaoOut
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose (bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent ()
        {
            this.components = new System.ComponentModel.Container ();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle ();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle ();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle ();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle ();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle ();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle ();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle ();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle ();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle ();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle ();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle ();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle ();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle ();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX ();
            this.btn_清空 = new DevComponents.DotNetBar.ButtonX ();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX ();
            this.panel_已收款 = new DevComponents.DotNetBar.PanelEx ();
            this.txt_顾客 = new Frame.MyControls.LableLine (this.components);
            this.dtp_日期 = new DateInterval ();
            this.btn_选择顾客 = new DevComponents.DotNetBar.ButtonX ();
            this.labelX3 = new DevComponents.DotNetBar.LabelX ();
            this.labelX1 = new DevComponents.DotNetBar.LabelX ();
            this.dgv_票 = new DevComponents.DotNetBar.Controls.DataGridViewX ();
            this.销售票ID = new System.Windows.Forms.DataGridViewTextBoxColumn ();
            this.日期1 = new System.Windows.Forms.DataGridViewTextBoxColumn ();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn ();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn ();
            this.品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn ();
            this.销售金额 = new System.Windows.Forms.DataGridViewTextBoxColumn ();
            this.业务员 = new System.Windows.Forms.DataGridViewTextBoxColumn ();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn ();
            this.收款员 = new System.Windows.Forms.DataGridViewTextBoxColumn ();
            this.付款方式 = new System.Windows.Forms.DataGridViewTextBoxColumn ();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn ();
            this.panel_草稿 = new DevComponents.DotNetBar.PanelEx ();
            this.txt_票号 = new DevComponents.DotNetBar.Controls.TextBoxX ();
            this.txt_顾客2 = new Frame.MyControls.LableLine (this.components);
            this.btn_选择顾客_草稿票 = new DevComponents.DotNetBar.ButtonX ();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX ();
            this.labelX2 = new DevComponents.DotNetBar.LabelX ();
            this.labelX4 = new DevComponents.DotNetBar.LabelX ();
            this.panel_Bottom.SuspendLayout ();
            this.panel_BottomBtn.SuspendLayout ();
            this.panel_Top.SuspendLayout ();
            this.panel_Close.SuspendLayout ();
            this.panel_Main.SuspendLayout ();
            this.panel_已收款.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_票)).BeginInit ();
            this.panel_草稿.SuspendLayout ();
            this.SuspendLayout ();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point (152, 9);
            this.btn_Cancel.Size = new System.Drawing.Size (117, 35);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point (28, 9);
            this.btn_Ok.Size = new System.Drawing.Size (117, 35);
            this.btn_Ok.Click += new System.EventHandler (this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add (this.btn_删除);
            this.panel_Bottom.Controls.Add (this.btn_清空);
            this.panel_Bottom.Location = new System.Drawing.Point (0, 443);
            this.panel_Bottom.Size = new System.Drawing.Size (834, 51);
            this.panel_Bottom.Controls.SetChildIndex (this.btn_清空, 0);
            this.panel_Bottom.Controls.SetChildIndex (this.btn_删除, 0);
            this.panel_Bottom.Controls.SetChildIndex (this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point (553, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size (281, 51);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size (834, 47);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb (((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point (721, 0);
            this.panel_Close.Size = new System.Drawing.Size (113, 47);
            // 
            // btn_导航
            // 
            this.btn_导航.Size = new System.Drawing.Size (34, 33);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size (105, 33);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size (834, 47);
            this.lb_Caption.Text = "[title]";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add (this.dgv_票);
            this.panel_Main.Controls.Add (this.panel_草稿);
            this.panel_Main.Controls.Add (this.panel_已收款);
            this.panel_Main.Location = new System.Drawing.Point (0, 47);
            this.panel_Main.Size = new System.Drawing.Size (834, 494);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex (this.panel_已收款, 0);
            this.panel_Main.Controls.SetChildIndex (this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex (this.panel_草稿, 0);
            this.panel_Main.Controls.SetChildIndex (this.dgv_票, 0);
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_删除.Location = new System.Drawing.Point (7, 8);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size (47, 23);
            this.btn_删除.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_删除.TabIndex = 8;
            this.btn_删除.Text = "删除";
            this.btn_删除.Visible = false;
            this.btn_删除.Click += new System.EventHandler (this.btn_删除_Click);
            // 
            // btn_清空
            // 
            this.btn_清空.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_清空.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_清空.Location = new System.Drawing.Point (58, 8);
            this.btn_清空.Name = "btn_清空";
            this.btn_清空.Size = new System.Drawing.Size (47, 23);
            this.btn_清空.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_清空.TabIndex = 8;
            this.btn_清空.Text = "清空";
            this.btn_清空.Visible = false;
            this.btn_清空.Click += new System.EventHandler (this.btn_清空_Click);
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btn_查询.Location = new System.Drawing.Point (622, 8);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size (75, 23);
            this.btn_查询.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_查询.TabIndex = 10;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler (this.btn_查询_Click);
            // 
            // panel_已收款
            // 
            this.panel_已收款.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_已收款.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_已收款.Controls.Add (this.txt_顾客);
            this.panel_已收款.Controls.Add (this.dtp_日期);
            this.panel_已收款.Controls.Add (this.btn_选择顾客);
            this.panel_已收款.Controls.Add (this.btn_查询);
            this.panel_已收款.Controls.Add (this.labelX3);
            this.panel_已收款.Controls.Add (this.labelX1);
            this.panel_已收款.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_已收款.Location = new System.Drawing.Point (0, 0);
            this.panel_已收款.Name = "panel_已收款";
            this.panel_已收款.Size = new System.Drawing.Size (834, 35);
            this.panel_已收款.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_已收款.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_已收款.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_已收款.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_已收款.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_已收款.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_已收款.Style.GradientAngle = 90;
            this.panel_已收款.TabIndex = 11;
            // 
            // txt_顾客
            // 
            this.txt_顾客.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_顾客.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Blue;
            this.txt_顾客.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_顾客.BackgroundStyle.Class = "";
            this.txt_顾客.LineColor = System.Drawing.Color.Blue;
            this.txt_顾客.Location = new System.Drawing.Point (413, 3);
            this.txt_顾客.Name = "txt_顾客";
            this.txt_顾客.Size = new System.Drawing.Size (158, 28);
            this.txt_顾客.TabIndex = 15;
            // 
            // dtp_日期
            // 
            this.dtp_日期._BeginDate = new System.DateTime (2011, 9, 26, 0, 0, 0, 0);
            this.dtp_日期._CurrentDate = new System.DateTime (2011, 9, 26, 10, 49, 42, 716);
            this.dtp_日期._EndDate = new System.DateTime (2011, 9, 26, 10, 49, 42, 716);
            this.dtp_日期._IsHorizontal = true;
            this.dtp_日期.BackColor = System.Drawing.Color.Transparent;
            this.dtp_日期.Font = new System.Drawing.Font ("Times New Roman", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_日期.Location = new System.Drawing.Point (42, 7);
            this.dtp_日期.MaximumSize = new System.Drawing.Size (320, 23);
            this.dtp_日期.MinimumSize = new System.Drawing.Size (320, 23);
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size (320, 23);
            this.dtp_日期.TabIndex = 9;
            // 
            // btn_选择顾客
            // 
            this.btn_选择顾客.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选择顾客.Location = new System.Drawing.Point (574, 10);
            this.btn_选择顾客.Name = "btn_选择顾客";
            this.btn_选择顾客.Size = new System.Drawing.Size (42, 23);
            this.btn_选择顾客.TabIndex = 14;
            this.btn_选择顾客.Text = "……";
            this.btn_选择顾客.Click += new System.EventHandler (this.btn_选择顾客_Click);
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point (376, 12);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size (36, 20);
            this.labelX3.TabIndex = 11;
            this.labelX3.Text = "顾客：";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point (9, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size (36, 20);
            this.labelX1.TabIndex = 11;
            this.labelX1.Text = "日期";
            // 
            // dgv_票
            // 
            this.dgv_票.AllowUserToAddRows = false;
            this.dgv_票.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgv_票.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font ("Times New Roman", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_票.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_票.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_票.Columns.AddRange (new System.Windows.Forms.DataGridViewColumn[] {
			this.销售票ID,
			this.日期1,
			this.票号,
			this.顾客名称,
			this.品种数,
			this.销售金额,
			this.业务员,
			this.操作员,
			this.收款员,
			this.付款方式,
			this.备注});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font ("Times New Roman", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_票.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_票.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_票.GridColor = System.Drawing.Color.FromArgb (((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_票.Location = new System.Drawing.Point (0, 70);
            this.dgv_票.MultiSelect = false;
            this.dgv_票.Name = "dgv_票";
            this.dgv_票.ReadOnly = true;
            this.dgv_票.RowHeadersWidth = 25;
            this.dgv_票.RowTemplate.Height = 23;
            this.dgv_票.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_票.Size = new System.Drawing.Size (834, 373);
            this.dgv_票.TabIndex = 12;
            this.dgv_票.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler (this.dgv_票_CellMouseDoubleClick);
            this.dgv_票.KeyDown += new System.Windows.Forms.KeyEventHandler (this.dgv_票_KeyDown);
            // 
            // 销售票ID
            // 
            this.销售票ID.DataPropertyName = "销售票ID";
            this.销售票ID.HeaderText = "销售票ID";
            this.销售票ID.Name = "销售票ID";
            this.销售票ID.ReadOnly = true;
            this.销售票ID.Visible = false;
            // 
            // 日期1
            // 
            this.日期1.DataPropertyName = "日期";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "d";
            this.日期1.DefaultCellStyle = dataGridViewCellStyle4;
            this.日期1.HeaderText = "日期";
            this.日期1.Name = "日期1";
            this.日期1.ReadOnly = true;
            this.日期1.Width = 80;
            // 
            // 票号
            // 
            this.票号.DataPropertyName = "票号";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.票号.DefaultCellStyle = dataGridViewCellStyle5;
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            this.票号.ReadOnly = true;
            // 
            // 顾客名称
            // 
            this.顾客名称.DataPropertyName = "顾客名称";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客名称.DefaultCellStyle = dataGridViewCellStyle6;
            this.顾客名称.HeaderText = "顾客：";
            this.顾客名称.Name = "顾客名称";
            this.顾客名称.ReadOnly = true;
            this.顾客名称.Width = 165;
            // 
            // 品种数
            // 
            this.品种数.DataPropertyName = "品种数";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.品种数.DefaultCellStyle = dataGridViewCellStyle7;
            this.品种数.HeaderText = "品种数";
            this.品种数.Name = "品种数";
            this.品种数.ReadOnly = true;
            this.品种数.Width = 55;
            // 
            // 销售金额
            // 
            this.销售金额.DataPropertyName = "销售金额";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.销售金额.DefaultCellStyle = dataGridViewCellStyle8;
            this.销售金额.HeaderText = "合计金额";
            this.销售金额.Name = "销售金额";
            this.销售金额.ReadOnly = true;
            this.销售金额.Width = 75;
            // 
            // 业务员
            // 
            this.业务员.DataPropertyName = "业务员";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.业务员.DefaultCellStyle = dataGridViewCellStyle9;
            this.业务员.HeaderText = "业务员";
            this.业务员.Name = "业务员";
            this.业务员.ReadOnly = true;
            this.业务员.Width = 70;
            // 
            // 操作员
            // 
            this.操作员.DataPropertyName = "操作员";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.操作员.DefaultCellStyle = dataGridViewCellStyle10;
            this.操作员.HeaderText = "操作员";
            this.操作员.Name = "操作员";
            this.操作员.ReadOnly = true;
            this.操作员.Width = 70;
            // 
            // 收款员
            // 
            this.收款员.DataPropertyName = "收款员";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.收款员.DefaultCellStyle = dataGridViewCellStyle11;
            this.收款员.HeaderText = "收款员";
            this.收款员.Name = "收款员";
            this.收款员.ReadOnly = true;
            this.收款员.Width = 70;
            // 
            // 付款方式
            // 
            this.付款方式.DataPropertyName = "付款方式";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.付款方式.DefaultCellStyle = dataGridViewCellStyle12;
            this.付款方式.HeaderText = "付款方式";
            this.付款方式.Name = "付款方式";
            this.付款方式.ReadOnly = true;
            this.付款方式.Width = 70;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.备注.DefaultCellStyle = dataGridViewCellStyle13;
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            // 
            // panel_草稿
            // 
            this.panel_草稿.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_草稿.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_草稿.Controls.Add (this.txt_票号);
            this.panel_草稿.Controls.Add (this.txt_顾客2);
            this.panel_草稿.Controls.Add (this.btn_选择顾客_草稿票);
            this.panel_草稿.Controls.Add (this.buttonX1);
            this.panel_草稿.Controls.Add (this.labelX2);
            this.panel_草稿.Controls.Add (this.labelX4);
            this.panel_草稿.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_草稿.Location = new System.Drawing.Point (0, 35);
            this.panel_草稿.Name = "panel_草稿";
            this.panel_草稿.Size = new System.Drawing.Size (834, 35);
            this.panel_草稿.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_草稿.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_草稿.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_草稿.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_草稿.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_草稿.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_草稿.Style.GradientAngle = 90;
            this.panel_草稿.TabIndex = 13;
            this.panel_草稿.Visible = false;
            // 
            // txt_票号
            // 
            this.txt_票号.Border.Class = "TextBoxBorder";
            this.txt_票号.FocusHighlightEnabled = true;
            this.txt_票号.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_票号.Location = new System.Drawing.Point (42, 6);
            this.txt_票号.MaxLength = 100;
            this.txt_票号.Name = "txt_票号";
            this.txt_票号.Size = new System.Drawing.Size (175, 23);
            this.txt_票号.TabIndex = 16;
            this.txt_票号.KeyDown += new System.Windows.Forms.KeyEventHandler (this.txt_票号_KeyDown);
            // 
            // txt_顾客2
            // 
            this.txt_顾客2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_顾客2.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Blue;
            this.txt_顾客2.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_顾客2.BackgroundStyle.Class = "";
            this.txt_顾客2.LineColor = System.Drawing.Color.Blue;
            this.txt_顾客2.Location = new System.Drawing.Point (267, 2);
            this.txt_顾客2.Name = "txt_顾客2";
            this.txt_顾客2.Size = new System.Drawing.Size (158, 29);
            this.txt_顾客2.TabIndex = 15;
            // 
            // btn_选择顾客_草稿票
            // 
            this.btn_选择顾客_草稿票.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选择顾客_草稿票.Location = new System.Drawing.Point (430, 9);
            this.btn_选择顾客_草稿票.Name = "btn_选择顾客_草稿票";
            this.btn_选择顾客_草稿票.Size = new System.Drawing.Size (33, 23);
            this.btn_选择顾客_草稿票.TabIndex = 14;
            this.btn_选择顾客_草稿票.Text = "……";
            this.btn_选择顾客_草稿票.Click += new System.EventHandler (this.btn_选择顾客_草稿票_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.buttonX1.Location = new System.Drawing.Point (468, 9);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size (75, 23);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 10;
            this.buttonX1.Text = "查询";
            this.buttonX1.Click += new System.EventHandler (this.btn_查询_Click);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point (10, 7);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size (37, 23);
            this.labelX2.TabIndex = 11;
            this.labelX2.Text = "票号";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point (226, 11);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size (36, 20);
            this.labelX4.TabIndex = 11;
            this.labelX4.Text = "顾客：";
            // 
            // FrmD_ChoosePiaoOut
            // 
            this.AcceptButton = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF (7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size (834, 541);
            this.Font = new System.Drawing.Font ("Times New Roman", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FrmD_ChoosePiaoOut";
            this.Text = "[title]";
            this.Load += new System.EventHandler (this.FrmD_ChoosePiaoOut_Load);
            this.Shown += new System.EventHandler (this.FrmD_ChoosePiaoOut_Shown);
            this.panel_Bottom.ResumeLayout (false);
            this.panel_BottomBtn.ResumeLayout (false);
            this.panel_Top.ResumeLayout (false);
            this.panel_Close.ResumeLayout (false);
            this.panel_Main.ResumeLayout (false);
            this.panel_已收款.ResumeLayout (false);
            this.panel_已收款.PerformLayout ();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_票)).EndInit ();
            this.panel_草稿.ResumeLayout (false);
            this.panel_草稿.PerformLayout ();
            this.ResumeLayout (false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_清空;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private DevComponents.DotNetBar.PanelEx panel_已收款;
        private DateInterval dtp_日期;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btn_选择顾客;
        private Frame.MyControls.LableLine txt_顾客;
        private DevComponents.DotNetBar.PanelEx panel_草稿;
        private Frame.MyControls.LableLine txt_顾客2;
        private DevComponents.DotNetBar.ButtonX btn_选择顾客_草稿票;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_票号;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX labelX4;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
    }
}
