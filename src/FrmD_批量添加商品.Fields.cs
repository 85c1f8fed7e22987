using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    /// <summary>FrmD_批量添加商品's fields, its quantity-text helpers and Dispose.</summary>
    public partial class FrmD_批量添加商品
    {
        private IContainer components = null;

        /// <summary>The goods, its stock batch and the operation the row is added for (set by the caller).</summary>
        public o_Goods _oGoods;
        public o_NowLib _oNowLib;
        public en_操作类型 _strType;
        /// <summary>Rows left without a goods ID are removed from the bill grid after an add.</summary>
        public bool _IS清空商品ID为空;
        public bool _IsHave_低于进价销售权;
        public bool _IsHave_修改销售价权;
        /// <summary>The bill's discount on purchase prices (0: none).</summary>
        public decimal dec_折扣;
        /// <summary>The customer whose prices a sale uses ("": list prices).</summary>
        public string _sCustomerID;

        private DataGridView _dgv_Main;
        private o_Customer _oCustomer;
        private bool _IsHave_赠品销售权;

        /// <summary>A quantity text that starts with a sign: its sign is set by the operation.</summary>
        private string str_MatchQuantity = @"^\s*[+\-]";

        private bool str_GetMatch(string text, string pattern)
        {
            return Regex.IsMatch(text ?? "", pattern);
        }

        /// <summary>Two leading signs made one: "--5" → "5", "-+5" and "+-5" → "-5", "++5" → "5".</summary>
        private string str_处理正负号(string text)
        {
            text = (text ?? "").Trim();
            while (text.Length >= 2 && (text[0] == '+' || text[0] == '-') && (text[1] == '+' || text[1] == '-'))
            {
                text = (text[0] == text[1] ? "" : "-") + text.Substring(2);
            }
            return text;
        }

        /// <summary>A quantity in the goods' secondary (larger) unit in its base unit, when secondary units are on.</summary>
        private decimal 数量转换_大转小(decimal 数量)
        {
            if (Frame.global_Set.Is_启用副单位 == "是" && _oGoods != null && _oGoods.副单位比率 > 0)
            {
                return 数量 * _oGoods.副单位比率;
            }
            return 数量;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
