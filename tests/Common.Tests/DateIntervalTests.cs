/*
 * Tests the DateInterval control and the pickers it works with. Setting _CurrentDate yields a
 * one-day interval, and a preset from its Menu_Main context menu or a range chosen in the
 * FrmD_ChooseDays calendar replaces it. The click events are raised by invoking the non-public
 * OnItemClicked and OnDateSelected through reflection. The last test inserts a paid ticket and
 * picks it in FrmD_ChoosePiaoOut.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Common.Tests
{
    public class DateIntervalTests
    {
        [Fact]
        public void A_preset_from_the_menu_sets_the_interval_the_caller_reads()
        {
            using (DateInterval di = new DateInterval())
            {
                di._CurrentDate = new DateTime(2024, 3, 15);
                // A single day runs from midnight to one second before the next day.
                Assert.Equal(new DateTime(2024, 3, 15), di._BeginDate);
                Assert.Equal(new DateTime(2024, 3, 15, 23, 59, 59), di._EndDate);

                ContextMenuStrip menu = Ui.Get<ContextMenuStrip>(di, "Menu_Main");
                // Invoking the protected OnItemClicked raises the menu's ItemClicked for the
                // chosen item without the menu being shown.
                MethodInfo click = typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance);
                foreach (ToolStripItem item in menu.Items)
                    if (item.Text == "上月") click.Invoke(menu, new object[] { new ToolStripItemClickedEventArgs(item) });

                // "上月" seen from 15 March 2024 covers all of February; 2024 is a leap year, so the
                // month ends on the 29th at 23:59:59.
                Assert.Equal(new DateTime(2024, 2, 1), di._BeginDate);
                Assert.Equal(new DateTime(2024, 2, 29, 23, 59, 59), di._EndDate);
                // The string form carries the date only, as yyyy-MM-dd.
                Assert.Equal("2024-02-01", di._strBeginDate);
            }
        }

        [Fact]
        public void Picking_a_range_in_FrmD_ChooseDays_from_the_dots_button_sets_the_interval()
        {
            using (Form host = new Form())
            using (DateInterval di = new DateInterval())
            {
                // The control sits on a shown host form before its button opens the dialog.
                host.Controls.Add(di);
                host.Show();
                // A week-long span in the past, relative to today.
                DateTime from = DateTime.Today.AddDays(-10), to = DateTime.Today.AddDays(-3);
                Ui.Run(() => Ui.Get<Button>(di, "btn_日期区间").PerformClick(), dlg =>
                {
                    MonthCalendar calendar = Ui.Get<MonthCalendar>(dlg, "monthCalendarAdv_日期");
                    calendar.SelectionStart = from;
                    calendar.SelectionEnd = to;
                    // the user's pick: the calendar raises DateSelected
                    typeof(MonthCalendar).GetMethod("OnDateSelected", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(calendar, new object[] { new DateRangeEventArgs(from, to) });
                });

                // Picked dates are taken as they are: both ends stay at midnight, unlike the
                // 23:59:59 end that _CurrentDate gives.
                Assert.Equal(from, di._BeginDate);
                Assert.Equal(to, di._EndDate);
            }
        }

        [Fact]
        public void A_ticket_paid_today_is_listed_and_picked_in_the_paid_mode()
        {
            // A unique number keeps this ticket apart from rows left by earlier runs.
            string 票号 = TestData.Unique("P");
            Frame.Database.base_db.dbFunction.ExecuteSQL("insert into piao_out (票号, 票类型, 票状态, piao_date) values (@p0, '零售票', '已收款', @p1)", 票号, DateTime.Now);
            // The dialog filters on _strPiaoState, so the ticket is inserted with the same state
            // and today's date for the query to find it.
            using (FrmD_ChoosePiaoOut frm = new FrmD_ChoosePiaoOut(true) { _strPiaoState = "已收款" })
            {
                DialogResult result = DialogResult.None;
                Ui.Run(() => result = frm.ShowDialog(), dlg =>
                {
                    Ui.Get<Control>(frm, "txt_票号").Text = 票号;
                    Ui.Get<Button>(frm, "btn_查询").PerformClick();
                    frm.btn_Ok.PerformClick();
                    // If OK did not close the dialog, Close ends ShowDialog so the test can report
                    // the wrong result.
                    if (frm.DialogResult != DialogResult.OK)
                        frm.Close();
                });

                Assert.Equal(DialogResult.OK, result);
                // _strPiaoID must hold the picked row's 销售票ID; reading the number back under that
                // ID proves the right ticket was chosen.
                Assert.Equal(票号, Frame.Database.base_db.dbFunction.GetStringValue("select 票号 from piao_out where 销售票ID=@p0", frm._strPiaoID));
            }
        }
    }
}
