/*
 * A two-picker date range control: the user sets the start and end dates directly, picks a preset
 * from a context menu, or opens a custom range dialog. Preset ranges are worked out from
 * CurrentDate, which Load resets to the current time, so a caller can shift every preset by
 * setting _CurrentDate. Each change to either picker goes through Date_ValueChanged and raises
 * ValueChanged. SetHorizontal repositions the five child controls into one row or two rows and
 * locks the control to the resulting size.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 日期选择控件
    /// </summary>
    public partial class DateInterval : UserControl
    {
        /// <summary>
        /// These fields record the range after a menu pick or a property set, but the public
        /// getters read the pickers instead, so typing into a picker does not update these fields.
        /// </summary>
        private System.DateTime BeginDate = System.DateTime.Now;
        private System.DateTime EndDate = System.DateTime.Now;
        /// <summary>
        /// Anchor for all preset menu ranges and for SetCurrentDate; the pickers themselves may
        /// hold other dates.
        /// </summary>
        private System.DateTime CurrentDate = System.DateTime.Now;
        private bool IsHorizontal = true;
        /// <summary>
        /// Pixel gap between neighbouring child controls, used in both layouts of SetHorizontal.
        /// </summary>
        private int iEdge = 5;

        /// <summary>
        /// 返回值：开始日期
        /// </summary>
        [Description("返回值：开始日期")]
        public DateTime _BeginDate { get { return dtp_From.Value; } set { this.dtp_From.Value = BeginDate = value; } }

        /// <summary>
        /// 返回值：结束日期
        /// </summary>
        [Description("返回值：结束日期")]
        public DateTime _EndDate { get { return dtp_To.Value; } set { this.dtp_To.Value = EndDate = value; } }

        /// <summary>
        /// 可传入参数：当前日期
        /// </summary>
        [Description("可传入参数：当前日期")]
        public DateTime _CurrentDate { get { return CurrentDate; } set { SetCurrentDate(value); } }

        /// <summary>
        /// 可传入参数：是否为横向排列
        /// </summary>
        [Description("可传入参数：是否为横向排列")]
        public bool _IsHorizontal { get { return IsHorizontal; } set { SetHorizontal(value); } }

        /// <summary>
        /// Carries no arguments, so handlers read _BeginDate and _EndDate to get the new range.
        /// </summary>
        public delegate void ValueChangeHanlder();
        public event ValueChangeHanlder ValueChanged;

        private void FireValueChanged()
        {
            // With no subscribers the event is null, and calling it would throw.
            if (ValueChanged != null)
                this.ValueChanged();
        }

        /// <summary>
        /// Only the date part is returned, so times such as 23:59:59 set by the presets are
        /// dropped.
        /// </summary>
        public string _strBeginDate
        {
            get
            {
                DateTime date = dtp_From.Value;
                return date.ToString("yyyy-MM-dd");
            }
        }

        public string _strEndDate
        {
            get
            {
                DateTime date = dtp_To.Value;
                return date.ToString("yyyy-MM-dd");
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public DateInterval()
        {
            InitializeComponent();

            CurrentDate = BeginDate = EndDate = System.DateTime.Now;
            dtp_From.Value = dtp_To.Value = System.DateTime.Now;
        }

        /// <summary>
        /// 控件数据初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DateInterval_Load(object sender, EventArgs e)
        {
            // In the designer the stored date is left alone; at run time Load sets CurrentDate to
            // now, but the pickers keep whatever an earlier _CurrentDate set gave them.
            if (this.DesignMode == true)
            {
                return;
            }
            else
            {
                CurrentDate = System.DateTime.Now;
            }
        }

        /// <summary>
        /// 设置当前日期
        /// </summary>
        /// <param name="SetValue">日期值</param>
        private void SetCurrentDate(DateTime SetValue)
        {
            CurrentDate = SetValue;
            // Formatting to a date and appending a time gives the bounds of the whole day: a value
            // at 14:20 gives From 00:00:00 and To 23:59:59 on that day.
            dtp_From.Value = Convert.ToDateTime(CurrentDate.ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_To.Value = Convert.ToDateTime(CurrentDate.ToString("yyyy-MM-dd") + " 23:59:59");
        }

        /// <summary>
        /// 设置横向竖向排列
        /// </summary>
        /// <param name="SetValue">True表示横向，False表示竖向</param>
        private void SetHorizontal(bool SetValue)
        {
            IsHorizontal = SetValue;

            this.MinimumSize = this.MaximumSize = new System.Drawing.Size(0, 0);

            // Anchors are cleared first so that resizing the control does not move the children
            // while they are being placed.
            dtp_From.Anchor = lb_至.Anchor = dtp_To.Anchor = btn_Menu.Anchor = btn_日期区间.Anchor = AnchorStyles.None;

            if (IsHorizontal == true)
            {
                // With the designer sizes this gives 120+120+20+20+20+4*5 = 320 wide and 23 high,
                // the same as the designer's fixed size.
                this.Width = dtp_From.Width + dtp_To.Width + lb_至.Width + btn_日期区间.Width + btn_Menu.Width + 4 * iEdge;
                this.Height = dtp_From.Height;

                dtp_From.Top = lb_至.Top = dtp_To.Top = btn_Menu.Top = btn_日期区间.Top = 0;

                dtp_From.Left = 0;
                lb_至.Left = dtp_From.Width + iEdge;
                dtp_To.Left = lb_至.Left + lb_至.Width + iEdge;
                btn_Menu.Left = dtp_To.Left + dtp_To.Width + iEdge;
                btn_日期区间.Left = btn_Menu.Left + btn_Menu.Width + iEdge;

                lb_至.Anchor = AnchorStyles.Left;
                dtp_To.Anchor = dtp_From.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                btn_Menu.Anchor = btn_日期区间.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            }
            else
            {
                // Two rows: 20+120+20+2*5 = 170 wide and 46 high; the From picker and the range
                // button sit on row 0, and the label, the To picker and the menu button sit on row
                // 1.
                this.Width = lb_至.Width + dtp_From.Width + btn_Menu.Width + 2 * iEdge;
                this.Height = dtp_From.Height * 2;

                dtp_From.Top = btn_日期区间.Top = 0;
                lb_至.Left = 0;
                dtp_From.Left = dtp_To.Left = lb_至.Width + iEdge;
                lb_至.Top = dtp_To.Top = btn_Menu.Top = dtp_From.Top + dtp_From.Height;
                btn_Menu.Left = btn_日期区间.Left = dtp_From.Left + dtp_From.Width + iEdge;

                lb_至.Anchor = AnchorStyles.Left;
                dtp_To.Anchor = dtp_From.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                btn_Menu.Anchor = btn_日期区间.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            }

            this.MinimumSize = this.MaximumSize = new System.Drawing.Size(this.Width, this.Height);
        }

        /// <summary>
        /// 日期选择菜单显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Menu_Click(object sender, EventArgs e)
        {
            // Opens the menu just below the button's bottom-left corner.
            Menu_Main.Show(this.btn_Menu, new System.Drawing.Point(0, this.btn_Menu.Height));
        }

        /// <summary>
        /// 日期菜单项单击事项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_Main_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            // This local hides the field of the same name: it is the first day of CurrentDate's
            // month, and 本月 and 上月 use it.
            DateTime BeginDate = Convert.ToDateTime(CurrentDate.ToString("yyyy-MM") + "-01");
            string type = e.ClickedItem.Text;
            // Matching is on the item's Text, so changing a menu caption in the designer stops
            // that item from working; unmatched items leave the pickers as they are.
            switch (type)
            {
                case "今天":
                    this.dtp_From.Value = Convert.ToDateTime(CurrentDate.ToString("yyyy-MM-dd") + " 00:00:00");
                    // Some presets end at the real current time rather than at CurrentDate, so the
                    // range can go past CurrentDate's day.
                    this.dtp_To.Value = System.DateTime.Now;
                    break;
                case "昨天":
                    this.dtp_From.Value = Convert.ToDateTime(CurrentDate.AddDays(-1).ToString("yyyy-MM-dd") + " 00:00:00");
                    this.dtp_To.Value = Convert.ToDateTime(CurrentDate.AddDays(-1).ToString("yyyy-MM-dd") + " 23:59:59");
                    break;
                case "前天":
                    this.dtp_From.Value = Convert.ToDateTime(CurrentDate.AddDays(-2).ToString("yyyy-MM-dd") + " 00:00:00");
                    this.dtp_To.Value = Convert.ToDateTime(CurrentDate.AddDays(-2).ToString("yyyy-MM-dd") + " 23:59:59");
                    break;
                case "最近一周":
                    // Going back six days makes the window seven calendar days, today included.
                    this.dtp_From.Value = Convert.ToDateTime(CurrentDate.AddDays(-6).ToString("yyyy-MM-dd") + " 00:00:00");
                    this.dtp_To.Value = System.DateTime.Now;
                    break;
                case "最近一月":
                    this.dtp_From.Value = Convert.ToDateTime(CurrentDate.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
                    this.dtp_To.Value = System.DateTime.Now;
                    break;
                case "本月":
                    this.dtp_From.Value = BeginDate;
                    this.dtp_To.Value = System.DateTime.Now;
                    break;
                case "上月":
                    this.dtp_From.Value = Convert.ToDateTime(CurrentDate.AddMonths(-1).ToString("yyyy-MM") + "-01");
                    // The day before the first of this month is the last day of last month: with
                    // CurrentDate in March, the range runs from the first of February to the last
                    // day of February at 23:59:59.
                    this.dtp_To.Value = Convert.ToDateTime(BeginDate.AddDays(-1).ToString("yyyy-MM-dd") + " 23:59:59");
                    break;
                default:
                    break;
            }

            // The this. prefix reaches the fields, not the local at 422.
            this.BeginDate = dtp_From.Value;
            this.EndDate = dtp_To.Value;
        }

        private void DateInterval_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 日期区间选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_日期区间_Click(object sender, EventArgs e)
        {
            FrmD_ChooseDays frm = new FrmD_ChooseDays();

            // Current dates are passed to the dialog only when the start is no earlier than
            // 23:59:59 on the first day of the month five months back and the end is not in the
            // future; otherwise the dialog keeps its own defaults.
            if (this.dtp_From.Value >= DateTime.Parse(System.DateTime.Now.AddMonths(-5).ToString("yyyy-MM") + "-01 23:59:59")
                && this.dtp_To.Value <= System.DateTime.Now)
            {
                frm._dtFrom = this.dtp_From.Value;
                frm._dtTo = this.dtp_To.Value;
            }

            // Any result other than Cancel copies the dialog's dates into the pickers, and each
            // assignment can raise ValueChanged.
            DialogResult result = frm.ShowDialog();
            frm.Dispose();
            if (result == DialogResult.Cancel)
                return;

            this.dtp_From.Value = frm._dtFrom;
            this.dtp_To.Value = frm._dtTo;
        }

        /// <summary>
        /// 时间改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Date_ValueChanged(object sender, EventArgs e)
        {
            // Both pickers share this handler, so a single preset that sets both dates can raise
            // ValueChanged twice.
            FireValueChanged();
        }
    }
}
