using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// The view of FrmD_SelectGoodsX (its FrmD_SelectGoodsX.Designer.cs holds behaviour, not a designer):
    /// the search strip on top, the category tree on the left, the goods list and below it the stock list
    /// of the current goods, the goods menu and OK/Cancel at the bottom. Columns bind to the lists that
    /// db_NowLib.Set_dataSet returns, under their own names.
    /// </summary>
    public partial class FrmD_SelectGoodsX
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_Cond = new System.Windows.Forms.Panel();
            this.rb_按分类树 = new System.Windows.Forms.RadioButton();
            this.rb_按编码 = new System.Windows.Forms.RadioButton();
            this.txt_编码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chk_批量添加商品 = new System.Windows.Forms.CheckBox();
            this.btn_设置 = new Frame.MyButton();
            this.dgvToolButton_采购查询 = new Frame.MyControls.dgvToolButton();
            this.lb_仓库 = new System.Windows.Forms.Label();
            this.panel_Dgv = new System.Windows.Forms.Panel();
            this.panel_Tree = new DevComponents.DotNetBar.PanelEx();
            this.Tree_Goods = new GoodsTree(this.components);
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel_Goods = new DevComponents.DotNetBar.PanelEx();
            this.dgv_Goods = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel_History = new System.Windows.Forms.Panel();
            this.txt_历史价 = new Frame.MyControls.LableLine(this.components);
            this.panel_NowLib = new DevComponents.DotNetBar.PanelEx();
            this.dgv_NowLib = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel_显示区域 = new DevComponents.DotNetBar.PanelEx();
            this.lb_进价 = new System.Windows.Forms.Label();
            this.lb_提示 = new System.Windows.Forms.Label();
            this.btn_商品菜单 = new DevComponents.DotNetBar.ButtonX();
            this.Menu_商品菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItem_修改商品信息 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_复制新增商品 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_显示商品图片 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_拆分商品 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_合并商品 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_查看数量 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_刷新商品分类树 = new System.Windows.Forms.ToolStripMenuItem();
            this.商品ID = Column("商品ID", 60);
            this.标识 = Column("标识", 50);
            this.商家编码 = Column("商家编码", 80);
            this.品名 = Column("品名", 140);
            this.规格 = Column("规格", 80);
            this.品牌 = Column("品牌", 70);
            this.总数量 = Column("总数量", 70);
            this.虚拟库存数量 = Column("虚拟库存数量", 90);
            this.单位 = Column("单位", 50);
            this.零售价 = Column("零售价", 70);
            this.参考售价 = Column("参考售价", 70);
            this.参考价2 = Column("参考价2", 70);
            this.参考价3 = Column("参考价3", 70);
            this.特价 = Column("特价", 60);
            this.普通限价 = Column("普通限价", 70);
            this.最低限价 = Column("最低限价", 70);
            this.拼音码 = Column("拼音码", 70);
            this.条码 = Column("条码", 100);
            this.分类 = Column("分类", 80);
            this.备注 = Column("备注", 100);
            this.库存ID = Column("库存ID", 60);
            this.仓库ID = Column("仓库ID", 60);
            this.供应商ID = Column("供应商ID", 60);
            this.仓库名称 = Column("仓库名称", 100);
            this.进价 = Column("进价", 70);
            this.数量 = Column("数量", 70);
            this.虚拟库存数量_库存 = Column("虚拟库存数量_库存", 90);
            this.单位_1 = Column("单位_1", 50);
            this.批号 = Column("批号", 90);
            this.供应商 = Column("供应商", 100);
            this.有效期 = Column("有效期", 90);
            this.序列号 = Column("序列号", 90);
            this.入库日期 = Column("入库日期", 90);
            this.panel_Main.SuspendLayout();
            this.panel_Cond.SuspendLayout();
            this.panel_Dgv.SuspendLayout();
            this.panel_Tree.SuspendLayout();
            this.panel_Goods.SuspendLayout();
            this.panel_History.SuspendLayout();
            this.panel_NowLib.SuspendLayout();
            this.panel_显示区域.SuspendLayout();
            this.Menu_商品菜单.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_NowLib)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ok: closes only when the code has picked a goods (or added it in batch mode)
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "选择商品";
            // 
            // panel_Cond: search mode, code box and options
            // 
            this.rb_按分类树.AutoSize = true;
            this.rb_按分类树.Location = new System.Drawing.Point(8, 8);
            this.rb_按分类树.Name = "rb_按分类树";
            this.rb_按分类树.Text = "按分类树";
            this.rb_按分类树.CheckedChanged += new System.EventHandler(this.rb_按分类树_CheckedChanged);
            this.rb_按编码.AutoSize = true;
            this.rb_按编码.Location = new System.Drawing.Point(100, 8);
            this.rb_按编码.Name = "rb_按编码";
            this.rb_按编码.Text = "按编码";
            this.txt_编码.Location = new System.Drawing.Point(200, 5);
            this.txt_编码.MaxLength = 20;
            this.txt_编码.Name = "txt_编码";
            this.txt_编码.Size = new System.Drawing.Size(160, 23);
            this.txt_编码.TextChanged += new System.EventHandler(this.txt_编码_TextChanged);
            this.chk_批量添加商品.AutoSize = true;
            this.chk_批量添加商品.Location = new System.Drawing.Point(372, 8);
            this.chk_批量添加商品.Name = "chk_批量添加商品";
            this.chk_批量添加商品.Text = "批量添加商品";
            this.chk_批量添加商品.CheckedChanged += new System.EventHandler(this.chk_批量添加商品_CheckedChanged);
            this.btn_设置.ButtonText = "设置";
            this.btn_设置.Location = new System.Drawing.Point(490, 4);
            this.btn_设置.Name = "btn_设置";
            this.btn_设置.Size = new System.Drawing.Size(60, 26);
            this.btn_设置.labelClickHanderl = new System.EventHandler(this.btn_设置_Click);
            this.dgvToolButton_采购查询.Dgv = this.dgv_Goods;
            this.dgvToolButton_采购查询.Location = new System.Drawing.Point(556, 4);
            this.dgvToolButton_采购查询.Name = "dgvToolButton_采购查询";
            this.dgvToolButton_采购查询.NoShowColumns = "商品ID";
            this.dgvToolButton_采购查询.Size = new System.Drawing.Size(60, 26);
            this.lb_仓库.AutoSize = true;
            this.lb_仓库.Location = new System.Drawing.Point(630, 9);
            this.lb_仓库.Name = "lb_仓库";
            this.panel_Cond.Controls.Add(this.rb_按分类树);
            this.panel_Cond.Controls.Add(this.rb_按编码);
            this.panel_Cond.Controls.Add(this.txt_编码);
            this.panel_Cond.Controls.Add(this.chk_批量添加商品);
            this.panel_Cond.Controls.Add(this.btn_设置);
            this.panel_Cond.Controls.Add(this.dgvToolButton_采购查询);
            this.panel_Cond.Controls.Add(this.lb_仓库);
            this.panel_Cond.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Cond.Name = "panel_Cond";
            this.panel_Cond.Size = new System.Drawing.Size(900, 34);
            // 
            // panel_Tree: the category tree
            // 
            this.Tree_Goods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tree_Goods.HideSelection = false;
            this.Tree_Goods.Name = "Tree_Goods";
            this.Tree_Goods.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tree_Goods_AfterSelect);
            this.Tree_Goods.Enter += new System.EventHandler(this.Tree_Goods_Enter);
            this.Tree_Goods.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tree_Goods_KeyDown);
            this.panel_Tree.Controls.Add(this.Tree_Goods);
            this.panel_Tree.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_Tree.Name = "panel_Tree";
            this.panel_Tree.Padding = new System.Windows.Forms.Padding(1);
            this.panel_Tree.Size = new System.Drawing.Size(180, 300);
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Left;
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            // 
            // panel_Goods: the goods list and the last deal price under it
            // 
            SetGrid(this.dgv_Goods, "dgv_Goods");
            this.dgv_Goods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.商品ID, this.标识, this.商家编码, this.品名, this.规格, this.品牌, this.总数量, this.虚拟库存数量,
                this.单位, this.零售价, this.参考售价, this.参考价2, this.参考价3, this.特价, this.普通限价, this.最低限价,
                this.拼音码, this.条码, this.分类, this.备注});
            this.dgv_Goods.ContextMenuStrip = this.Menu_商品菜单;
            this.dgv_Goods.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Goods_CellDoubleClick);
            this.dgv_Goods.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Goods_CellMouseDown);
            this.dgv_Goods.CurrentCellChanged += new System.EventHandler(this.dgv_Goods_CurrentCellChanged);
            this.dgv_Goods.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgv_Goods_Scroll);
            this.dgv_Goods.SelectionChanged += new System.EventHandler(this.dgv_Goods_SelectionChanged);
            this.dgv_Goods.Enter += new System.EventHandler(this.dgv_Goods_Enter);
            this.txt_历史价.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_历史价.LineColor = System.Drawing.Color.Black;
            this.txt_历史价.Name = "txt_历史价";
            this.panel_History.Controls.Add(this.txt_历史价);
            this.panel_History.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_History.Name = "panel_History";
            this.panel_History.Size = new System.Drawing.Size(700, 24);
            this.panel_History.Visible = false;
            this.panel_Goods.Controls.Add(this.dgv_Goods);
            this.panel_Goods.Controls.Add(this.panel_History);
            this.panel_Goods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Goods.Name = "panel_Goods";
            this.panel_Goods.Padding = new System.Windows.Forms.Padding(1);
            // 
            // panel_NowLib: the stock batches of the current goods, the price area on its right
            // 
            SetGrid(this.dgv_NowLib, "dgv_NowLib");
            this.单位_1.DataPropertyName = "单位";
            this.单位_1.HeaderText = "单位";
            this.仓库ID.Visible = false;
            this.供应商ID.Visible = false;
            this.dgv_NowLib.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.库存ID, this.仓库ID, this.供应商ID, this.仓库名称, this.进价, this.数量, this.虚拟库存数量_库存,
                this.单位_1, this.批号, this.供应商, this.有效期, this.序列号, this.入库日期});
            this.dgv_NowLib.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_NowLib_RowPostPaint);
            this.dgv_NowLib.SelectionChanged += new System.EventHandler(this.dgv_NowLib_SelectionChanged);
            this.dgv_NowLib.Enter += new System.EventHandler(this.dgv_NowLib_Enter);
            this.lb_进价.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_进价.Name = "lb_进价";
            this.lb_进价.Size = new System.Drawing.Size(160, 24);
            this.lb_提示.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(160, 24);
            this.lb_提示.Text = "空格键：显示/隐藏进价";
            this.panel_显示区域.Controls.Add(this.lb_进价);
            this.panel_显示区域.Controls.Add(this.lb_提示);
            this.panel_显示区域.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_显示区域.Name = "panel_显示区域";
            this.panel_显示区域.Size = new System.Drawing.Size(160, 150);
            this.panel_显示区域.Visible = false;
            this.panel_NowLib.Controls.Add(this.dgv_NowLib);
            this.panel_NowLib.Controls.Add(this.panel_显示区域);
            this.panel_NowLib.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_NowLib.Name = "panel_NowLib";
            this.panel_NowLib.Padding = new System.Windows.Forms.Padding(1);
            this.panel_NowLib.Size = new System.Drawing.Size(900, 160);
            // 
            // panel_Dgv: goods list fills what the tree and the stock list leave
            // 
            this.panel_Dgv.Controls.Add(this.panel_Goods);
            this.panel_Dgv.Controls.Add(this.splitter1);
            this.panel_Dgv.Controls.Add(this.panel_Tree);
            this.panel_Dgv.Controls.Add(this.panel_NowLib);
            this.panel_Dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Dgv.Name = "panel_Dgv";
            // 
            // Menu_商品菜单: the goods menu, opened by btn_商品菜单 or by right click on the list
            // 
            this.MenuItem_修改商品信息.Text = "修改商品信息";
            this.MenuItem_修改商品信息.Click += new System.EventHandler(this.MenuItem_修改商品信息_Click);
            this.MenuItem_复制新增商品.Text = "复制新增商品";
            this.MenuItem_复制新增商品.Click += new System.EventHandler(this.MenuItem_复制新增商品_Click);
            this.MenuItem_显示商品图片.Text = "显示商品图片";
            this.MenuItem_显示商品图片.Click += new System.EventHandler(this.MenuItem_显示商品图片_Click);
            this.MenuItem_拆分商品.Text = "拆分商品";
            this.MenuItem_拆分商品.Click += new System.EventHandler(this.MenuItem_拆分商品_Click);
            this.MenuItem_合并商品.Text = "合并商品";
            this.MenuItem_合并商品.Click += new System.EventHandler(this.MenuItem_合并商品_Click);
            this.MenuItem_查看数量.Text = "查看数量";
            this.MenuItem_查看数量.Click += new System.EventHandler(this.MenuItem_查看数量_Click);
            this.MenuItem_刷新商品分类树.Text = "刷新商品分类树";
            this.MenuItem_刷新商品分类树.Click += new System.EventHandler(this.刷新商品分类树ToolStripMenuItem_Click);
            this.Menu_商品菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.MenuItem_修改商品信息, this.MenuItem_复制新增商品, this.MenuItem_显示商品图片, this.MenuItem_拆分商品,
                this.MenuItem_合并商品, this.MenuItem_查看数量, this.MenuItem_刷新商品分类树});
            this.Menu_商品菜单.Name = "Menu_商品菜单";
            this.btn_商品菜单.Location = new System.Drawing.Point(8, 9);
            this.btn_商品菜单.Name = "btn_商品菜单";
            this.btn_商品菜单.Size = new System.Drawing.Size(90, 26);
            this.btn_商品菜单.Text = "商品菜单";
            this.btn_商品菜单.Click += new System.EventHandler(this.btn_商品菜单_Click);
            this.panel_Bottom.Controls.Add(this.btn_商品菜单);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_Dgv);
            this.panel_Main.Controls.Add(this.panel_Cond);
            this.panel_Main.Controls.SetChildIndex(this.panel_Dgv, 0);
            // 
            // FrmD_SelectGoodsX: Enter is handled by ProcessCmdKey, so there is no accept button
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "FrmD_SelectGoodsX";
            this.Text = "选择商品";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmD_SelectGoodsX_FormClosing);
            this.Load += new System.EventHandler(this.FrmD_SelectGoodsX_Load);
            this.Shown += new System.EventHandler(this.FrmD_SelectGoodsX_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_NowLib)).EndInit();
            this.Menu_商品菜单.ResumeLayout(false);
            this.panel_显示区域.ResumeLayout(false);
            this.panel_NowLib.ResumeLayout(false);
            this.panel_History.ResumeLayout(false);
            this.panel_Goods.ResumeLayout(false);
            this.panel_Tree.ResumeLayout(false);
            this.panel_Dgv.ResumeLayout(false);
            this.panel_Cond.ResumeLayout(false);
            this.panel_Cond.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>A read-only text column bound to the list column of the same name.</summary>
        private static System.Windows.Forms.DataGridViewTextBoxColumn Column(string name, int width)
        {
            return new System.Windows.Forms.DataGridViewTextBoxColumn
            {
                Name = name,
                HeaderText = name,
                DataPropertyName = name,
                Width = width,
                ReadOnly = true,
                SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable
            };
        }

        /// <summary>A list to pick rows from: whole rows, no new-row line, columns only as the view gives them.</summary>
        private static void SetGrid(System.Windows.Forms.DataGridView dgv, string name)
        {
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            dgv.MultiSelect = false;
            dgv.Name = name;
            dgv.ReadOnly = true;
            dgv.RowHeadersWidth = 24;
            dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        }
    }
}
