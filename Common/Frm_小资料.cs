/*
 * A dialog that keeps the names of one small-data category in table 小资料. Every add or delete goes
 * to the database at once and then reloads the list, so the list always shows the stored rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame.Database;

namespace Common
{
    /// <summary>
    /// Edits the small-data list of one category (table 小资料): lists its names, adds a typed name,
    /// deletes the selected one. Opened by btn_SmallDoc, which then reloads its combo from the same list.
    /// </summary>
    public class Frm_小资料 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Set these two fields before showing the dialog, because Load reads them.
        /// </summary>
        public string _strCaptionName = "";     //窗体标题
        public string _strSmallClass = "";      //小资料分类(小资料.资料分类)

        private ListBox lst_名称;
        private TextBox txt_名称;
        private Button btn_添加;
        private Button btn_删除;

        public Frm_小资料()
        {
            InitializeComponent();
        }

        private void Frm_小资料_Load(object sender, EventArgs e)
        {
            this.Text = _strCaptionName;
            this.lb_Caption.Text = _strCaptionName;
            refresh_列表();
        }

        private void refresh_列表()
        {
            lst_名称.Items.Clear();
            // The names are ordered by 序号 and then by 资料ID. If the query returns no dataset, the
            // list stays empty.
            DataSet ds = base_db.dbFunction.GetDataSet("select 名称 from 小资料 where 资料分类=@p0 order by 序号, 资料ID", _strSmallClass);
            if (ds == null) return;
            foreach (DataRow row in ds.Tables[0].Rows)
                lst_名称.Items.Add(row["名称"].ToString());
        }

        private void btn_添加_Click(object sender, EventArgs e)
        {
            string name = txt_名称.Text.Trim();
            if (name == "")
            {
                MessageBox.Show("请输入名称。");
                return;
            }
            // Duplicates are checked against the loaded list by exact, case-sensitive string
            // equality.
            if (lst_名称.Items.Contains(name))
            {
                MessageBox.Show("该名称已存在。");
                return;
            }
            // The new row's 序号 is one past the highest in its category. For example, a highest of
            // 3 gives 4, and an empty category gives 1.
            base_db.dbFunction.ExecuteSQL("insert into 小资料(资料分类, 名称, 序号) select @p0, @p1, ifnull(max(序号), 0) + 1 from 小资料 where 资料分类=@p0", _strSmallClass, name);
            txt_名称.Text = "";
            refresh_列表();
            lst_名称.SelectedItem = name;
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (lst_名称.SelectedItem == null) return;
            // This deletes every row of this category that has the selected name.
            base_db.dbFunction.ExecuteSQL("delete from 小资料 where 资料分类=@p0 and 名称=@p1", _strSmallClass, lst_名称.SelectedItem.ToString());
            refresh_列表();
        }

        /// <summary>
        /// Only OK is visible, because changes are already saved when the buttons are clicked.
        /// </summary>
        private void InitializeComponent()
        {
            this.lst_名称 = new ListBox();
            this.txt_名称 = new TextBox();
            this.btn_添加 = new Button();
            this.btn_删除 = new Button();
            this.lst_名称.Location = new System.Drawing.Point(12, 12);
            this.lst_名称.Name = "lst_名称";
            this.lst_名称.Size = new System.Drawing.Size(260, 200);
            this.txt_名称.Location = new System.Drawing.Point(12, 220);
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(130, 23);
            this.btn_添加.Location = new System.Drawing.Point(150, 219);
            this.btn_添加.Name = "btn_添加";
            this.btn_添加.Size = new System.Drawing.Size(58, 24);
            this.btn_添加.Text = "添加";
            this.btn_添加.Click += new EventHandler(this.btn_添加_Click);
            this.btn_删除.Location = new System.Drawing.Point(214, 219);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(58, 24);
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new EventHandler(this.btn_删除_Click);
            this.panel_Main.Controls.Add(this.lst_名称);
            this.panel_Main.Controls.Add(this.txt_名称);
            this.panel_Main.Controls.Add(this.btn_添加);
            this.panel_Main.Controls.Add(this.btn_删除);
            this.btn_Ok.DialogResult = DialogResult.OK;
            this.btn_Cancel.Visible = false;
            this.ClientSize = new System.Drawing.Size(284, 330);
            this.Name = "Frm_小资料";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.Frm_小资料_Load);
        }
    }
}
