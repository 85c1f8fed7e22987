using Frame.Database;
using Parameters;

namespace Common
{
    /// <summary>
    /// The names FrmD_SelectGoodsX reads the rule under, and the list conditions the rule gives: what a
    /// goods and stock list shows follows the flags InitRule sets.
    /// </summary>
    public partial class Rule_公共付款
    {
        public void set_CommonLib_ID(int int_仓库ID_)
        {
            set_仓库ID(int_仓库ID_);
        }

        public void set_顾客Id(int int_顾客ID_)
        {
            set_顾客ID(int_顾客ID_);
        }

        /// <summary>The warehouse the bill is limited to (InitRule may replace the caller's by the chain's).</summary>
        public int biz_限制 => int_仓库ID;

        public int CustomerID => int_顾客ID;

        public bool Is_允许批量添加 => isShow_批量添加按钮;

        /// <summary>A goods may be picked without a stock batch.</summary>
        public bool Is无需库位 => is_允许无库存选择;

        /// <summary>The customer whose last deal prices are shown (0: none are shown).</summary>
        public int is_会员模式 => isShow_顾客购买历史价 ? int_顾客ID : 0;

        public bool IsHaveAttrib进价利润权 => biz_Right.Is_有权限(biz_Right.os_NowOperatorRights, "销售", "进价利润查看权");

        /// <summary>
        /// The rule's condition on a goods or stock list (columns 数量 and 不计算库存): without stock-free
        /// picking only what is in stock (or keeps no stock), and goods that keep no stock only where shown.
        /// </summary>
        public string Condition_商品数量
        {
            get
            {
                string cond = "";
                if (!is_允许无库存选择)
                {
                    cond += " and (数量 > 0 or 不计算库存 = 1)";
                }
                if (!isShow_不计算库存的商品)
                {
                    cond += " and 不计算库存 = 0";
                }
                return cond;
            }
        }

        /// <summary>
        /// The goods list's condition on zero stock (column 总数量): setting 零库存控制 = 隐藏 leaves out the
        /// stock-keeping goods that have none.
        /// </summary>
        public static string Get_零库存控制()
        {
            return SettingValue("零库存控制") == "隐藏" ? " and (总数量 <> 0 or 不计算库存 = 1)" : "";
        }

        /// <summary>The current value of an account-set setting (SysSetting); "" when it is not set.</summary>
        public string 获得_当前值(string 设置名)
        {
            return SettingValue(设置名);
        }

        private static string SettingValue(string 设置名)
        {
            return base_db.dbFunction.GetStringValue("select 设置值 from SysSetting where 设置名=@p0", 设置名);
        }
    }
}
