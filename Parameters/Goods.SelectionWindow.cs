using System;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// The names the goods selection window (FrmD_SelectGoodsX) and the batch-add dialog (FrmD_批量添加商品) use
    /// for goods columns, and the columns only they use (国药准字, 批次属性, 库位).
    /// </summary>
    public partial class o_Goods
    {
        /// <summary>The drug approval number (批准文号) of a medicine.</summary>
        public string 国药准字;
        /// <summary>The batch attribute and the storage bin (库位) that processing rows carry.</summary>
        public string 批次属性, 库位;

        public string _GoodsTypeNumber { get => 分类编号; set => 分类编号 = value; }
        public string gdInfo_商品编码 { get => 编码; set => 编码 = value; }

        /// <summary>The sale price kind: 1 = the special price (特价), otherwise the retail price (零售价).</summary>
        public int f_售价类型 => 是否特价商品;
        /// <summary>0 = a goods kept in stock; 1 = one that keeps no stock (a service), picked without a batch.</summary>
        public int f_商品类型 => 不计算库存;

        public int i_ID => 商品ID;
        public decimal dec_InPrice => 默认进货价;
        public decimal dec_OutPrice => 零售价;
        /// <summary>1 = the goods keeps no stock batches, so a sale is not checked against a batch's stock.</summary>
        public int i_IsBatch => 不计算库存;

        public string strGoodsType_大类 => 分类编号;
        public int iId_商品序号 => 商品ID;
        public string str生产厂家 => 产地;
        public string str商品名称 => 品名;
        public string str规格 => 规格;
        public string str国药准字 => 国药准字;
        public decimal dec_进价 => 默认进货价;
        public decimal dec_零售价 => 零售价;
        public string str助记码 => 拼音码;
        public string str参考厂家 => 品牌;
        public string strBarcode => 条码;
        public string str基本单位 => 单位;

        /// <summary>The warehouses that hold the goods with their quantities, e.g. "总仓:12 门店:3".</summary>
        public object QryGoodsLibInfo()
        {
            return base_db.dbFunction.GetStringValue(
                "select group_concat(concat(l.仓库名称, ':', trim(trailing '.' from trim(trailing '0' from cast(s.数量 as char)))) order by l.仓库ID separator ' ')"
                + " from (select 仓库ID, sum(数量) as 数量 from t_NowLib where 商品ID=@p0 group by 仓库ID) s join t_Lib l on l.仓库ID=s.仓库ID", 商品ID);
        }

        public int B判断为服务 => 不计算库存;
        /// <summary>The 分类ID of the goods' category, as text.</summary>
        public string i所属商品类型 => rCategoryID.ToString();
        public int i商品编号 => 商品ID;
        public string sz规格 => 规格;
        public string sz名称 => 品名;
        public string sz单位 => 单位;
        public string sz型号 => 规格;
        public string sz品牌 => 品牌;
        public string sz产地 => 产地;
        public string sz条形码 => 条码;
        public string sz备注 => 商品备注;
        public decimal deci卖价 => 零售价;
        public decimal deci成本价 => 默认进货价;
        /// <summary>The quantity of the goods already promised to bills not yet carried out (虚拟数量 of its stock).</summary>
        public decimal L已批数量 => db_NowLib.Sum("虚拟数量", 商品ID, 0);

        public string str_GoodsID => 商品ID.ToString();
        public string str_Code => 编码;
        public string str_Barcord => 条码;
        public string str_GoodsName => 品名;
        public decimal deci_Price => 零售价;
        public string str_GoodsClass => 分类编号;
        public string str_BatchAttr => 批次属性;
        public string str_BinCode => 库位;
        public decimal deci_OCost => 默认进货价;
    }

    public partial class biz_Goods
    {
        public static o_Goods GetGoodsInfo_ByID(string 商品ID)
        {
            return Query_oByID(商品ID);
        }

        /// <summary>The category of this 分类编号, or null.</summary>
        public static o_GoodsType get_GoodsTypeInfoByNumber(string 分类编号)
        {
            return biz_GoodsType.Query_oByCond("分类编号='" + (分类编号 ?? "").Replace("'", "''") + "'");
        }
    }
}
