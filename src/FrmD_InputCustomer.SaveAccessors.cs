/*
 * Static pass-through helpers for the customer input dialog: each one reads a property, assigns a
 * property, or forwards to a single WinForms, string or business-layer call. The object-typed
 * arguments are cast explicitly to their concrete types, except in IntFromObject, which forwards
 * its value unchanged. A wrong runtime type therefore raises InvalidCastException inside the
 * helper, and a null cast to string stays null. The helpers keep no state, so any required order
 * of calls comes from the callers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Common;

using Frame;
using Parameters;


namespace Common
{
	/// <summary>
    /// 窗体：FrmD_InputCustomer  
	/// </summary>
	public partial class FrmD_InputCustomer : Frame.FrmBaseDialog
    {
        /// <summary>
        /// A null customer throws NullReferenceException here, as it does in the other getters and
        /// setters that dereference the cast object.
        /// </summary>
        internal static int GetCustomerAssetCategoryId(object customer)
        {
            return ((o_Customer)customer).默认资产分类ID;
        }

        internal static object GetCustomerContact(object customer)
        {
            return ((o_Customer)customer).联系人;
        }

        /// <summary>
        /// Uses string.Contains, which is ordinal and case-sensitive. An empty part gives true, a
        /// null part throws ArgumentNullException, and a null text throws NullReferenceException.
        /// </summary>
        internal static bool StringContains(object text, object part)
        {
            return ((string)text).Contains((string)part);
        }

        internal static DateTime GetNow()
        {
            // Local wall-clock time, not UTC.
            return DateTime.Now;
        }

        /// <summary>
        /// SelectedValue is null when nothing is selected.
        /// </summary>
        internal static object GetSelectedValue(object listControl)
        {
            return ((ListControl)listControl).SelectedValue;
        }

        /// <summary>
        /// The id must already be a string; a boxed int such as 5 fails the cast with
        /// InvalidCastException instead of being converted to "5".
        /// </summary>
        internal static object QueryCustomerTypeById(object id)
        {
            return biz_CustomerType.Query_oByID((string)id);
        }

        internal static decimal GetCustomerTypeDiscount(object customerType)
        {
            return ((o_CustomerType)customerType).折扣;
        }

        /// <summary>
        /// Decimal multiplication keeps the combined scale, so 100m * 0.85m gives 85.00m. A result
        /// beyond the decimal range throws OverflowException.
        /// </summary>
        internal static decimal MultiplyDecimal(decimal left, decimal right)
        {
            return left * right;
        }

        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        internal static DialogResult ShowMessageWithIcon(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Returns the button the user clicked, for example DialogResult.Yes or DialogResult.No
            // for MessageBoxButtons.YesNo.
            return MessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        internal static bool FocusControl(object control)
        {
            // Focus returns false when the control cannot take focus, for example when it is
            // hidden or disabled.
            return ((Control)control).Focus();
        }

        internal static object QueryCustomersByCondition(object condition)
        {
            return biz_Customer.Query_osByCond((string)condition);
        }

        internal static bool StringNotEquals(object left, object right)
        {
            // The string != operator compares by value, ordinally. Two nulls give false, while
            // null against "" gives true.
            return (string)left != (string)right;
        }

        internal static int GetAppendListCount(object list)
        {
            // The cast needs exactly a List<o_CustomerAppend>; any other collection type throws
            // InvalidCastException.
            return ((List<o_CustomerAppend>)list).Count;
        }

        internal static bool IsCheckBoxChecked(object checkBox)
        {
            return ((CheckBox)checkBox).Checked;
        }

        internal static void SetIsFormalMember(object customer, int value)
        {
            ((o_Customer)customer).是否正式会员 = value;
        }

        internal static int ParseInt(object text)
        {
            // int.Parse uses the current culture and accepts surrounding whitespace, so " 12 "
            // gives 12. Non-numeric text throws FormatException, values outside Int32 throw
            // OverflowException, and null throws ArgumentNullException.
            return int.Parse((string)text);
        }

        internal static void SetCustomerId(object customer, int value)
        {
            ((o_Customer)customer).顾客ID = value;
        }

        internal static void SetCustomerName(object customer, object value)
        {
            ((o_Customer)customer).顾客名称 = (string)value;
        }

        internal static object GetInputCode(object text)
        {
            return My_数据转换.ShuRuMa((string)text);
        }

        internal static object ToHalfWidth(object text)
        {
            return My_数据转换.str_转换全角为半角((string)text);
        }

        internal static void SetPinyinCode(object customer, object value)
        {
            ((o_Customer)customer).拼音码 = (string)value;
        }

        internal static void SetBarcode(object customer, object value)
        {
            ((o_Customer)customer).条码 = (string)value;
        }

        internal static void SetIdNumber(object customer, object value)
        {
            ((o_Customer)customer).证件号码 = (string)value;
        }

        internal static int StrToInt(object text)
        {
            return DataType.strToInt((string)text);
        }

        internal static void SetCustomerTypeId(object customer, int value)
        {
            ((o_Customer)customer).顾客类型ID = value;
        }

        internal static void SetRegion(object customer, object value)
        {
            ((o_Customer)customer).所属区域 = (string)value;
        }

        internal static DateTime ParseDateTime(object text)
        {
            // DateTime.Parse uses the current culture and throws on null or unparseable text.
            return DateTime.Parse((string)text);
        }

        internal static void SetBirthday(object customer, DateTime value)
        {
            ((o_Customer)customer).生日 = value;
        }

        internal static DateTime ConvertToDateTime(object text)
        {
            // Unlike ParseDateTime, a null string returns DateTime.MinValue here instead of
            // throwing; other text is parsed with the current culture.
            return Convert.ToDateTime((string)text);
        }

        internal static bool IsDateEarlier(DateTime left, DateTime right)
        {
            // Compares Ticks only and ignores Kind, so a UTC value and a local value are compared
            // as if they were in the same zone.
            return left < right;
        }

        internal static void SetOpenDate(object customer, DateTime value)
        {
            ((o_Customer)customer).开户日期 = value;
        }

        internal static void SetPhone(object customer, object value)
        {
            ((o_Customer)customer).联系电话 = (string)value;
        }

        internal static void SetAddress(object customer, object value)
        {
            ((o_Customer)customer).顾客地址 = (string)value;
        }

        internal static decimal StrToDecimal(object text)
        {
            return DataType.strToDecimal((string)text);
        }

        internal static void SetInitialReceivable(object customer, decimal value)
        {
            ((o_Customer)customer).期初应收额 = value;
        }

        internal static void SetInitialAdvance(object customer, decimal value)
        {
            ((o_Customer)customer).期初预收额 = value;
        }

        internal static void SetAdvancePayment(object customer, decimal value)
        {
            ((o_Customer)customer).预收款 = value;
        }

        internal static void SetCreditLimit(object customer, decimal value)
        {
            ((o_Customer)customer).欠款限额 = value;
        }

        internal static void SetAllowCredit(object customer, int value)
        {
            ((o_Customer)customer).是否允许欠款 = value;
        }

        internal static void SetCustomerRemark(object customer, object value)
        {
            ((o_Customer)customer).顾客备注 = (string)value;
        }

        internal static void SetDisabled(object customer, int value)
        {
            ((o_Customer)customer).已停用 = value;
        }

        internal static void SetCategoryCode(object customer, object value)
        {
            ((o_Customer)customer).分类编号 = (string)value;
        }

        internal static object GetSelectedItem(object comboBox)
        {
            // SelectedItem is null when no item is selected, and it returns the stored item object
            // rather than its display text.
            return ((ComboBox)comboBox).SelectedItem;
        }

        internal static void SetSelectedPrice(object customer, object value)
        {
            ((o_Customer)customer).选定价格 = (string)value;
        }

        internal static void SetFax(object customer, object value)
        {
            ((o_Customer)customer).传真号 = (string)value;
        }

        internal static void SetEmail(object customer, object value)
        {
            ((o_Customer)customer).Email = (string)value;
        }

        internal static void SetQQ(object customer, object value)
        {
            ((o_Customer)customer).QQ = (string)value;
        }

        internal static void SetContact2(object customer, object value)
        {
            ((o_Customer)customer).联系方式2 = (string)value;
        }

        internal static int IntFromObject(object value)
        {
            // The value is passed through without a cast, so any runtime type, including null,
            // reaches DataType.int_from_obj.
            return DataType.int_from_obj(value);
        }

        internal static void SetDefaultSalesmanId(object customer, int value)
        {
            ((o_Customer)customer).默认业务员ID = value;
        }

        internal static void SetCustomerAssetCategoryId(object customer, int value)
        {
            ((o_Customer)customer).默认资产分类ID = value;
        }

        internal static void SetCustomerContact(object customer, object value)
        {
            ((o_Customer)customer).联系人 = (string)value;
        }

        internal static DialogResult ShowMessage(object text)
        {
            // Shows a box with only an OK button and no caption.
            return MessageBox.Show((string)text);
        }

        internal static void SetReceivable(object customer, decimal value)
        {
            ((o_Customer)customer).应收额 = value;
        }

        internal static void SetInitialDebt(object customer, decimal value)
        {
            ((o_Customer)customer).期初欠款额 = value;
        }

        internal static void SetAppendCustomerId(object append, int value)
        {
            ((o_CustomerAppend)append).顾客ID = value;
        }

        internal static bool AddCustomerAppend(object append)
        {
            return biz_CustomerAppend.Add((o_CustomerAppend)append);
        }

        internal static bool ModifyCustomer(object customer, object id)
        {
            return biz_Customer.Modify((o_Customer)customer, (string)id);
        }

        internal static object FilterSpecialChars(object text)
        {
            return CommonBiz.To_过滤特殊字符((string)text);
        }

        internal static void SetDialogResult(object form, DialogResult value)
        {
            ((Form)form).DialogResult = value;
        }

        internal static DialogResult ShowFormDialog(object form)
        {
            // Blocks until the form closes and returns the form's DialogResult at that moment.
            return ((Form)form).ShowDialog();
        }

        internal static void SetGridDataSource(object grid, object dataSource)
        {
            ((DataGridView)grid).DataSource = dataSource;
        }

        internal static object GetCurrentRow(object grid)
        {
            // CurrentRow is null when the grid has no current cell, for example when it is empty;
            // passing that null to GetBandIndex or GetRowCells then throws.
            return ((DataGridView)grid).CurrentRow;
        }

        internal static int GetBandIndex(object band)
        {
            // Works for both rows and columns because both derive from DataGridViewBand.
            return ((DataGridViewBand)band).Index;
        }

        internal static object GetRowCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }

        internal static object GetCellByName(object cells, object columnName)
        {
            // Looks the cell up by the column's Name; a name with no matching column throws
            // ArgumentException.
            return ((DataGridViewCellCollection)cells)[(string)columnName];
        }

        internal static object GetCellValue(object cell)
        {
            // Value can be null for an empty cell, or DBNull.Value when the grid is bound to data.
            return ((DataGridViewCell)cell).Value;
        }

        internal static void SetAppendName(object append, object value)
        {
            ((o_CustomerAppend)append).名称 = (string)value;
        }

        internal static void SetAppendInfo(object append, object value)
        {
            ((o_CustomerAppend)append).信息 = (string)value;
        }

        internal static object GetAppendName(object append)
        {
            return ((o_CustomerAppend)append).名称;
        }

        internal static object GetAppendInfo(object append)
        {
            return ((o_CustomerAppend)append).信息;
        }

        internal static object QueryCustomerAppendById(object id)
        {
            return biz_CustomerAppend.Query_oByID((string)id);
        }

        internal static DialogResult ShowMessageWithButtons(object text, object caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show((string)text, (string)caption, buttons);
        }

        internal static void RemoveAppendAt(object list, int index)
        {
            ((List<o_CustomerAppend>)list).RemoveAt(index);
        }

        internal static bool DeleteCustomerAppend(object id)
        {
            return biz_CustomerAppend.Delete((string)id);
        }

        internal static object QueryCustomerAppendsByCondition(object condition)
        {
            return biz_CustomerAppend.Query_osByCond((string)condition);
        }

        internal static void SelectAllText(object textBox)
        {
            ((TextBoxBase)textBox).SelectAll();
        }

        internal static object GetTreeName(object tree)
        {
            return ((o_CustomerTree)tree).名称;
        }

        internal static object GetTreeCategoryCode(object tree)
        {
            return ((o_CustomerTree)tree).分类编号;
        }

        internal static object ConcatStrings(object parts)
        {
            // Null elements are treated as empty, so {"a", null, "b"} gives "ab". A null array
            // throws ArgumentNullException, and an object[] fails the string[] cast.
            return string.Concat((string[])parts);
        }

        internal static int GetGridRowCount(object grid)
        {
            // RowCount includes the blank new-row placeholder when AllowUserToAddRows is true.
            return ((DataGridView)grid).RowCount;
        }

        internal static Keys GetKeyCode(object e)
        {
            // KeyCode strips modifier flags, so Ctrl+Enter still gives Keys.Enter.
            return ((KeyEventArgs)e).KeyCode;
        }
    }
}
