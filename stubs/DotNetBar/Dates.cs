// Stands in for DevComponents DotNetBar's date editors (DateTimeInput, MonthCalendarAdv), which no registry serves.
// DateTimeInput hosts a WinForms DateTimePicker and MonthCalendarAdv is a WinForms MonthCalendar, so dates are
// picked and the events raised as usual. Style members are plain properties.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.DotNetBar
{
    /// <summary>Base of the input controls.</summary>
    public class VisualControlBase : Control
    {
        public VisualControlBase() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        public bool FocusHighlightEnabled { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }
}

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { Long = 1, Short = 2, Time = 4, Custom = 8 }

    /// <summary>Settings of an input control's drop-down button.</summary>
    public class InputButtonSettings
    {
        public bool Visible { get; set; }
        public eShortcut Shortcut { get; set; }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    using DevComponents.Editors;

    public class CalendarBase
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>Settings of the calendar a DateTimeInput drops down.</summary>
    public class MonthCalendarItem : CalendarBase
    {
        public DateTime DisplayMonth { get; set; }
        public bool TodayButtonVisible { get; set; }
        public DateTime[] AnnuallyMarkedDates { get; set; }
        public DateTime[] MarkedDates { get; set; }
        public DateTime[] MonthlyMarkedDates { get; set; }
        public DayOfWeek[] WeeklyMarkedDays { get; set; }
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>A date/time editor with a drop-down calendar (a hosted DateTimePicker).</summary>
    public class DateTimeInput : VisualControlBase, ISupportInitialize
    {
        readonly DateTimePicker _picker = new DateTimePicker { Dock = DockStyle.Fill, Format = DateTimePickerFormat.Short, ShowCheckBox = true };

        public DateTimeInput()
        {
            Controls.Add(_picker);
            _picker.ValueChanged += (s, e) => ValueChanged?.Invoke(this, e);
        }

        public event EventHandler ValueChanged;
        public DateTime Value { get => _picker.Value; set => _picker.Value = value; }
        public eDateTimePickerFormat Format { get => (eDateTimePickerFormat)_picker.Format; set => _picker.Format = (DateTimePickerFormat)value; }
        public string CustomFormat { get => _picker.CustomFormat; set => _picker.CustomFormat = value; }
        public eDotNetBarStyle Style { get; set; }
        /// <summary>The date may be left empty (the picker's check box clears it).</summary>
        public bool AllowEmptyState { get => _picker.ShowCheckBox; set => _picker.ShowCheckBox = value; }

        /// <summary>The date as shown, "" when empty; text that is no date in the picker's range empties it.</summary>
        public override string Text
        {
            get => _picker.ShowCheckBox && !_picker.Checked ? "" : _picker.Text;
            set
            {
                bool ok = DateTime.TryParse(value, out DateTime d) && d >= _picker.MinDate && d <= _picker.MaxDate;
                if (ok) _picker.Value = d;
                _picker.Checked = ok;
            }
        }
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public MonthCalendarItem MonthCalendar { get; } = new MonthCalendarItem();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public enum eDayPaintParts { None = 0, Background = 1, Text = 2, All = 3 }

    /// <summary>One day cell of a MonthCalendarAdv, the sender of PaintLabel.</summary>
    public class DayLabel
    {
        public DateTime Date { get; set; }
        public bool TrackMouse { get; set; } = true;
    }

    public class DayPaintEventArgs : EventArgs
    {
        public eDayPaintParts RenderParts { get; set; } = eDayPaintParts.All;
        public void PaintBackground() { }
        public void PaintText(Color color) { }
    }

    public delegate void DayPaintEventHandler(object sender, DayPaintEventArgs e);

    /// <summary>A month calendar (the WinForms MonthCalendar); marked dates are shown bold.</summary>
    public class MonthCalendarAdv : MonthCalendar
    {
        /// <summary>Declared for the callers; the WinForms calendar draws its own day cells, so it is not raised.</summary>
        public event DayPaintEventHandler PaintLabel;
        public DateTime DisplayMonth { get; set; }
        public bool MultiSelect { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public DateTime[] MarkedDates { get => BoldedDates; set => BoldedDates = value; }
        public DateTime[] AnnuallyMarkedDates { get => AnnuallyBoldedDates; set => AnnuallyBoldedDates = value; }
        public DateTime[] MonthlyMarkedDates { get => MonthlyBoldedDates; set => MonthlyBoldedDates = value; }
        public DayOfWeek[] WeeklyMarkedDays { get; set; }
        /// <summary>A date the calendar can't show (a caller's unset DateTime) leaves the selection as it is.</summary>
        public new DateTime SelectionStart { get => base.SelectionStart; set { if (value >= MinDate && value <= MaxDate) base.SelectionStart = value; } }
        public new DateTime SelectionEnd { get => base.SelectionEnd; set { if (value >= MinDate && value <= MaxDate) base.SelectionEnd = value; } }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
    }
}
