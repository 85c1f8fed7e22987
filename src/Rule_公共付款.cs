/*
 * Holds the options for one goods-picking step, chosen by a goods-selection type: a prompt text,
 * whether items without stock may be picked, which extra columns or buttons to show, and the
 * customer and warehouse IDs. The constructor fixes the type. InitRule validates, then writes one
 * settings set per type through setAll, and later blocks override earlier ones for negative stock
 * and chain-mode warehouse limits. Validation reads the stored ID fields, so set_顾客ID and set_仓库ID
 * must run before InitRule for their checks to see the values.
 */
using System;

namespace Common
{
	public partial class Rule_公共付款
	{
		private enum_选择商品类型 _thisType;

		private string _ShowGoods;

		private bool _is_允许无库存选择;

		private bool _isShow_不计算库存的商品;

		private bool _isShow_虚拟库存;

		private bool _isShow_批量添加按钮;

		private bool _isShow_顾客购买历史价;

		private int _int_顾客ID;

		private int _int_仓库ID;

		public enum_选择商品类型 thisType => _thisType;

		public string ShowGoods => _ShowGoods;

		public bool is_允许无库存选择 => _is_允许无库存选择;

		public bool isShow_不计算库存的商品 => _isShow_不计算库存的商品;

		public bool isShow_虚拟库存 => _isShow_虚拟库存;

		public bool isShow_批量添加按钮 => _isShow_批量添加按钮;

		public bool isShow_顾客购买历史价 => _isShow_顾客购买历史价;

		public int int_顾客ID => _int_顾客ID;

		public int int_仓库ID => _int_仓库ID;

		/// <summary>
		/// Only the type is set here; the flags stay false and the IDs stay zero until InitRule or
		/// the setters run.
		/// </summary>
		public Rule_公共付款(enum_选择商品类型 IniType)
		{
			_thisType = IniType;
			_ShowGoods = string.Empty;
		}

		/// <summary>
		/// Stores the warehouse that check_输入的参数 tests for 商品出库; a later InitRule that reaches
		/// setAll overwrites it with its own argument.
		/// </summary>
		public void set_仓库ID(int int_仓库ID_)
		{
			_int_仓库ID = int_仓库ID_;
		}

		public void set_顾客ID(int int_顾客ID_)
		{
			_int_顾客ID = int_顾客ID_;
		}

		/// <summary>
		/// Returns an empty string on success, or the validation message, in which case no settings
		/// change. A type that matches none of the blocks keeps its earlier settings and still
		/// returns empty.
		/// </summary>
		public string InitRule(int int_顾客ID_, int int_仓库ID_)
		{
			string str_限制提示 = check_输入的参数();
			if (!str_限制提示.Equals(string.Empty))
			{
				return str_限制提示;
			}
			if (_thisType == enum_选择商品类型.商品资料)
			{
				setAll(GetText(42354), is_允许无库存选择_: true, isShow_不计算库存的商品资料_: true, isShow_虚拟库存_: false, isShow_批量添加按钮_: false, isShow_顾客购买历史价_: false, int_顾客ID_, int_仓库ID_);
			}
			if (_thisType == enum_选择商品类型.加工模板)
			{
				setAll(GetText(42354), is_允许无库存选择_: true, isShow_不计算库存的商品资料_: true, isShow_虚拟库存_: false, isShow_批量添加按钮_: true, isShow_顾客购买历史价_: false, int_顾客ID_, int_仓库ID_);
			}
			if (_thisType == enum_选择商品类型.商品入库)
			{
				setAll(GetText(42354), is_允许无库存选择_: true, isShow_不计算库存的商品资料_: false, isShow_虚拟库存_: true, isShow_批量添加按钮_: true, isShow_顾客购买历史价_: false, int_顾客ID_, int_仓库ID_);
			}
			if (_thisType == enum_选择商品类型.商品出库)
			{
				setAll(GetText(49862), is_允许无库存选择_: false, isShow_不计算库存的商品资料_: true, isShow_虚拟库存_: true, isShow_批量添加按钮_: true, isShow_顾客购买历史价_: false, int_顾客ID_, int_仓库ID_);
			}
			if (_thisType == enum_选择商品类型.销售出库)
			{
				setAll(GetText(49862), is_允许无库存选择_: false, isShow_不计算库存的商品资料_: true, isShow_虚拟库存_: true, isShow_批量添加按钮_: true, isShow_顾客购买历史价_: false, int_顾客ID_, int_仓库ID_);
			}
			if (_thisType == enum_选择商品类型.销售退货)
			{
				setAll(GetText(49874), is_允许无库存选择_: false, isShow_不计算库存的商品资料_: true, isShow_虚拟库存_: true, isShow_批量添加按钮_: true, isShow_顾客购买历史价_: false, int_顾客ID_, int_仓库ID_);
			}
			// Runs after the per-type blocks, so when negative stock is allowed, 销售出库 and 销售退货 get
			// a different prompt with the same flags.
			if (Frame.global_Set.Allow产生负库存 && (_thisType == enum_选择商品类型.销售出库 || _thisType == enum_选择商品类型.销售退货))
			{
				setAll(GetText(49888), is_允许无库存选择_: false, isShow_不计算库存的商品资料_: true, isShow_虚拟库存_: true, isShow_批量添加按钮_: true, isShow_顾客购买历史价_: false, int_顾客ID_, int_仓库ID_);
			}
			// In chain mode with a limited warehouse, this later block overrides the earlier
			// settings and ignores the warehouse argument. Types not listed here, such as 加工模板,
			// keep the earlier settings with the passed warehouse.
			if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
			{
				if (_thisType == enum_选择商品类型.商品资料)
				{
					setAll(GetText(42354), is_允许无库存选择_: true, isShow_不计算库存的商品资料_: true, isShow_虚拟库存_: false, isShow_批量添加按钮_: false, isShow_顾客购买历史价_: false, int_顾客ID_, Frame.global_Set.LimitLibID);
				}
				if (_thisType == enum_选择商品类型.商品入库)
				{
					setAll(GetText(42354), is_允许无库存选择_: true, isShow_不计算库存的商品资料_: false, isShow_虚拟库存_: true, isShow_批量添加按钮_: true, isShow_顾客购买历史价_: false, int_顾客ID_, Frame.global_Set.LimitLibID);
				}
				if (_thisType == enum_选择商品类型.销售出库 || _thisType == enum_选择商品类型.商品出库)
				{
					setAll(GetText(49862), is_允许无库存选择_: false, isShow_不计算库存的商品资料_: true, isShow_虚拟库存_: true, isShow_批量添加按钮_: true, isShow_顾客购买历史价_: false, int_顾客ID_, Frame.global_Set.LimitLibID);
				}
				if (_thisType == enum_选择商品类型.销售退货)
				{
					setAll(GetText(49874), is_允许无库存选择_: false, isShow_不计算库存的商品资料_: true, isShow_虚拟库存_: true, isShow_批量添加按钮_: true, isShow_顾客购买历史价_: false, int_顾客ID_, Frame.global_Set.LimitLibID);
				}
				if (Frame.global_Set.Allow产生负库存 && (_thisType == enum_选择商品类型.销售出库 || _thisType == enum_选择商品类型.销售退货))
				{
					setAll(GetText(49888), is_允许无库存选择_: false, isShow_不计算库存的商品资料_: true, isShow_虚拟库存_: true, isShow_批量添加按钮_: true, isShow_顾客购买历史价_: false, int_顾客ID_, Frame.global_Set.LimitLibID);
				}
			}
			return string.Empty;
		}

		/// <summary>
		/// Returns the first message found, in this order. The checks read the stored fields, not
		/// InitRule's arguments.
		/// </summary>
		private string check_输入的参数()
		{
			// The enum's zero value counts as no type chosen.
			if (_thisType == default(enum_选择商品类型))
			{
				return GetText(49900);
			}
			// 销售出库 and 销售退货 need a stored customer ID of at least 1.
			if (_int_顾客ID < 1 && (_thisType == enum_选择商品类型.销售出库 || _thisType == enum_选择商品类型.销售退货))
			{
				return GetText(49924);
			}
			// InitRule supplies LimitLibID as the warehouse in this mode, so the warehouse check
			// below is skipped.
			if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
			{
				return string.Empty;
			}
			if (_int_仓库ID < 1 && _thisType == enum_选择商品类型.商品出库)
			{
				return GetText(49968);
			}
			return string.Empty;
		}

		/// <summary>
		/// Each call in InitRule passes false for the purchase-history flag.
		/// </summary>
		private void setAll(string ShowGoods_, bool is_允许无库存选择_, bool isShow_不计算库存的商品资料_, bool isShow_虚拟库存_, bool isShow_批量添加按钮_, bool isShow_顾客购买历史价_, int int_顾客ID_, int int_仓库ID_)
		{
			_ShowGoods = ShowGoods_;
			_is_允许无库存选择 = is_允许无库存选择_;
			_isShow_不计算库存的商品 = isShow_不计算库存的商品资料_;
			_isShow_批量添加按钮 = isShow_批量添加按钮_;
			// Forced off unless the global is_显示虚拟库存 setting is on. For example, 商品入库 asks for
			// true but gets false when that setting is off.
			_isShow_虚拟库存 = false;
			if (Frame.global_Set.is_显示虚拟库存)
			{
				_isShow_虚拟库存 = isShow_虚拟库存_;
			}
			_isShow_顾客购买历史价 = isShow_顾客购买历史价_;
			_int_顾客ID = int_顾客ID_;
			_int_仓库ID = int_仓库ID_;
		}

		/// <summary>
		/// Looks up a text by numeric id. The as cast yields null if the result is not a string.
		/// </summary>
		private static string GetText(int id)
		{
			return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id) as string;
		}
	}
}
