/*
 * Exercises price tag printing, the report designer form, the MagicQuery condition builder and the
 * btn_SmallDoc list editor, all through shown forms. Dialogs opened modally are reached through
 * Ui.Run callbacks. The MagicQuery tests make real grid right-clicks through UserGrid. They record
 * each getWhere result from the MagicQuery查询事件 handler, so the exact SQL fragments built can be
 * compared.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Frame.Database;
using Xunit;

namespace Common.Tests
{
    /// <summary>Printing (CommonFunction.print_价签 through Frm_PrintBase, FrmI_EditReport), the query builder
    /// (MagicQuery, Frm_添加条件) and btn_SmallDoc.</summary>
    public class PrintQueryTests
    {
        /// <summary>A grid a user can right-click.</summary>
        private class UserGrid : DataGridView
        {
            /// <summary>
            /// Calls the protected OnCellMouseDown with a right-button press at (5, 5).
            /// DataGridViewCellMouseEventArgs takes the column before the row, hence the swapped
            /// order.
            /// </summary>
            public void RightClick(int row, int column)
            {
                OnCellMouseDown(new DataGridViewCellMouseEventArgs(column, row, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)));
            }
        }

        /// <summary>A shown form with the query above the grid, the grid showing the table and handed to the query.</summary>
        private static Form Host(UserGrid grid, MagicQuery query, DataTable table)
        {
            var host = new Form { Width = 500, Height = 400 };
            host.Controls.Add(grid);
            host.Controls.Add(query);
            host.Show();
            grid.DataSource = table;
            // The query is handed a grid that is already bound to the table.
            query.dgv_Using = grid;
            return host;
        }

        [Fact]
        public void Price_tags_of_two_goods_preview_then_print()
        {
            var grid = new DataGridView();
            foreach (string column in new[] { "商品ID", "商品货号", "生产厂名", "商品品名", "零售价", "商品规格", "备注", "打印数量", "商品产地", "陈列架位" })
                grid.Columns.Add(column, column);
            // 打印数量 is 2 for the first row and 1 for the second, so three tags are expected: A001
            // twice, then B002.
            grid.Rows.Add("1", "A001", "果园", "苹果", "5.50", "500g", "", "2", "烟台", "A1");
            grid.Rows.Add("2", "B002", "蕉园", "香蕉", "3.20", "1kg", "", "1", "海南", "B2");
            string title = null, preview = null, printed = null;

            Ui.Run(() => CommonFunction.print_价签(grid, true), dlg =>
            {
                var frmPrint = (Frm_PrintBase)dlg;
                title = frmPrint.Text;
                preview = frmPrint.grid_view.Text;
                frmPrint.btn_Ok.PerformClick();
                // The preview text is taken before OK and the printed text after it. Comparing the
                // two shows the print matches the preview.
                printed = frmPrint.GridppReport.PrintedText;
            });

            Assert.Equal("商品价签", title);
            Assert.Equal(preview, printed);
            // The printed column order differs from the grid's, and 商品ID and 打印数量 are not printed.
            // The empty 备注 leaves each line ending in a tab.
            string header = "商品货号\t商品品名\t商品规格\t零售价\t生产厂名\t商品产地\t陈列架位\t备注";
            Assert.Equal(new[] { "A001\t苹果\t500g\t5.50\t果园\t烟台\tA1\t", "A001\t苹果\t500g\t5.50\t果园\t烟台\tA1\t", "B002\t香蕉\t1kg\t3.20\t蕉园\t海南\tB2\t" },
                printed.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).SkipWhile(l => l != header).Skip(1));
        }

        [Fact]
        public void PrintBase_shows_the_column_header_its_caller_sets()
        {
            var table = new DataTable();
            table.Columns.Add("商品货号");
            table.Columns.Add("商品品名");
            table.Rows.Add("A001", "苹果");
            using (var frmPrint = new Frm_PrintBase("商品价签", "", printType.prType_预览_打印))
            {
                frmPrint.fill_From_DataTable(table);
                frmPrint.set_列标题("商品品名", "品名");
                frmPrint.Show();
                // Only the header set by the caller is renamed. 商品规格 appears although the table
                // lacks it, so the printed columns are not taken from the table.
                Assert.Contains("商品货号\t品名\t商品规格", frmPrint.grid_view.Text);
            }
        }

        [Fact]
        public void EditReport_opens_changes_and_saves_a_template()
        {
            // The tag template is copied to the temp folder so the save overwrites the copy, not
            // the one under ReportPath.
            string path = Path.Combine(Path.GetTempPath(), "价签测试.grf");
            File.Copy(Path.Combine(Frame.global_Set.ReportPath, "商品价签.grf"), path, true);
            var form = new FrmI_EditReport { _reportPath = path };
            form.Show();
            Control designer = Ui.Get<Control>(form, "axGRDesigner");
            Assert.Contains("StaticBox 单据名称=商品价签", designer.Text);

            designer.Text = designer.Text.Replace("单据名称=商品价签", "单据名称=特价价签");
            Ui.Get<ToolStripMenuItem>(form, "saveMenuItem").PerformClick();
            // Closing still asks about saving after the explicit save. Answering No keeps what
            // saveMenuItem already wrote.
            Assert.Equal(new[] { "报表已经修改，是否要保存？" }, Ui.Run(() => form.Close(), null, DialogResult.No));

            string saved = File.ReadAllText(path);
            Assert.Contains("StaticBox 单据名称=特价价签", saved);
            Assert.Contains("Column 商品品名", saved);
        }

        [Fact]
        public void EditReport_new_template_stays_open_when_its_Save_As_is_cancelled()
        {
            var form = new FrmI_EditReport();
            form.Show();
            int saveAs = 0;
            // Yes to saving, then Cancel in the Save As dialog
            Assert.Equal(new[] { "报表已经修改，是否要保存？" }, Ui.Run(() => form.Close(), dlg => { saveAs++; dlg.DialogResult = DialogResult.Cancel; }, DialogResult.Yes));

            Assert.Equal(1, saveAs);
            // Cancelling Save As keeps the designer open and undisposed. The second close,
            // answered No, disposes it.
            Assert.False(form.IsDisposed);
            Ui.Run(() => form.Close(), null, DialogResult.No);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void MagicQuery_two_conditions_filter_the_grid_by_the_sql_it_builds()
        {
            const string select = "select 资料分类, 名称, 序号 from 小资料";
            var grid = new UserGrid { Dock = DockStyle.Fill };
            var query = new MagicQuery { Dock = DockStyle.Top };
            var wheres = new System.Collections.Generic.List<string>();
            query.MagicQuery查询事件 += delegate
            {
                wheres.Add(query.getWhere());
                // Each query event reloads the grid through the where clause that MagicQuery
                // built.
                grid.DataSource = base_db.dbFunction.GetDataSet(select + " where " + query.getWhere() + " order by 序号").Tables[0];
            };
            using (Host(grid, query, base_db.dbFunction.GetDataSet(select + " order by 资料分类, 序号").Tables[0]))
            {
                // Called once the grid is bound, before any condition is added.
                query.refresh_Dgv所有列();

                // 资料分类 等于 单位资料: right-click a 单位资料 cell, "查询本列 等于……", OK
                int row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["资料分类"].Value.ToString() == "单位资料").Index;
                // The row is found by its value, since the table's order depends on the seeded
                // rows.
                grid.RightClick(row, grid.Columns["资料分类"].Index);
                Ui.Run(() => grid.ContextMenuStrip.Items["本列查询等于"].PerformClick(), dlg => ((Frm_添加条件)dlg).btn_Ok.PerformClick());

                // 序号 大于 2: right-click the cell whose 序号 is 2, "查询本列 大于……", OK
                row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["序号"].Value.ToString() == "2").Index;
                grid.RightClick(row, grid.Columns["序号"].Index);
                Ui.Run(() => grid.ContextMenuStrip.Items["本列查询大于"].PerformClick(), dlg => ((Frm_添加条件)dlg).btn_Ok.PerformClick());

                // The second condition joins the first inside the same parentheses with "and".
                // Each fragment keeps its leading and trailing spaces.
                Assert.Equal(new[] { " (资料分类 = '单位资料') ", " (资料分类 = '单位资料' and 序号 > 2) " }, wheres);
                // Among the seeded 单位资料 rows, those with 序号 above 2 are 盒 and 箱, in that order.
                Assert.Equal(new[] { "盒", "箱" }, ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => r["名称"].ToString()));
            }
        }

        [Fact]
        public void MagicQuery_drops_a_value_not_of_its_column_type_and_shrinks_back_when_the_condition_goes()
        {
            var table = new DataTable();
            table.Columns.Add("名称", typeof(string));
            table.Columns.Add("停用", typeof(bool));
            table.Rows.Add("盒", true);
            var grid = new UserGrid { Dock = DockStyle.Fill };
            var query = new MagicQuery { Dock = DockStyle.Top };
            var wheres = new System.Collections.Generic.List<string>();
            query.MagicQuery查询事件 += delegate { wheres.Add(query.getWhere()); };
            using (Host(grid, query, table))
            {
                // Taken before any condition is added, to compare once the condition is gone.
                int height = query.Height;

                // 停用 等于 True from the cell's menu; then the user pastes abc over the value and queries again
                grid.RightClick(0, grid.Columns["停用"].Index);
                Ui.Run(() => grid.ContextMenuStrip.Items["本列查询等于"].PerformClick(), dlg => ((Frm_添加条件)dlg).btn_Ok.PerformClick());
                var cond = (MagicCond)Ui.Get<Panel>(query, "Panel_Conds").Controls[0];
                // "abc" is not a bool, so the re-run query drops this value and builds " () ".
                cond.txt_条件值.Text = "abc";
                query.btn_查询.PerformClick();
                // a click on the condition's left mark removes it
                typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(cond.lb_列名, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });

                // The last " () " comes from removing the condition, which runs the query again.
                // OnMouseDown is protected on Control, so it is called through reflection.
                Assert.Equal(new[] { " (停用 = True) ", " () ", " () " }, wheres);
                Assert.Equal(height, query.Height);
            }
        }

        [Fact]
        public void MagicQuery_quotes_a_date_typed_for_a_column_with_no_format()
        {
            var table = new DataTable();
            table.Columns.Add("日期", typeof(DateTime));
            // 2024-02-29 is a real leap day, so the date itself is valid.
            table.Rows.Add(new DateTime(2024, 2, 29));
            var grid = new UserGrid { Dock = DockStyle.Fill };
            var query = new MagicQuery { Dock = DockStyle.Top };
            string where = null;
            query.MagicQuery查询事件 += delegate { where = query.getWhere(); };
            using (Host(grid, query, table))
            {
                // 日期 等于 from the cell's menu, the user types the date; a refused date cancels, so the test ends
                grid.RightClick(0, 0);
                var said = Ui.Run(() => grid.ContextMenuStrip.Items["本列查询等于"].PerformClick(), dlg =>
                {
                    ((Frm_添加条件)dlg).txt_条件值.Text = "2024-02-29";
                    ((Frm_添加条件)dlg).btn_Ok.PerformClick();
                    // A refused date would leave the dialog visible. Cancelling it lets Ui.Run
                    // return, so the asserts fail instead of the run waiting forever.
                    if (dlg.Visible)
                        dlg.DialogResult = DialogResult.Cancel;
                });
                Assert.Empty(said);
                // The column has no format, so the typed text is quoted as it stands.
                Assert.Equal(" (日期 = '2024-02-29') ", where);
            }
        }

        [Fact]
        public void 添加条件_refuses_an_empty_date_and_takes_a_real_one()
        {
            using (var form = new Frm_添加条件 { DataType = typeof(DateTime), format = "yyyy-MM-dd" })
            {
                form.Show();
                form.cb_符号.SelectedIndex = 0;
                form.txt_条件值.Text = "";
                // With format set, an empty value is refused with this message and the form does
                // not close with OK.
                Assert.Equal(new[] { "时间格式必须符合 yyyy-MM-dd 或 yyyy-MM-dd HH:mm:ss 的模式" }, Ui.Run(() => form.btn_Ok.PerformClick()));
                Assert.NotEqual(DialogResult.OK, form.DialogResult);

                form.txt_条件值.Text = "2024-02-29";
                Assert.Empty(Ui.Run(() => form.btn_Ok.PerformClick()));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void SmallDoc_button_edits_the_list_and_refills_the_combo()
        {
            // The button is bound to the combo and to the unit list.
            var combo = new MyComboBox { ContentType = EnumContentType.SmallDoc, DropDownStyle = ComboBoxStyle.DropDown };
            var button = new btn_SmallDoc { Set_资料分类 = Small_Class.单位, Set_绑定MyComboBox = combo, Left = 130 };
            string caption = null;
            try
            {
                using (var host = new Form())
                {
                    host.Controls.Add(combo);
                    host.Controls.Add(button);
                    host.Show();
                    combo.option = "单位资料";
                    combo.Text = "个";
                    Ui.Run(() => Ui.Get<DevComponents.DotNetBar.ButtonX>(button, "btn_小资料").PerformClick(), dlg =>
                    {
                        caption = dlg.Text;
                        Ui.Get<TextBox>(dlg, "txt_名称").Text = "袋";
                        Ui.Get<Button>(dlg, "btn_添加").PerformClick();
                        ((Frm_小资料)dlg).btn_Ok.PerformClick();
                    });

                    // The editor's caption is the combo's option text.
                    Assert.Equal("单位资料", caption);
                    // The combo is refilled with the seeded units plus the new 袋 at the end. The
                    // typed text 个 is kept.
                    Assert.Equal(new[] { "个", "件", "盒", "箱", "袋" }, combo.Items.Cast<object>().Select(i => i.ToString()));
                    Assert.Equal("个", combo.Text);
                }
            }
            finally
            {
                // Removes 袋 even if an assert failed, so a rerun starts from the same four units.
                base_db.dbFunction.ExecuteSQL("delete from 小资料 where 资料分类=@p0 and 名称=@p1", "单位资料", "袋");
            }
        }
    }
}
