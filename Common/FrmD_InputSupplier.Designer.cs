using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Common
{
    // The view of FrmD_InputSupplier: the record tab with a caption and a box per field, and the extra-information tab
    // with its grid and buttons.
    public partial class FrmD_InputSupplier
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lb_Msg = new Label();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel_供应商资料 = new TabControlPanel();
            this.tabItem_供应商资料 = new TabItem(this.components);
            this.tabControlPanel_附加信息 = new TabControlPanel();
            this.tabItem_附加信息 = new TabItem(this.components);
            this.txt_名称 = new Frame.TextNumBox();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.txt_联系人 = new Frame.TextNumBox();
            this.txt_供应商分类 = new MyComboBox();
            this.btn_小资料 = new btn_SmallDoc();
            this.txt_联系电话 = new Frame.TextNumBox();
            this.txt_联系电话2 = new Frame.TextNumBox();
            this.txt_地址 = new Frame.TextNumBox();
            this.txt_税号 = new Frame.TextNumBox();
            this.txt_帐号 = new Frame.TextNumBox();
            this.cb_默认付款方式 = new MyComboBox();
            this.txt_期初应付额 = new Frame.TextNumBox();
            this.txt_期初预付额 = new Frame.TextNumBox();
            this.txt_应付额 = new Frame.TextNumBox();
            this.txt_预付款 = new Frame.TextNumBox();
            this.txt_采购折扣 = new Frame.TextNumBox();
            this.txt_供应商备注 = new Frame.TextNumBox();
            this.chk_已停用 = new CheckBox();
            this.chk_默认供应商 = new CheckBox();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.信息ID = new DataGridViewTextBoxColumn();
            this.供应商ID = new DataGridViewTextBoxColumn();
            this.名称 = new DataGridViewTextBoxColumn();
            this.信息 = new DataGridViewTextBoxColumn();
            this.btn_新增 = new ButtonX();
            this.btn_修改 = new ButtonX();
            this.btn_删除 = new ButtonX();
            this.panel_Main.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();

            this.Field(this.lb_名称 = new Label(), "名称", this.txt_名称, 0, 0);
            this.Field(this.lb_拼音码 = new Label(), "拼音码", this.txt_拼音码, 0, 1);
            this.Field(this.lb_联系人 = new Label(), "联系人", this.txt_联系人, 1, 0);
            this.Field(this.label1 = new Label(), "供应商分类", this.txt_供应商分类, 1, 1);
            this.Field(this.lb_联系电话 = new Label(), "联系电话", this.txt_联系电话, 2, 0);
            this.Field(this.label2 = new Label(), "联系电话2", this.txt_联系电话2, 2, 1);
            this.Field(this.lb_地址 = new Label(), "地址", this.txt_地址, 3, 0);
            this.Field(this.label3 = new Label(), "税号", this.txt_税号, 3, 1);
            this.Field(this.label4 = new Label(), "帐号", this.txt_帐号, 4, 0);
            this.Field(this.label5 = new Label(), "默认付款方式", this.cb_默认付款方式, 4, 1);
            this.Field(this.lb_期初应付额 = new Label(), "期初应付额", this.txt_期初应付额, 5, 0);
            this.Field(this.label6 = new Label(), "期初预付额", this.txt_期初预付额, 5, 1);
            this.Field(this.lb_应付额 = new Label(), "应付额", this.txt_应付额, 6, 0);
            this.Field(this.lb_预付款 = new Label(), "预付款", this.txt_预付款, 6, 1);
            this.Field(this.label7 = new Label(), "采购折扣", this.txt_采购折扣, 7, 0);
            this.Field(this.lb_供应商备注 = new Label(), "备注", this.txt_供应商备注, 8, 0);
            this.txt_供应商备注.Width = 470;
            this.txt_供应商分类.Width = 160;
            this.txt_供应商分类.option = "供应商分类";
            this.txt_供应商分类.ContentType = EnumContentType.SmallDoc;
            this.btn_小资料.Location = new Point(570, 42);
            this.btn_小资料.Set_资料分类 = Small_Class.供应商分类;
            this.btn_小资料.Set_绑定MyComboBox = this.txt_供应商分类;
            this.cb_默认付款方式.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (Frame.TextNumBox txt in new[] { this.txt_期初应付额, this.txt_期初预付额, this.txt_应付额, this.txt_预付款 })
            {
                txt.InputType = Frame.TextNumBox.enumInputType.Decimal;
                txt.DecimalPlaces = 2;
                txt.Text = "0";
            }
            // The balances are kept by the bills; the dialog only shows them.
            this.txt_应付额.ReadOnly = true;
            this.txt_预付款.ReadOnly = true;
            this.chk_已停用.Text = "已停用";
            this.chk_已停用.SetBounds(410, 222, 80, 23);
            this.chk_默认供应商.Text = "默认供应商";
            this.chk_默认供应商.SetBounds(500, 222, 100, 23);
            this.tabControlPanel_供应商资料.Controls.Add(this.btn_小资料);
            this.tabControlPanel_供应商资料.Controls.Add(this.chk_已停用);
            this.tabControlPanel_供应商资料.Controls.Add(this.chk_默认供应商);
            this.tabControlPanel_供应商资料.Dock = DockStyle.Fill;
            this.tabControlPanel_供应商资料.TabItem = this.tabItem_供应商资料;
            this.tabItem_供应商资料.AttachedControl = this.tabControlPanel_供应商资料;
            this.tabItem_供应商资料.Text = "供应商资料";

            this.信息ID.Name = "信息ID";
            this.信息ID.Visible = false;
            this.供应商ID.Name = "供应商ID";
            this.供应商ID.Visible = false;
            this.名称.Name = "名称";
            this.名称.HeaderText = "名称";
            this.名称.Width = 200;
            this.信息.Name = "信息";
            this.信息.HeaderText = "信息";
            this.信息.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgv_Main.Columns.AddRange(new DataGridViewColumn[] { this.信息ID, this.供应商ID, this.名称, this.信息 });
            this.dgv_Main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.RowHeadersVisible = false;
            this.dgv_Main.SetBounds(8, 8, 500, 270);
            this.btn_新增.Text = "新增";
            this.btn_新增.SetBounds(520, 8, 75, 26);
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            this.btn_修改.Text = "修改";
            this.btn_修改.SetBounds(520, 40, 75, 26);
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            this.btn_删除.Text = "删除";
            this.btn_删除.SetBounds(520, 72, 75, 26);
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            this.tabControlPanel_附加信息.Controls.AddRange(new Control[] { this.dgv_Main, this.btn_新增, this.btn_修改, this.btn_删除 });
            this.tabControlPanel_附加信息.Dock = DockStyle.Fill;
            this.tabControlPanel_附加信息.TabItem = this.tabItem_附加信息;
            this.tabItem_附加信息.AttachedControl = this.tabControlPanel_附加信息;
            this.tabItem_附加信息.Text = "附加信息";

            this.tabControl1.Controls.Add(this.tabControlPanel_供应商资料);
            this.tabControl1.Controls.Add(this.tabControlPanel_附加信息);
            this.tabControl1.Tabs.Add(this.tabItem_供应商资料);
            this.tabControl1.Tabs.Add(this.tabItem_附加信息);
            this.tabControl1.Dock = DockStyle.Fill;
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new Point(8, 14);
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Main.Controls.Add(this.tabControl1);
            this.tabControl1.BringToFront();
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.lb_Caption.Text = "供应商";
            this.ClientSize = new Size(620, 420);
            this.Name = "FrmD_InputSupplier";
            this.Text = "供应商资料";
            this.Load += new System.EventHandler(this.FrmD_InputSupplier_Load);
            this.tabControl1.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>Puts a caption and its box in row, column of the record tab.</summary>
        private void Field(Label caption, string text, Control box, int row, int column)
        {
            caption.Text = text;
            caption.TextAlign = ContentAlignment.MiddleRight;
            caption.SetBounds(8 + column * 300, 14 + row * 30, 90, 23);
            box.SetBounds(102 + column * 300, 14 + row * 30, 190, 23);
            this.tabControlPanel_供应商资料.Controls.Add(caption);
            this.tabControlPanel_供应商资料.Controls.Add(box);
        }
    }
}
