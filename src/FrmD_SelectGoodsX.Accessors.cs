/*
 * Groups static helpers for the dialog, each a single line that takes loosely typed object
 * arguments, casts them to a concrete WinForms, ADO.NET or domain type, and forwards to one
 * member, constructor-free call or operator. None keeps state, so each result depends only on its
 * arguments and on what the forwarded member returns. The casts are explicit, so an argument of
 * the wrong type fails at run time with InvalidCastException, and a null argument fails only where
 * the forwarded member is then dereferenced.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar.Controls;
using Frame.MyControls;

using Parameters;


namespace Common
{
    /// <summary>
    /// 自定义对话框
    /// </summary>
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        /// <summary>
        /// When set to false, the grid shows only columns already defined on it when a DataSource
        /// is bound, instead of adding one per data field.
        /// </summary>
        static internal void SetAutoGenerateColumns(object b, bool c) { ((DataGridView)b).AutoGenerateColumns = c; }
        static internal bool AlwaysTrue() { return true; }
        static internal bool AlwaysFalse() { return false; }
        static internal void SetCompactMode(object b) { ((dgvToolButton)b).set_精简模式(); }
        /// <summary>
        /// The int fourth argument selects the int overload of CommonX.LoadReg; LoadRegString below
        /// passes a string there and so reaches the string overload.
        /// </summary>
        static internal int LoadRegInt(object b, object c, object e, int g) { return CommonX.LoadReg((string)b, (string)c, (string)e, g); }
        /// <summary>
        /// The string == operator compares by value and ordinally, and two nulls compare equal, so
        /// this returns without throwing on null input.
        /// </summary>
        static internal bool StringEquals(object b, object c) { return (string)b == (string)c; }
        static internal bool FocusControl(object b) { return ((Control)b).Focus(); }
        static internal object GetColumns(object b) { return ((DataGridView)b).Columns; }
        /// <summary>
        /// The lookup uses the column's Name property, not its header text.
        /// </summary>
        static internal object GetColumnByName(object b, object c) { return ((DataGridViewColumnCollection)b)[(string)c]; }
        static internal void SetBandVisible(object b, bool c) { ((DataGridViewBand)b).Visible = c; }
        static internal void SetNoShowColumns(object b, object c) { ((dgvToolButton)b).NoShowColumns = (string)c; }
        static internal bool IsRadioChecked(object b) { return ((RadioButton)b).Checked; }
        static internal void CloseForm(object b) { ((Form)b).Close(); }
        static internal void SetRuleLibID(object b, int int_仓库ID_) { ((Rule_公共付款)b).set_仓库ID(int_仓库ID_); }
        static internal int GetRuleLibID(object b) { return ((Rule_公共付款)b).int_仓库ID; }
        static internal object QueryLibByID(object b) { return biz_Lib.Query_oByID((string)b); }
        static internal void SetRuleCustomerID(object b, int int_顾客ID_) { ((Rule_公共付款)b).set_顾客ID(int_顾客ID_); }
        static internal DialogResult ShowMessage(object b) { return MessageBox.Show((string)b); }
        static internal int GetRuleCustomerID(object b) { return ((Rule_公共付款)b).int_顾客ID; }
        /// <summary>
        /// Argument order matters: the customer ID is passed before the lib ID, the reverse of
        /// nothing else here but easy to swap since both are int.
        /// </summary>
        static internal object InitRule(object b, int int_顾客ID_, int int_仓库ID_) { return ((Rule_公共付款)b).InitRule(int_顾客ID_, int_仓库ID_); }
        static internal bool StringNotEquals(object b, object c) { return (string)b != (string)c; }
        /// <summary>
        /// String + treats a null operand as empty, so Concat2("A", null) yields "A"; the same
        /// holds for Concat3 and Concat4.
        /// </summary>
        static internal object Concat2(object b, object c) { return (string)b + (string)c; }
        static internal void SetText(object b, object c) { ((Control)b).Text = (string)c; }
        static internal object LoadRegString(object b, object c, object e, object g) { return CommonX.LoadReg((string)b, (string)c, (string)e, (string)g); }
        static internal bool HasRight(object b, object c, object e) { return ((os_Right)b).HaveRight((string)c, (string)e); }
        static internal void SetControlVisible(object b, bool c) { ((Control)b).Visible = c; }
        static internal void SetToolItemEnabled(object b, bool c) { ((ToolStripItem)b).Enabled = c; }
        static internal void SetToolItemVisible(object b, bool c) { ((ToolStripItem)b).Visible = c; }
        /// <summary>
        /// Trim is called on the cast string, so a null argument throws NullReferenceException.
        /// </summary>
        static internal object TrimString(object b) { return ((string)b).Trim(); }
        static internal bool IsShowBatchAddButton(object b) { return ((Rule_公共付款)b).isShow_批量添加按钮; }
        static internal void SetCheckBoxChecked(object b, bool c) { ((CheckBox)b).Checked = c; }
        static internal object GetLibName(object b) { return ((o_Lib)b).仓库名称; }
        static internal object Concat3(object b, object c, object e) { return (string)b + (string)c + (string)e; }
        static internal int GetStringLength(object b) { return ((string)b).Length; }
        static internal int GetMaxLength(object b) { return ((TextBoxBase)b).MaxLength; }
        /// <summary>
        /// Substring takes a start index and a length, so Substring("ABCDEF", 0, 4) gives "ABCD"; a
        /// start plus length beyond the string throws ArgumentOutOfRangeException.
        /// </summary>
        static internal object Substring(object b, int c, int e) { return ((string)b).Substring(c, e); }
        static internal object GetText(object b) { return ((Control)b).Text; }
        static internal object GetSelectedNode(object b) { return ((TreeView)b).SelectedNode; }
        static internal void ExpandNode(object b) { ((TreeNode)b).Expand(); }
        static internal object GetFont(object b) { return ((Control)b).Font; }
        /// <summary>
        /// bool.Parse accepts "True" or "False" in any case with surrounding whitespace; any other
        /// text throws FormatException and null throws ArgumentNullException.
        /// </summary>
        static internal bool ParseBool(object b) { return bool.Parse((string)b); }
        /// <summary>
        /// Contains here is an ordinal, case-sensitive match.
        /// </summary>
        static internal bool StringContains(object b, object c) { return ((string)b).Contains((string)c); }
        static internal object Concat4(object b, object c, object e, object g) { return (string)b + (string)c + (string)e + (string)g; }
        static internal object ProcessCode(object b) { return CommonFunction.sBianMa_处理((string)b); }
        /// <summary>
        /// string.Concat treats null elements of the array as empty, but a null array throws
        /// ArgumentNullException.
        /// </summary>
        static internal object ConcatArray(object b) { return string.Concat((string[])b); }
        /// <summary>
        /// Level is zero-based, so a root node returns 0 and its direct children return 1.
        /// </summary>
        static internal int GetNodeLevel(object b) { return ((TreeNode)b).Level; }
        static internal object GetNodeTag(object b) { return ((TreeNode)b).Tag; }
        static internal object GetTypeCode(object b) { return ((o_GoodsType)b).分类编号; }
        static internal object FilterSpecialChars(object b) { return CommonBiz.To_过滤特殊字符((string)b); }
        static internal void SetSelectionStart(object b, int c) { ((TextBoxBase)b).SelectionStart = c; }
        static internal object GetPanelStyle(object b) { return ((DevComponents.DotNetBar.PanelEx)b).Style; }
        /// <summary>
        /// Reads the border of an ItemStyle, such as the one returned by GetPanelStyle, and returns
        /// it typed as eBorderType.
        /// </summary>
        static internal DevComponents.DotNetBar.eBorderType GetStyleBorder(object b) { return ((DevComponents.DotNetBar.ItemStyle)b).Border; }
        static internal void SearchKeyWords(object b, bool is_当前Ggv是否选中) { CommonFunction.Search_KeyWords((string)b, is_当前Ggv是否选中); }
        static internal void SetDataSource(object b, object c) { ((DataGridView)b).DataSource = c; }
        static internal object GetShowGoods(object b) { return ((Rule_公共付款)b).ShowGoods; }
        static internal int GetLibID(object b) { return ((o_Lib)b).仓库ID; }
        static internal bool IsShowVirtualStock(object b) { return ((Rule_公共付款)b).isShow_虚拟库存; }
        static internal bool IsShowNoStockGoods(object b) { return ((Rule_公共付款)b).isShow_不计算库存的商品; }
        /// <summary>
        /// All six arguments are forwarded positionally, three strings, a bool, a string and a
        /// bool, so callers must keep that order.
        /// </summary>
        static internal object GetGoodsList(object b, object c, object e, object g, bool i, object o, bool r) { return ((db_NowLib)b).Get_商品资料列表((string)c, (string)e, (string)g, i, (string)o, r); }
        static internal object GetTables(object b) { return ((DataSet)b).Tables; }
        static internal object GetTable(object b, int c) { return ((DataTableCollection)b)[c]; }
        static internal object GetTableRows(object b) { return ((DataTable)b).Rows; }
        /// <summary>
        /// Casting to InternalDataCollectionBase lets one helper count a DataTableCollection,
        /// DataRowCollection or any other collection deriving from it.
        /// </summary>
        static internal int GetCollectionCount(object b) { return ((InternalDataCollectionBase)b).Count; }
        static internal void SelectEditRow(object b, object c, object e) { CommFun.SelectEditRow((DataGridView)b, (string)c, (string)e); }
        static internal bool IsControlVisible(object b) { return ((Control)b).Visible; }
        /// <summary>
        /// CurrentRow is null when the grid has no current cell, for example after binding an empty
        /// source.
        /// </summary>
        static internal object GetCurrentRow(object b) { return ((DataGridView)b).CurrentRow; }
        static internal object GetRowCells(object b) { return ((DataGridViewRow)b).Cells; }
        static internal object GetCellByName(object b, object c) { return ((DataGridViewCellCollection)b)[(string)c]; }
        static internal object GetCellValue(object b) { return ((DataGridViewCell)b).Value; }
        static internal int IntFromObject(object b) { return DataType.int_from_obj(b); }
        static internal object GetStockList(object b, object c, object e, bool g, object i) { return ((db_NowLib)b).Get_当前库存列表((string)c, (string)e, g, (string)i); }
        static internal void SetGridReadOnly(object b, bool c) { ((DataGridView)b).ReadOnly = c; }
        static internal enum_选择商品类型 GetRuleType(object b) { return ((Rule_公共付款)b).thisType; }
        static internal object GetGridRows(object b) { return ((DataGridView)b).Rows; }
        /// <summary>
        /// These helpers enumerate by hand: call GetEnumerator, then MoveNext, and read Current
        /// only after MoveNext has returned true.
        /// </summary>
        static internal object GetEnumerator(object b) { return ((System.Collections.IEnumerable)b).GetEnumerator(); }
        static internal object GetCurrent(object b) { return ((System.Collections.IEnumerator)b).Current; }
        static internal decimal DecimalFromObject(object b) { return DataType.decimal_from_obj(b); }
        /// <summary>
        /// Decimal comparison is by value and ignores scale, so 1.0m and 1.00m are equal and
        /// neither is greater.
        /// </summary>
        static internal bool DecimalGreater(decimal b, decimal c) { return b > c; }
        static internal bool MoveNext(object b) { return ((System.Collections.IEnumerator)b).MoveNext(); }
        /// <summary>
        /// The cast requires the object to implement IDisposable; an enumerator that does not will
        /// make this throw InvalidCastException.
        /// </summary>
        static internal void DisposeObject(object b) { ((IDisposable)b).Dispose(); }
        static internal object GetRowAt(object b, int c) { return ((DataGridViewRowCollection)b)[c]; }
        static internal void SetCurrentCell(object b, object c) { ((DataGridView)b).CurrentCell = (DataGridViewCell)c; }
        static internal int GetRowCount(object b) { return ((DataGridViewRowCollection)b).Count; }
        static internal object GetDataSource(object b) { return ((DataGridView)b).DataSource; }
        /// <summary>
        /// An int always converts to decimal exactly, so 5 becomes 5m with no rounding.
        /// </summary>
        static internal decimal IntToDecimal(int b) { return b; }
        static internal void SetBandSelected(object b, bool c) { ((DataGridViewBand)b).Selected = c; }
        static internal object QueryGoodsByID(object b) { return biz_Goods.Query_oByID((string)b); }
        /// <summary>
        /// Unlike ShowMessage, which shows only text with an OK button, this overload also sets the
        /// caption, buttons and icon and returns whichever button was pressed.
        /// </summary>
        static internal DialogResult ShowMessageBox(object b, object c, MessageBoxButtons e, MessageBoxIcon g) { return MessageBox.Show((string)b, (string)c, e, g); }
        static internal int GetIsSpecialPrice(object b) { return ((o_Goods)b).是否特价商品; }
        static internal decimal GetRetailPrice(object b) { return ((o_Goods)b).零售价; }
        static internal decimal GetSpecialPrice(object b) { return ((o_Goods)b).特价; }
        static internal decimal StringToDecimal(object b) { return DataType.strToDecimal((string)b); }
        /// <summary>
        /// Exact decimal equality, so 0.1m + 0.2m equals 0.3m here, unlike with double.
        /// </summary>
        static internal bool DecimalEquals(decimal b, decimal c) { return b == c; }
        static internal bool IsCheckBoxChecked(object b) { return ((CheckBox)b).Checked; }
        static internal bool IsAllowNoStockSelect(object b) { return ((Rule_公共付款)b).is_允许无库存选择; }
        static internal int GetNoStockCount(object b) { return ((o_Goods)b).不计算库存; }
        static internal object QueryNowLibByID(object b) { return biz_NowLib.Query_oByID((string)b); }
        /// <summary>
        /// On a form shown with ShowDialog, setting a DialogResult other than None already ends the
        /// modal loop and hides the form.
        /// </summary>
        static internal void SetDialogResult(object b, DialogResult c) { ((Form)b).DialogResult = c; }
        static internal void CloseDialog(object b) { ((Form)b).Close(); }
        static internal bool SaveRegString(object b, object c, object e, object g) { return CommonX.SaveReg((string)b, (string)c, (string)e, (string)g); }
        /// <summary>
        /// The handler is added with +=, so subscribing the same delegate twice makes it run twice
        /// per event.
        /// </summary>
        static internal void AddGiftMarkHandler(object b, object c) { ((FrmD_批量添加商品)b).do_销售出库_对赠品标记为红色字体 += (FrmD_批量添加商品.BoiledEventHandler)c; }
        /// <summary>
        /// ShowDialog blocks until the form closes and returns the DialogResult it was closed with.
        /// </summary>
        static internal DialogResult ShowDialogForm(object b) { return ((Form)b).ShowDialog(); }
        static internal void SelectAllText(object b) { ((TextBoxBase)b).SelectAll(); }
        static internal MouseButtons GetMouseButton(object b) { return ((MouseEventArgs)b).Button; }
        /// <summary>
        /// RowIndex is -1 when the click lands on the column header row.
        /// </summary>
        static internal int GetCellMouseRowIndex(object b) { return ((DataGridViewCellMouseEventArgs)b).RowIndex; }
        /// <summary>
        /// ColumnIndex is -1 when the click lands on the row header.
        /// </summary>
        static internal int GetCellMouseColumnIndex(object b) { return ((DataGridViewCellMouseEventArgs)b).ColumnIndex; }
        /// <summary>
        /// Indexes by column position, unlike GetCellByName, which indexes by column name.
        /// </summary>
        static internal object GetCellAt(object b, int c) { return ((DataGridViewCellCollection)b)[c]; }
        static internal bool IsCellVisible(object b) { return ((DataGridViewCell)b).Visible; }
        /// <summary>
        /// PerformClick raises the control's Click as if the user had pressed it.
        /// </summary>
        static internal void PerformButtonClick(object b) { ((global::DevComponents.DotNetBar.PopupItemControl)b).PerformClick(); }
        static internal bool DecimalNotEquals(decimal b, decimal c) { return b != c; }
        /// <summary>
        /// KeyCode carries the key alone, without Shift, Ctrl or Alt modifier flags.
        /// </summary>
        static internal Keys GetKeyCode(object b) { return ((KeyEventArgs)b).KeyCode; }
    }
}
