using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>The names the split and merge dialogs (FrmD_拆分, FrmD_合并) use for goods columns.</summary>
    public partial class o_Goods
    {
        public int ItemDefID { get => 商品ID; set => 商品ID = value; }
        public int int_商品ID { get => 商品ID; set => 商品ID = value; }
        public string rItemName { get => 品名; set => 品名 = value; }
        public string rItemNumber { get => 规格; set => 规格 = value; }
        public string str_规格 { get => 规格; set => 规格 = value; }
        public string rUnit { get => 单位; set => 单位 = value; }
        public string str_单位名称 { get => 单位; set => 单位 = value; }
        public decimal DefaultPrice { get => 零售价; set => 零售价 = value; }
        public string rCodingCode { get => 编码; set => 编码 = value; }
        public int int_是否启用序列号 { get => 启用序列号; set => 启用序列号 = value; }
        /// <summary>Whether the goods has a larger or smaller unit (是否大小货).</summary>
        public int rExInt32 { get => 是否大小货; set => 是否大小货 = value; }

        /// <summary>The 分类ID of the goods' category (分类编号).</summary>
        public int rCategoryID
        {
            get => biz_Goods.get_GoodsTypeInfoByNumber(分类编号)?.分类ID ?? 0;
            set => 分类编号 = biz_GoodsType.Query_oByID(value.ToString())?.分类编号;
        }
    }

    public partial class biz_Goods
    {
        /// <summary>The goods that can be another unit of the goods 商品ID named 品名, then the entry ID 0 for a new goods.</summary>
        public static o_Goods[] get_ArrByItemName(string 品名, int 商品ID)
        {
            return Get多单位商品(品名, 商品ID);
        }

        /// <summary>The goods of this ID, or null.</summary>
        public static o_Goods get_ObjByID(string 商品ID)
        {
            return Query_oByID(商品ID);
        }

        /// <summary>A code (编码) not yet used: the prefix followed by the next three-digit number, e.g. KL001.</summary>
        public static string get_新编码(string 前缀)
        {
            int n = 0;
            foreach (DataRow r in base_db.dbFunction.GetDataSet("select 编码 from t_Goods where 编码 like @p0", 前缀 + "%").Tables[0].Rows)
            {
                if (int.TryParse(r[0].ToString().Substring(前缀.Length), out int k) && k > n)
                {
                    n = k;
                }
            }
            return 前缀 + (n + 1).ToString("000");
        }
    }
}
