using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Common.Tests
{
    public class DateIntervalTests
    {
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void A_preset_from_the_menu_sets_the_interval_the_caller_reads()
        {
            using (DateInterval di = new DateInterval())
            {
                di._CurrentDate = new DateTime(2024, 3, 15);
                Assert.Equal(new DateTime(2024, 3, 15), di._BeginDate);
                Assert.Equal(new DateTime(2024, 3, 15, 23, 59, 59), di._EndDate);

                ContextMenuStrip menu = Field<ContextMenuStrip>(di, "Menu_Main");
                MethodInfo click = typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance);
                foreach (ToolStripItem item in menu.Items)
                    if (item.Text == "上月") click.Invoke(menu, new object[] { new ToolStripItemClickedEventArgs(item) });

                Assert.Equal(new DateTime(2024, 2, 1), di._BeginDate);
                Assert.Equal(new DateTime(2024, 2, 29, 23, 59, 59), di._EndDate);
                Assert.Equal("2024-02-01", di._strBeginDate);
            }
        }

        [Fact]
        public void Picking_a_range_on_the_calendar_closes_FrmD_ChooseDays_with_that_range()
        {
            using (FrmD_ChooseDays frm = new FrmD_ChooseDays())
            {
                frm._dtFrom = frm._dtTo = DateTime.Today;
                frm.Show();
                MonthCalendar calendar = Field<MonthCalendar>(frm, "monthCalendarAdv_日期");
                DateTime from = DateTime.Today.AddDays(-10), to = DateTime.Today.AddDays(-3);
                calendar.SelectionStart = from;
                calendar.SelectionEnd = to;
                // the user's pick: the calendar raises DateSelected
                typeof(MonthCalendar).GetMethod("OnDateSelected", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(calendar, new object[] { new DateRangeEventArgs(from, to) });

                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal(from, frm._dtFrom);
                Assert.Equal(to, frm._dtTo);
            }
        }
    }
}
