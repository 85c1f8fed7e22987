/*
 * Covers the serial-number picking dialog and the serial remark dialog. Serial rows are inserted
 * straight into t_NowLib_serial, and one with an out date set stands for a serial already shipped.
 */
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Parameters;
using Xunit;
using static Common.Tests.TestData;

namespace Common.Tests
{
    public class SerialTests
    {
        /// <summary>
        /// Inserts one serial with entry date now. The out date stays null unless 已出库 is set; the
        /// cast to object lets null and the DateTime share one argument type.
        /// </summary>
        private static void 序列号(string 序列号, o_Goods g, o_Lib lib, bool 已出库 = false)
        {
            Sql("insert into t_NowLib_serial (序列号, 商品ID, 仓库ID, 入库日期, 出库日期) values (@p0, @p1, @p2, now(), @p3)",
                序列号, g.商品ID, lib.仓库ID, 已出库 ? (object)System.DateTime.Now : null);
        }

        /// <summary>Ticks or clears the row's box as a click on it does.</summary>
        private static void 点选(DataGridView dgv, int row)
        {
            // The cell must be current before OnContentClick, which is non-public and so is
            // invoked by reflection; EndEdit then commits the ticked value.
            dgv.CurrentCell = dgv.Rows[row].Cells["选中"];
            typeof(DataGridViewCell).GetMethod("OnContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(dgv.CurrentCell, new object[] { new DataGridViewCellEventArgs(dgv.CurrentCell.ColumnIndex, row) });
            dgv.EndEdit();
        }

        [Fact]
        public void Tick_two_serials_clear_the_one_passed_in_and_refuse_one_not_in_stock()
        {
            global_Set.str_成本核算 = "";
            o_Lib lib = 仓库();
            o_Goods phone = 商品("手机", "台");
            string sn = Unique("SN");
            序列号(sn + "-1", phone, lib);
            序列号(sn + "-2", phone, lib);
            序列号(sn + "-3", phone, lib);
            序列号(sn + "-9", phone, lib, 已出库: true);
            // The list of serials passed in is comma-wrapped with -2 already chosen. The grid
            // shows three rows because shipped -9 is left out.
            using (FrmD_SelectSerial frm = new FrmD_SelectSerial { _int_商品ID = phone.商品ID, _int_仓库ID = lib.仓库ID, _str_序列号s = "," + sn + "-2," })
            {
                frm.Show();
                DataGridView dgv = Ui.Get<DataGridView>(frm, "dgv_Main");
                Assert.Equal(3, dgv.Rows.Count);
                // Clicking all three boxes toggles each one: -1 and -3 become ticked and the
                // preselected -2 is cleared, giving ",sn-1,sn-3,".
                点选(dgv, 0);
                点选(dgv, 1);
                点选(dgv, 2);
                frm.btn_Ok.PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal("," + sn + "-1," + sn + "-3,", frm._str_序列号s);

                DevComponents.DotNetBar.TabControl tabs = Ui.Get<DevComponents.DotNetBar.TabControl>(frm, "tabControl1");
                tabs.SelectedTab = Ui.Get<DevComponents.DotNetBar.TabItem>(frm, "tabItem_批量选择序列号");
                // Bulk entry of -2, which is in stock, and shipped -9 reports only -9, and the
                // dialog stays open with DialogResult None.
                Ui.Get<RichTextBox>(frm, "txt_批量选择序列号").Text = sn + "-2\n" + sn + "-9";
                var msgs = Ui.Run(frm.btn_Ok.PerformClick);
                Assert.Equal("以下序列号不存在库存：" + sn + "-9,", Assert.Single(msgs));
                Assert.Equal(DialogResult.None, frm.DialogResult);
            }
        }

        [Fact]
        public void Edit_the_remark_of_a_serial_and_refuse_an_empty_serial()
        {
            o_Lib lib = 仓库();
            o_Goods phone = 商品("平板", "台");
            string sn = Unique("SN-R");
            序列号(sn, phone, lib);
            using (FrmD_rec_NowLib_serial frm = new FrmD_rec_NowLib_serial { str_序列号 = sn, str_备注 = "" })
            {
                frm.Show();
                Ui.Get<TextBox>(frm, "txt_备注").Text = "屏幕有划痕";
                frm.btn_Ok.PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // The saved remark is read back from the serial row.
            Assert.Equal("屏幕有划痕", biz_NowLib_serial.Query_osByCond("序列号='" + sn + "'").objs[0].备注);

            using (FrmD_rec_NowLib_serial frm = new FrmD_rec_NowLib_serial { str_序列号 = "", str_备注 = "" })
            {
                frm.Show();
                // An empty serial yields exactly one message and the dialog is not closed.
                Assert.Single(Ui.Run(frm.btn_Ok.PerformClick));
                Assert.Equal(DialogResult.None, frm.DialogResult);
            }
        }
    }
}
