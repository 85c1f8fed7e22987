/*
 * A date-range picker dialog built on a six-month, multi-select calendar. The caller sets _dtFrom
 * and _dtTo before showing it. The calendar is seeded from them on Load, and the same fields are
 * overwritten with the selection when OK is given. Days after today are painted grey and don't
 * track the mouse. Choosing dates confirms the dialog at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;

namespace Common
{
    /// <summary>
    /// 功能【选择多个日期的窗口】
    /// </summary>
    public class FrmD_ChooseDays : FrmBaseDialog
    {
        private IContainer components;
        public MonthCalendarAdv monthCalendarAdv_日期;
        private LabelX labelX1;
        public DateTime _dtFrom;
        public DateTime _dtTo;
        public FrmD_ChooseDays()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.monthCalendarAdv_日期 = new MonthCalendarAdv();
            this.labelX1 = new LabelX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.labelX1);
            this.panel_Bottom.Location = new Point(0, 269);
            this.panel_Bottom.Size = new Size(534, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.labelX1, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new Point(293, 0);
            this.panel_BottomBtn.Visible = false;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new Size(534, 40);
            this.lb_Caption.Text = "Caption";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new Point(437, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new Size(534, 40);
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.monthCalendarAdv_日期);
            this.panel_Main.Size = new Size(534, 313);
            this.panel_Main.Style.Alignment = StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.monthCalendarAdv_日期, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // monthCalendarAdv_日期
            // 
            this.monthCalendarAdv_日期.AnnuallyMarkedDates = new DateTime[0];
            this.monthCalendarAdv_日期.BackgroundStyle.BackColor = SystemColors.Window;
            this.monthCalendarAdv_日期.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
            this.monthCalendarAdv_日期.BackgroundStyle.BorderBottomWidth = 1;
            this.monthCalendarAdv_日期.BackgroundStyle.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.monthCalendarAdv_日期.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
            this.monthCalendarAdv_日期.BackgroundStyle.BorderLeftWidth = 1;
            this.monthCalendarAdv_日期.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
            this.monthCalendarAdv_日期.BackgroundStyle.BorderRightWidth = 1;
            this.monthCalendarAdv_日期.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.monthCalendarAdv_日期.BackgroundStyle.BorderTopWidth = 1;
            this.monthCalendarAdv_日期.BackgroundStyle.Class = "";
            this.monthCalendarAdv_日期.CalendarDimensions = new Size(3, 2);
            this.monthCalendarAdv_日期.CommandsBackgroundStyle.Class = "";
            this.monthCalendarAdv_日期.ContainerControlProcessDialogKey = true;
            this.monthCalendarAdv_日期.DisplayMonth = new DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.monthCalendarAdv_日期.Dock = DockStyle.Fill;
            this.monthCalendarAdv_日期.Font = new Font("宋体", 9F);
            this.monthCalendarAdv_日期.Location = new Point(0, 0);
            this.monthCalendarAdv_日期.MarkedDates = new DateTime[0];
            this.monthCalendarAdv_日期.MaxSelectionCount = 365;
            this.monthCalendarAdv_日期.MonthlyMarkedDates = new DateTime[0];
            this.monthCalendarAdv_日期.MultiSelect = true;
            this.monthCalendarAdv_日期.Name = "monthCalendarAdv_日期";
            this.monthCalendarAdv_日期.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.monthCalendarAdv_日期.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.monthCalendarAdv_日期.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.monthCalendarAdv_日期.NavigationBackgroundStyle.Class = "";
            this.monthCalendarAdv_日期.Size = new Size(534, 313);
            this.monthCalendarAdv_日期.TabIndex = 6;
            this.monthCalendarAdv_日期.Text = "CalendarText";
            this.monthCalendarAdv_日期.WeeklyMarkedDays = new DayOfWeek[0];
            this.monthCalendarAdv_日期.PaintLabel += new DayPaintEventHandler(this.monthCalendarAdv_日期_PaintLabel);
            this.monthCalendarAdv_日期.DateSelected += new DateRangeEventHandler(this.monthCalendarAdv_日期_DateSelected);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new Point(12, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(242, 23);
            this.labelX1.TabIndex = 6;
            this.labelX1.Text = "LabelText";
            // 
            // FrmD_ChooseDays
            // 
            this.ClientSize = new Size(534, 353);
            this.Name = "FrmD_ChooseDays";
            this.Text = "Caption";
            this.Load += new EventHandler(this.FrmD_ChooseDays_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #region 【成员函数】
        private void FrmD_ChooseDays_Load(object sender, EventArgs e)
        {
            // The calendar shows 3 by 2 months, so starting five months back puts the current
            // month in the last panel.
            monthCalendarAdv_日期.DisplayMonth = DateTime.Now.AddMonths(-5);
            monthCalendarAdv_日期.SelectionStart = _dtFrom;
            monthCalendarAdv_日期.SelectionEnd = _dtTo;
        }
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The designer sets btn_Ok to DialogResult.None, so the dialog closes only here, after
            // the fields are copied.
            _dtFrom = monthCalendarAdv_日期.SelectionStart;
            _dtTo = monthCalendarAdv_日期.SelectionEnd;
            this.DialogResult = DialogResult.OK;
        }
        private void monthCalendarAdv_日期_PaintLabel(
            object sender, DayPaintEventArgs e)
        {
            DayLabel l = sender as DayLabel;
            // Labels with no date (empty cells) are skipped.
            if (l == null || l.Date == default(DateTime))
                return;

            if (l.Date > DateTime.Today)
            {
                l.TrackMouse = false;
                e.PaintBackground();
                e.PaintText(Color.Silver);
                // The label is already painted by hand, so the default rendering is turned off.
                e.RenderParts = eDayPaintParts.None;
            }
        }

        private void monthCalendarAdv_日期_DateSelected(object sender, DateRangeEventArgs e)
        {
            // Any selection confirms immediately.
            btn_Ok.PerformClick();
        }
        #endregion
    }
}
