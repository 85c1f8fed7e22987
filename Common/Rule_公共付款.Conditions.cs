using Frame.Database;
using Parameters;

namespace Common
{
    /// <summary>
    /// What FrmD_SelectGoodsX reads from the rule besides its flags: the customer for last deal prices,
    /// the cost right, and the list conditions that follow the flags InitRule sets.
    /// </summary>
    public partial class Rule_公共付款
    {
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
