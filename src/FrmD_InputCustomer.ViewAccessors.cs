/*
 * Casts an untyped object argument to a concrete WinForms, DevComponents or domain type, then
 * reads one member, writes one property, subscribes one handler or calls one method on it. Callers
 * can therefore drive the customer-input dialog's controls and the customer record entirely
 * through object-typed static calls. Every wrapper is marked NoInlining, which keeps each one a
 * separate call that the JIT does not merge into its caller. A wrong argument type raises
 * InvalidCastException at the cast, and a null first argument that gets dereferenced raises
 * NullReferenceException. No wrapper keeps state; order matters only through the control lifecycle
 * they expose, such as ending initialization and resuming layout after setup.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using System.ComponentModel;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using Frame;
using Parameters;

namespace Common
{
	public partial class FrmD_InputCustomer :FrmBaseDialog
{
		/// <summary>
		/// Writes the border type only; the sides it applies to are written separately through
		/// SetItemStyleBorderSide.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemStyleBorder(object target, eBorderType value)
		{
			((ItemStyle)target).Border = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemStyleBorderSide(object target, eBorderSide value)
		{
			((ItemStyle)target).BorderSide = value;
		}

		/// <summary>
		/// Sets the panel-to-tab link; SetTabItemAttachedControl sets the reverse link, so both are
		/// written when a tab page is built.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabControlPanelTabItem(object target, object value)
		{
			((TabControlPanel)target).TabItem = (TabItem)value;
		}

		/// <summary>
		/// Each call adds another subscription, so passing the same handler twice makes it run
		/// twice on every Leave.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddLeaveHandler(object target, object handler)
		{
			((Control)target).Leave += (EventHandler)handler;
		}

		/// <summary>
		/// Returned as object so it can be handed straight to the other object-typed setters, which
		/// cast it back and throw InvalidCastException if it is not the type they expect.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetVisualControlBackgroundStyle(object target)
		{
			return ((VisualControlBase)target).BackgroundStyle;
		}

		/// <summary>
		/// Casting a null value to string succeeds, so null passes through to CustomFormat
		/// unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDateTimeInputCustomFormat(object target, object value)
		{
			((DateTimeInput)target).CustomFormat = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetVisualControlFocusHighlight(object target, bool value)
		{
			((VisualControlBase)target).FocusHighlightEnabled = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDateTimeInputFormat(object target, eDateTimePickerFormat value)
		{
			((DateTimeInput)target).Format = value;
		}

		/// <summary>
		/// The calendar is returned as object and then passed to the calendar wrappers below, which
		/// cast it to their own calendar types.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDateTimeInputMonthCalendar(object target)
		{
			return ((DateTimeInput)target).MonthCalendar;
		}

		/// <summary>
		/// A null array passes the cast unchanged, but any other array type, such as a DayOfWeek
		/// array, raises InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAnnuallyMarkedDates(object target, object value)
		{
			((MonthCalendarItem)target).AnnuallyMarkedDates = (DateTime[])value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCalendarBackgroundStyle(object target)
		{
			return ((CalendarBase)target).BackgroundStyle;
		}

		/// <summary>
		/// The color travels by value, and the style object that is passed in is changed in place.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetElementStyleBackColor(object target, Color value)
		{
			((ElementStyle)target).BackColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCommandsBackgroundStyle(object target)
		{
			return ((MonthCalendarItem)target).CommandsBackgroundStyle;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDisplayMonth(object target, DateTime value)
		{
			((MonthCalendarItem)target).DisplayMonth = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMarkedDates(object target, object value)
		{
			((MonthCalendarItem)target).MarkedDates = (DateTime[])value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMonthlyMarkedDates(object target, object value)
		{
			((MonthCalendarItem)target).MonthlyMarkedDates = (DateTime[])value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetNavigationBackgroundStyle(object target)
		{
			return ((MonthCalendarItem)target).NavigationBackgroundStyle;
		}

		/// <summary>
		/// Unlike the three date-array setters, this one takes DayOfWeek values, for example Monday
		/// and Friday, not full dates.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetWeeklyMarkedDays(object target, object value)
		{
			((MonthCalendarItem)target).WeeklyMarkedDays = (DayOfWeek[])value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPopupItemControlStyle(object target, eDotNetBarStyle value)
		{
			((PopupItemControl)target).Style = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlVisible(object target, bool value)
		{
			((Control)target).Visible = value;
		}

		/// <summary>
		/// Pairs with SetTabControlPanelTabItem; the value must be a Control or the cast fails.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabItemAttachedControl(object target, object value)
		{
			((TabItem)target).AttachedControl = (Control)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabItemName(object target, object value)
		{
			((TabItem)target).Name = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabItemText(object target, object value)
		{
			((TabItem)target).Text = (string)value;
		}

		/// <summary>
		/// The MyComboBox setters store the flag or text as given; what each one changes is decided
		/// inside MyComboBox.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMyComboBoxAddSpace(object target, bool value)
		{
			((MyComboBox)target).Add_Space = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMyComboBoxAllowDown(object target, bool value)
		{
			((MyComboBox)target).allowDown = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMyComboBoxAllowEnter(object target, bool value)
		{
			((MyComboBox)target).allowEnter = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMyComboBoxAllowUp(object target, bool value)
		{
			((MyComboBox)target).allowUp = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMyComboBoxContentType(object target, EnumContentType value)
		{
			((MyComboBox)target).ContentType = value;
		}

		/// <summary>
		/// Used with SetDataSource and SetValueMember when a table is bound: this member supplies
		/// the text shown for each row.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDisplayMember(object target, object value)
		{
			((ListControl)target).DisplayMember = (string)value;
		}

		/// <summary>
		/// Under Normal the system draws the items; ItemHeight only shapes item drawing under the
		/// owner-draw modes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboBoxDrawMode(object target, DrawMode value)
		{
			((ComboBox)target).DrawMode = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboBoxDropDownStyle(object target, ComboBoxStyle value)
		{
			((ComboBox)target).DropDownStyle = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormattingEnabled(object target, bool value)
		{
			((ListControl)target).FormattingEnabled = value;
		}

		/// <summary>
		/// When true, the drop-down height is trimmed so that no item is shown partly cut off.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboBoxIntegralHeight(object target, bool value)
		{
			((ComboBox)target).IntegralHeight = value;
		}

		/// <summary>
		/// ComboBox rejects values below 1 with ArgumentOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboBoxItemHeight(object target, int value)
		{
			((ComboBox)target).ItemHeight = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMyComboBoxOption(object target, object value)
		{
			((MyComboBox)target).option = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboBoxExStyle(object target, eDotNetBarStyle value)
		{
			((ComboBoxEx)target).Style = value;
		}

		/// <summary>
		/// SelectedIndexChanged also fires when code sets SelectedIndex or DataSource, so a handler
		/// added before SetDataSource or SetSelectedIndex runs during setup.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddSelectedIndexChangedHandler(object target, object handler)
		{
			((ComboBox)target).SelectedIndexChanged += (EventHandler)handler;
		}

		/// <summary>
		/// Returned as object for AddRangeToItems, which casts it back to the item collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetComboBoxExItems(object target)
		{
			return ((ComboBoxEx)target).Items;
		}

		/// <summary>
		/// Appends the array in order; ComboBox refuses to change Items while a DataSource is set
		/// and raises ArgumentException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddRangeToItems(object target, object items)
		{
			((ComboBox.ObjectCollection)target).AddRange((object[])items);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboItemText(object target, object value)
		{
			((ComboItem)target).Text = (string)value;
		}

		/// <summary>
		/// Passes a MyComboBox to the btn_SmallDoc setter; any other control type fails the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSmallDocBoundComboBox(object target, object value)
		{
			((btn_SmallDoc)target).Set_绑定MyComboBox = (MyComboBox)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSmallDocClass(object target, Small_Class value)
		{
			((btn_SmallDoc)target).Set_资料分类 = value;
		}

		/// <summary>
		/// Pressing Enter in the form then clicks this button; the value must implement
		/// IButtonControl or the cast fails.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAcceptButton(object target, object value)
		{
			((Form)target).AcceptButton = (IButtonControl)value;
		}

		/// <summary>
		/// Records the scale the layout was designed at; with AutoScaleMode set, controls scale by
		/// the ratio of the current value to this one, so a layout designed at 6 by 13 and run at
		/// 12 by 26 doubles in size.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoScaleDimensions(object target, SizeF value)
		{
			((ContainerControl)target).AutoScaleDimensions = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoScaleMode(object target, AutoScaleMode value)
		{
			((ContainerControl)target).AutoScaleMode = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetClientSize(object target, Size value)
		{
			((Form)target).ClientSize = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormBorderStyle(object target, FormBorderStyle value)
		{
			((Form)target).FormBorderStyle = value;
		}

		/// <summary>
		/// When true, the form's key events fire before those of the focused control.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetKeyPreview(object target, bool value)
		{
			((Form)target).KeyPreview = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMaximizeBox(object target, bool value)
		{
			((Form)target).MaximizeBox = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlName(object target, object value)
		{
			((Control)target).Name = (string)value;
		}

		/// <summary>
		/// Load runs before the form is first displayed; the Shown handler added below runs once,
		/// after the first display.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddLoadHandler(object target, object handler)
		{
			((Form)target).Load += (EventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddShownHandler(object target, object handler)
		{
			((Form)target).Shown += (EventHandler)handler;
		}

		/// <summary>
		/// Passing true applies the layout changes queued since SuspendLayout, while false only
		/// lifts the suspension; each call must match an earlier SuspendLayout on the same control.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeControlLayout(object target, bool performLayout)
		{
			((Control)target).ResumeLayout(performLayout);
		}

		/// <summary>
		/// Forces a layout pass immediately instead of waiting for the next queued one.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PerformControlLayout(object target)
		{
			((Control)target).PerformLayout();
		}

		/// <summary>
		/// Closes a BeginInit batch, so properties the component deferred during initialization are
		/// applied at this point.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EndInitialize(object target)
		{
			((ISupportInitialize)target).EndInit();
		}

		/// <summary>
		/// Fully qualified because both the WinForms and the DevComponents TabControl are in scope;
		/// otherwise it behaves like ResumeControlLayout.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeTabControlLayout(object target, bool performLayout)
		{
			((DevComponents.DotNetBar.TabControl)target).ResumeLayout(performLayout);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeLayoutOfControl(object target, bool performLayout)
		{
			((Control)target).ResumeLayout(performLayout);
		}

		/// <summary>
		/// Casts both arguments to strings and returns the os_Right.HaveRight answer unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool HasRight(object rights, object module, object right)
		{
			return ((os_Right)rights).HaveRight((string)module, (string)right);
		}

		/// <summary>
		/// Compares character content, not references: two nulls are equal, and null never equals
		/// an empty string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringEquals(object left, object right)
		{
			return (string)left == (string)right;
		}

		/// <summary>
		/// A value of -1 clears the selection, any other index outside the items raises
		/// ArgumentOutOfRangeException, and a change fires SelectedIndexChanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSelectedIndex(object target, int value)
		{
			((ListControl)target).SelectedIndex = value;
		}

		/// <summary>
		/// With false, binding a data source adds no columns, so only columns defined beforehand
		/// are shown.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoGenerateColumns(object target, bool value)
		{
			((DataGridView)target).AutoGenerateColumns = value;
		}

		/// <summary>
		/// The customer getters each read one o_Customer member and return it without conversion;
		/// this flag comes back as an int, not a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetIsDefaultCustomer(object customer)
		{
			return ((o_Customer)customer).是否默认顾客;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlEnabled(object target, bool value)
		{
			((Control)target).Enabled = value;
		}

		/// <summary>
		/// string.Concat treats null as empty, so ConcatTwo(null, "x") returns "x".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatTwo(object first, object second)
		{
			return string.Concat((string)first, (string)second);
		}

		/// <summary>
		/// Used with EnumeratorMoveNext and GetEnumeratorCurrent: call MoveNext first, and read
		/// Current only while MoveNext has just returned true.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControlsEnumerator(object controls)
		{
			return ((ArrangedElementCollection)controls).GetEnumerator();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEnumeratorCurrent(object enumerator)
		{
			return ((IEnumerator)enumerator).Current;
		}

		/// <summary>
		/// Gives the simple member name, without namespace or declaring type.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetMemberName(object member)
		{
			return ((MemberInfo)member).Name;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboBoxExFocusHighlight(object target, bool value)
		{
			((ComboBoxEx)target).FocusHighlightEnabled = value;
		}

		/// <summary>
		/// Returns false once the collection is exhausted; after that, Current must not be read.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool EnumeratorMoveNext(object enumerator)
		{
			return ((IEnumerator)enumerator).MoveNext();
		}

		/// <summary>
		/// Casts the condition to string and returns the query result as object, leaving callers to
		/// cast it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SelectReceiptAccounts(object db, object condition, bool flag)
		{
			return ((db_Finance_ZiChan)db).SelectByCond_销售收款对话框((string)condition, flag);
		}

		/// <summary>
		/// With GetTableAt, GetTableAt(GetTables(ds), 0) yields the first table; an index at or
		/// beyond Count throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTables(object dataSet)
		{
			return ((DataSet)dataSet).Tables;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTableAt(object tables, int index)
		{
			return ((DataTableCollection)tables)[index];
		}

		/// <summary>
		/// Once a source is bound, AddRangeToItems can no longer edit Items; null unbinds it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDataSource(object target, object value)
		{
			((ComboBox)target).DataSource = value;
		}

		/// <summary>
		/// SelectedValue reads and writes through this member, so set it before calling
		/// SetSelectedValue.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetValueMember(object target, object value)
		{
			((ListControl)target).ValueMember = (string)value;
		}

		/// <summary>
		/// Strips leading and trailing whitespace, so "  A1 " becomes "A1"; a null argument raises
		/// NullReferenceException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object TrimString(object text)
		{
			return ((string)text).Trim();
		}

		/// <summary>
		/// Null parts count as empty, so ("a", null, "c") gives "ac".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatThree(object first, object second, object third)
		{
			return string.Concat((string)first, (string)second, (string)third);
		}

		/// <summary>
		/// Writes the flag back onto the same o_Customer instance that the getters read from.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIsDefaultCustomer(object customer, int value)
		{
			((o_Customer)customer).是否默认顾客 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetIsFormalMember(object customer)
		{
			return ((o_Customer)customer).是否正式会员;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetCustomerId(object customer)
		{
			return ((o_Customer)customer).顾客ID;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCustomerName(object customer)
		{
			return ((o_Customer)customer).顾客名称;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPinyinCode(object customer)
		{
			return ((o_Customer)customer).拼音码;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBarcode(object customer)
		{
			return ((o_Customer)customer).条码;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetIdNumber(object customer)
		{
			return ((o_Customer)customer).证件号码;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetCustomerTypeId(object customer)
		{
			return ((o_Customer)customer).顾客类型ID;
		}

		/// <summary>
		/// ListControl raises InvalidOperationException here if ValueMember is still empty; set it
		/// first through SetValueMember.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSelectedValue(object target, object value)
		{
			((ListControl)target).SelectedValue = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRegion(object customer)
		{
			return ((o_Customer)customer).所属区域;
		}

		/// <summary>
		/// DateTime is a value type, so the caller gets its own value and changing it does not
		/// alter the customer.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime GetBirthday(object customer)
		{
			return ((o_Customer)customer).生日;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime GetOpenDate(object customer)
		{
			return ((o_Customer)customer).开户日期;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPhone(object customer)
		{
			return ((o_Customer)customer).联系电话;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAddress(object customer)
		{
			return ((o_Customer)customer).顾客地址;
		}

		/// <summary>
		/// The decimal amounts are returned exactly as stored, with no rounding or sign check.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal GetPoints(object customer)
		{
			return ((o_Customer)customer).积分;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal GetOpeningReceivable(object customer)
		{
			return ((o_Customer)customer).期初应收额;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal GetOpeningAdvance(object customer)
		{
			return ((o_Customer)customer).期初预收额;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal GetDebtLimit(object customer)
		{
			return ((o_Customer)customer).欠款限额;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal GetTotalPoints(object customer)
		{
			return ((o_Customer)customer).累计积分;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal GetTotalSpent(object customer)
		{
			return ((o_Customer)customer).累计消费金额;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal GetReceivable(object customer)
		{
			return ((o_Customer)customer).应收额;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal GetAdvance(object customer)
		{
			return ((o_Customer)customer).预收款;
		}

		/// <summary>
		/// Like the other flag readers, this one returns the stored int as it is, not as a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetAllowDebt(object customer)
		{
			return ((o_Customer)customer).是否允许欠款;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetDisabled(object customer)
		{
			return ((o_Customer)customer).已停用;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRemark(object customer)
		{
			return ((o_Customer)customer).顾客备注;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSelectedPrice(object customer)
		{
			return ((o_Customer)customer).选定价格;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEmail(object customer)
		{
			return ((o_Customer)customer).Email;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetQQ(object customer)
		{
			return ((o_Customer)customer).QQ;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFax(object customer)
		{
			return ((o_Customer)customer).传真号;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetContact2(object customer)
		{
			return ((o_Customer)customer).联系方式2;
		}

		/// <summary>
		/// Last of the customer readers; like the others, it does no range check on the id it
		/// returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetDefaultSalesmanId(object customer)
		{
			return ((o_Customer)customer).默认业务员ID;
		}
	}
}
