using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>The names the batch-add dialog (FrmD_批量添加商品) uses for a stock line's columns.</summary>
    public partial class o_NowLib
    {
        public decimal dec_PriceInLib => 进价;
        public decimal Qty => 数量;
        public string s_BatchNo => 批号;
        public string str_Batch => 批号;
        public DateTime dt_effectDate => 有效期;
        public decimal deci成本价 => 进价;
        public string sz批号 => 批号;
        public int ID库存ID => 库存ID;
        public decimal deci数量 => 数量;
        public decimal deci_SmallPrice => 进价;
        public decimal deci_SmallCount => 数量;

        /// <summary>The line's warehouse.</summary>
        public o_Lib lib => biz_Lib.Query_oByID(仓库ID.ToString()) ?? new o_Lib();
        /// <summary>The line as lists show it: its warehouse's name and note.</summary>
        public o_ImgType imgType { get { o_Lib l = lib; return new o_ImgType { str_Img_Name = l.仓库名称, str_Img_Memo = l.备注 }; } }
        /// <summary>The goods' cost price weighted over its stock lines.</summary>
        public decimal deci_AvgPrice => new db_NowLib().获得每种商品的加权成本价(商品ID.ToString());
        /// <summary>The goods' retail price.</summary>
        public decimal deci_ShopPrice => biz_Goods.Query_oByID(商品ID.ToString())?.零售价 ?? 0;
    }

    /// <summary>The goods and stock lists of the goods selection window (views v_SelectGoods, v_SelectNowLib).</summary>
    public partial class db_NowLib
    {
        /// <summary>
        /// The goods list: the goods matching 商品属性条件 (a WHERE clause on g = v_SelectGoods and y.goods_name),
        /// each with its stock quantity (总数量) and virtual stock summed over the stock lines matching
        /// 商品数量条件 (e.g. " and saveLib =3"); 零库存控制 and 规则条件 are further conditions on the list
        /// (columns 总数量, 数量, 不计算库存). 虚拟库存方式 计划订货法 shows the quantity left free of bills as the
        /// virtual stock, any other the quantity promised to them. Without 进价利润权 no cost price is listed.
        /// </summary>
        public DataSet Set_dataSet(string 商品属性条件, string 零库存控制, string 商品数量条件, string 规则条件, string 虚拟库存方式, bool 进价利润权)
        {
            return base_db.dbFunction.GetDataSet("select * from (select g.商品ID, g.标识, g.商家编码, g.品名, g.规格, g.品牌,"
                + " ifnull(s.数量,0) as 总数量, ifnull(s.数量,0) as 数量, ifnull(" + 虚拟(虚拟库存方式, "s.") + ",0) as 虚拟库存数量,"
                + " g.单位, g.零售价, g.参考售价, g.参考价2, g.参考价3, g.特价, g.普通限价, g.最低限价, g.拼音码, g.条码, g.分类, g.备注, g.不计算库存"
                + (进价利润权 ? ", g.默认进货价 as 进价" : "")
                + " from v_SelectGoods g join (select 商品ID, 品名 as goods_name from t_Goods) y on y.商品ID=g.商品ID"
                + " left join (select 商品ID, sum(数量) as 数量, sum(虚拟数量) as 虚拟数量 from v_SelectNowLib where 1=1" + 商品数量条件
                + " group by 商品ID) s on s.商品ID=g.商品ID" + 商品属性条件 + ") x where 1=1" + 零库存控制 + 规则条件 + " order by 品名, 商品ID");
        }

        /// <summary>
        /// The stock list: the stock lines (v_SelectNowLib n) of the goods matching 商品属性条件 (on g and y as above)
        /// and 库位条件 (e.g. " and n.商品ID=5"), then 规则条件 on the list (columns 数量, 不计算库存); oldest first.
        /// </summary>
        public DataSet Set_dataSet(string 库位条件, string 商品属性条件, string 规则条件, string 虚拟库存方式)
        {
            return base_db.dbFunction.GetDataSet("select * from (select n.库存ID, n.仓库ID, n.供应商ID, n.仓库名称, n.进价, n.数量,"
                + " " + 虚拟(虚拟库存方式, "n.") + " as 虚拟库存数量_库存, n.单位, n.批号, n.供应商, n.有效期, n.序列号, n.入库日期, n.不计算库存"
                + " from v_SelectNowLib n join v_SelectGoods g on g.商品ID=n.商品ID"
                + " join (select 商品ID, 品名 as goods_name from t_Goods) y on y.商品ID=n.商品ID"
                + 商品属性条件 + 库位条件 + ") x where 1=1" + 规则条件 + " order by 入库日期, 库存ID");
        }

        /// <summary>The goods list as Set_dataSet gives it, in the program's virtual stock mode when 显示虚拟库存.</summary>
        public object Get_商品资料列表(string 商品属性条件, string 零库存控制, string 商品数量条件, bool 显示虚拟库存, string 规则条件, bool 进价利润权)
        {
            return Set_dataSet(商品属性条件, 零库存控制, 商品数量条件, 规则条件, 显示虚拟库存 ? Frame.global_Set.type_显示虚拟库存方式 : "", 进价利润权);
        }

        private static string 虚拟(string 虚拟库存方式, string alias)
        {
            return 虚拟库存方式 == "计划订货法" ? "(" + alias + "数量-" + alias + "虚拟数量)" : alias + "虚拟数量";
        }
    }
}
