using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Frame.Database;
using Xunit;

namespace Common.Tests
{
    /// <summary>Printing (Frm_PrintBase, FrmI_EditReport), the query builder (MagicQuery, Frm_添加条件) and btn_SmallDoc.</summary>
    public class PrintQueryTests
    {
        /// <summary>While it runs, each dialog of type T that code opens gets the answer (which must close it).</summary>
        private static Timer Answer<T>(Action<T> answer) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (T open in Application.OpenForms.OfType<T>().Where(f => f.Visible).ToList())
                    answer(open);
            };
            timer.Start();
            return timer;
        }

        /// <summary>A grid a user can right-click.</summary>
        private class UserGrid : DataGridView
        {
            public void RightClick(int row, int column)
            {
                OnCellMouseDown(new DataGridViewCellMouseEventArgs(column, row, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)));
            }
        }

        // The price tags CommonFunction.print_价签 builds (one row per tag) go through the same calls:
        // CommonFunction is not in the build yet, so its last three lines are played here.
        [Fact]
        public void Price_tags_preview_then_print_two_goods()
        {
            var tags = new DataTable();
            foreach (string column in new[] { "商品ID", "商品货号", "商品品名", "零售价", "商品规格", "备注", "打印数量" })
                tags.Columns.Add(column);
            tags.Rows.Add("1", "A001", "苹果", "5.50", "500g", "", "1");
            tags.Rows.Add("2", "B002", "香蕉", "3.20", "1kg", "新品", "1");

            var frmPrint = new Frm_PrintBase("商品价签", "", printType.prType_预览_打印);
            frmPrint.fill_From_DataTable(tags);
            frmPrint.set_列标题("零售价", "售价");
            string preview = null;
            DialogResult result = DialogDriver.Run(frmPrint, delegate
            {
                preview = frmPrint.grid_view.Text;
                frmPrint.btn_Ok.PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("商品价签", frmPrint.Text);
            string printed = frmPrint.GridppReport.PrintedText;
            Assert.Equal(preview, printed);
            Assert.Contains("商品货号\t商品品名\t商品规格\t售价", printed);
            Assert.Contains("A001\t苹果\t500g\t5.50", printed);
            Assert.Contains("B002\t香蕉\t1kg\t3.20", printed);
        }

        [Fact]
        public void EditReport_opens_changes_and_saves_a_template()
        {
            string path = Path.Combine(Path.GetTempPath(), "价签测试.grf");
            File.Copy(Path.Combine(Frame.global_Set.ReportPath, "商品价签.grf"), path, true);
            var form = new FrmI_EditReport { _reportPath = path };
            Timer noSave = Answer<Form>(box => { if (box.GetType().Name.Contains("MessageBox")) box.DialogResult = DialogResult.No; });
            try
            {
                form.Show();
                Control designer = form.Controls.Find("axGRDesigner", true).Single();
                Assert.Contains("StaticBox 单据名称=商品价签", designer.Text);

                designer.Text = designer.Text.Replace("单据名称=商品价签", "单据名称=特价价签");
                var file = (ToolStripMenuItem)form.MainMenuStrip.Items["fileMenu"];
                file.DropDownItems["saveMenuItem"].PerformClick();
                form.Close();
            }
            finally
            {
                noSave.Dispose();
            }

            string saved = File.ReadAllText(path);
            Assert.Contains("StaticBox 单据名称=特价价签", saved);
            Assert.Contains("Column 商品品名", saved);
        }

        [Fact]
        public void MagicQuery_two_conditions_filter_the_grid_by_the_sql_it_builds()
        {
            const string select = "select 资料分类, 名称, 序号 from 小资料";
            var host = new Form { Width = 500, Height = 400 };
            var grid = new UserGrid { Dock = DockStyle.Fill };
            var query = new MagicQuery { Dock = DockStyle.Top };
            host.Controls.Add(grid);
            host.Controls.Add(query);
            var wheres = new List<string>();
            query.MagicQuery查询事件 += delegate
            {
                wheres.Add(query.getWhere());
                grid.DataSource = base_db.dbFunction.GetDataSet(select + " where " + query.getWhere() + " order by 序号").Tables[0];
            };
            Timer ok = Answer<Frm_添加条件>(f => f.btn_Ok.PerformClick());
            try
            {
                DialogDriver.Run(host, delegate
                {
                    grid.DataSource = base_db.dbFunction.GetDataSet(select + " order by 资料分类, 序号").Tables[0];
                    query.dgv_Using = grid;
                    query.refresh_Dgv所有列();

                    // 资料分类 等于 单位资料: right-click a 单位资料 cell, "查询本列 等于……"
                    int row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["资料分类"].Value.ToString() == "单位资料").Index;
                    grid.RightClick(row, grid.Columns["资料分类"].Index);
                    grid.ContextMenuStrip.Items["本列查询等于"].PerformClick();

                    // 序号 大于 2: right-click the row whose 序号 is 2, "查询本列 大于……"
                    row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["序号"].Value.ToString() == "2").Index;
                    grid.RightClick(row, grid.Columns["序号"].Index);
                    grid.ContextMenuStrip.Items["本列查询大于"].PerformClick();
                });
            }
            finally
            {
                ok.Dispose();
            }

            Assert.Equal(new[] { " (资料分类 = '单位资料') ", " (资料分类 = '单位资料' and 序号 > 2) " }, wheres);
            Assert.Equal(new[] { "盒", "箱" }, ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => r["名称"].ToString()));
        }

        [Fact]
        public void 添加条件_refuses_an_empty_date_and_takes_a_real_one()
        {
            var form = new Frm_添加条件 { DataType = typeof(DateTime), format = "yyyy-MM-dd" };
            var messages = new List<string>();
            bool stayedOpen = false;
            DialogResult result = DialogDriver.Run(form, delegate
            {
                form.cb_符号.SelectedIndex = 0;
                form.txt_条件值.Text = "";
                form.btn_Ok.PerformClick();
                stayedOpen = form.Visible;
                form.txt_条件值.Text = "2024-02-29";
                form.btn_Ok.PerformClick();
            }, messages);

            Assert.True(stayedOpen);
            Assert.Single(messages);
            Assert.Contains("时间格式必须符合", messages[0]);
            Assert.Equal(DialogResult.OK, result);
        }

        [Fact]
        public void SmallDoc_button_edits_the_list_and_refills_the_combo()
        {
            var host = new Form();
            var combo = new MyComboBox { ContentType = EnumContentType.SmallDoc, DropDownStyle = ComboBoxStyle.DropDown };
            var button = new btn_SmallDoc { Set_资料分类 = Small_Class.单位, Set_绑定MyComboBox = combo, Left = 130 };
            host.Controls.Add(combo);
            host.Controls.Add(button);
            combo.option = "单位资料";
            string caption = null;
            Timer add = Answer<Frm_小资料>(f =>
            {
                caption = f.Text;
                DialogDriver.Find<TextBox>(f, "txt_名称").Text = "袋";
                DialogDriver.Find<Button>(f, "btn_添加").PerformClick();
                f.btn_Ok.PerformClick();
            });
            try
            {
                combo.Text = "个";
                DialogDriver.Run(host, delegate
                {
                    DialogDriver.Find<DevComponents.DotNetBar.ButtonX>(host, "btn_小资料").PerformClick();
                });
            }
            finally
            {
                add.Dispose();
                base_db.dbFunction.ExecuteSQL("delete from 小资料 where 资料分类=@p0 and 名称=@p1", "单位资料", "袋");
            }

            Assert.Equal("单位资料", caption);
            Assert.Equal(new[] { "个", "件", "盒", "箱", "袋" }, combo.Items.Cast<object>().Select(i => i.ToString()));
            Assert.Equal("个", combo.Text);
        }
    }
}
