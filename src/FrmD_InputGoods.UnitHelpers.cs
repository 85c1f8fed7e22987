/*
 * Groups small static helpers for the dialog's partial class. Each does one step: it reads or
 * writes a field of an o_GoodsBili or o_Goods record, forwards a call to biz_GoodsBili or
 * CommonBiz, or sets a WinForms list-control property. None keeps state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        internal static void SetSelectedValue(ListControl control, object value)
        {
            // SelectedValue is matched against ValueMember, so SetDataSource and SetValueMember
            // need to run before this for the value to select an item.
            control.SelectedValue = value;
        }

        internal static decimal GetSplitRatio(o_GoodsBili goodsBili)
        {
            return goodsBili.拆分比例;
        }

        internal static int GetChildId(o_GoodsBili goodsBili)
        {
            return goodsBili.下级ID;
        }

        internal static bool DecimalEquals(decimal left, decimal right)
        {
            // Decimal equality compares numeric value and ignores scale, so 1.0m and 1.00m are
            // equal.
            return left == right;
        }

        internal static object QueryGoodsBiliByCondition(string condition)
        {
            return biz_GoodsBili.Query_osByCond(condition);
        }

        internal static bool DeleteGoodsBili(string first, string second)
        {
            return biz_GoodsBili.Delete(first, second);
        }

        internal static string ToLowerText(string text)
        {
            // ToLower uses the current culture and throws on a null text.
            return text.ToLower();
        }

        internal static object GetCategoryCode(o_Goods goods)
        {
            return goods.分类编号;
        }

        internal static void SetParentId(o_GoodsBili goodsBili, int parentId)
        {
            goodsBili.上级ID = parentId;
        }

        internal static void SetChildId(o_GoodsBili goodsBili, int childId)
        {
            goodsBili.下级ID = childId;
        }

        internal static void SetSplitRatio(o_GoodsBili goodsBili, decimal ratio)
        {
            goodsBili.拆分比例 = ratio;
        }

        internal static bool AddGoodsBili(o_GoodsBili goodsBili)
        {
            return biz_GoodsBili.Add(goodsBili);
        }

        internal static object GetSameNameGoods(string goodsName, int int_当前商品ID)
        {
            return CommonBiz.Get_同名商品(goodsName, int_当前商品ID);
        }

        internal static void CopyArray(Array source, Array destination, int index)
        {
            // CopyTo writes source into destination starting at index. For example, 3 items at
            // index 2 fill slots 2 to 4, so destination needs at least index plus source length
            // slots or the call throws.
            source.CopyTo(destination, index);
        }

        internal static void SetDataSource(ComboBox comboBox, object dataSource)
        {
            // Assigning DataSource rebinds the items and can change the current selection.
            comboBox.DataSource = dataSource;
        }

        internal static void SetValueMember(ListControl control, string valueMember)
        {
            // ValueMember names the data-source member whose value SelectedValue reads and
            // matches.
            control.ValueMember = valueMember;
        }
    }
}
