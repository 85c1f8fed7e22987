using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// A goods record (table t_Goods). The fields are the columns; the properties are the other names
    /// the dialogs use for the same columns.
    /// </summary>
    [Table("t_Goods", "商品ID")]
    public partial class o_Goods
    {
        public int 商品ID;
        /// <summary>The goods' category (o_GoodsType.分类编号).</summary>
        public string 分类编号;
        public string 品名, 拼音码, 条码, 规格, 单位, 副单位, 品牌, 商品备注, 商家编码, 产地, 编码, 别名;
        public decimal 副单位比率, 零售价, 参考售价, 参考售价2, 参考售价3, 特价, 默认进货价, 最低限价, 普通限价, 预警下限, 商品折扣, 积分金额;
        /// <summary>Flags, 1 = yes.</summary>
        public int 是否特价商品, 已停用, 不计算库存, 启用序列号, 是否大小货;

        /// <summary>The stock value of the goods, handed in by the caller (not a column).</summary>
        public decimal 库存总金额 { get; set; }

        public int ID_商品 { get => 商品ID; set => 商品ID = value; }
        public int ID { get => 商品ID; set => 商品ID = value; }
        public int _Number { get => 商品ID; set => 商品ID = value; }
        public int _int物品ID { get => 商品ID; set => 商品ID = value; }
        public string ID_商品类型 { get => 分类编号; set => 分类编号 = value; }
        public string 类别 { get => 分类编号; set => 分类编号 = value; }
        public string 行类 { get => 品牌; set => 品牌 = value; }
        public string 商品名 { get => 品名; set => 品名 = value; }
        public string _sName { get => 品名; set => 品名 = value; }
        public string _str品名 { get => 品名; set => 品名 = value; }
        public string _str规格 { get => 规格; set => 规格 = value; }
        public string iRate1 { get => 规格; set => 规格 = value; }
        public string _str单位 { get => 单位; set => 单位 = value; }
        public string Unit1 { get => 单位; set => 单位 = value; }
        public decimal _dc售价 { get => 零售价; set => 零售价 = value; }
        public decimal iAsk1 { get => 零售价; set => 零售价 = value; }

        /// <summary>The record as its stored row (one row).</summary>
        public o_Goods_Row[] Rows => new[] { new o_Goods_Row(this) };

        /// <summary>The goods of this ID, or null.</summary>
        public static o_Goods GetGoods(string id)
        {
            return biz_Goods.Query_oByID(id);
        }
    }

    /// <summary>The stored row of a goods: setting a value writes it to the goods' row.</summary>
    public class o_Goods_Row
    {
        private readonly o_Goods goods;

        public o_Goods_Row(o_Goods goods)
        {
            this.goods = goods;
        }

        public bool Value_是否大小货 => goods.是否大小货 == 1;

        public string Value_商品品名
        {
            get => goods.品名;
            set
            {
                goods.品名 = value;
                base_db.dbFunction.ExecuteSQL("update t_Goods set 品名=@p0 where 商品ID=@p1", value, goods.商品ID);
            }
        }
    }

    public class os_Goods : os<o_Goods> { }

    public partial class biz_Goods : biz<o_Goods, os_Goods>
    {
        /// <summary>Columns the goods dialog does not edit; an update by the dialog keeps them.</summary>
        private static readonly string[] 非资料列 = { "产地", "编码", "别名", "是否大小货" };

        /// <summary>The first goods matching the condition, or null.</summary>
        public static o_Goods GetModel(string cond)
        {
            return Query_oByCond(cond);
        }

        public static o_Goods GetM_By主键(string id)
        {
            return Query_oByID(id);
        }

        /// <summary>Writes the goods' record to the row whose keyField (商品ID or ID_商品) equals the goods'.</summary>
        public static bool Update(o_Goods o, string keyField)
        {
            return UpdateBy(o, keyField == "ID_商品" ? "商品ID" : keyField, 非资料列);
        }

        /// <summary>
        /// The goods that can be linked as another unit of a goods named 品名 (the goods of that name but the
        /// goods itself), followed by the entry ID 0 that stands for a new goods.
        /// </summary>
        public static o_Goods[] Get多单位商品(string 品名, int 商品ID)
        {
            List<o_Goods> list = Select("品名=@p0 and 商品ID<>@p1", 品名, 商品ID).objs.ToList();
            list.Add(new o_Goods { 商品ID = 0, 品名 = "<新建商品>" });
            return list.ToArray();
        }

        /// <summary>Whether the goods has stock or stock-in/out records.</summary>
        public static bool QueryGoods_Used(string 商品ID)
        {
            foreach (string table in new[] { "t_NowLib", "t_Zhang_In", "t_Zhang_Out" })
            {
                if (Convert.ToInt32(base_db.dbFunction.ExecuteScalar("select count(*) from " + table + " where 商品ID=@p0", 商品ID)) > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>"*": the goods without a barcode (blank or 0); "": every goods.</summary>
        public static os_Goods QueryBy条码(string 条码)
        {
            return Query_osByCond(条码 == "*" ? "ifnull(trim(条码),'') in ('','0')" : "1=1");
        }

        /// <summary>Writes the barcodes of the goods, all or none.</summary>
        public static bool modify条码ById(o_Goods[] goods)
        {
            try
            {
                base_db.dbFunction.BeginTransaction();
                foreach (o_Goods o in goods)
                {
                    if (base_db.dbFunction.ExecuteSQL("update t_Goods set 条码=@p0 where 商品ID=@p1", o.条码, o.商品ID) < 1)
                    {
                        throw new Exception("没有商品ID为 " + o.商品ID + " 的商品");
                    }
                }
                base_db.dbFunction.Commit();
                return true;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.RollBack(ex);
                return false;
            }
        }
    }

    /// <summary>Goods queries that return tables.</summary>
    public partial class db_Goods
    {
        public DataSet SelectByCond(string cond)
        {
            return base_db.dbFunction.GetDataSet("select * from t_Goods where " + cond);
        }

        /// <summary>The barcodes matching the condition as column number, or null when none does.</summary>
        public DataSet getDS_by条码(string cond)
        {
            DataSet ds = base_db.dbFunction.GetDataSet("select 条码 as number, t_Goods.* from t_Goods where " + cond);
            return ds.Tables[0].Rows.Count == 0 ? null : ds;
        }

        /// <summary>The goods with their category's name (商品分类) and full path name (商品分类全名, names joined by "\").</summary>
        public DataSet Query_商品及分类(string cond)
        {
            return base_db.dbFunction.GetDataSet("select * from (select g.*, t.名称 as 商品分类,"
                + " (select group_concat(p.名称 order by length(p.分类编号) separator '\\\\') from t_GoodsType p where g.分类编号 like concat(p.分类编号, '%')) as 商品分类全名"
                + " from t_Goods g left join t_GoodsType t on t.分类编号 = g.分类编号) q where " + cond);
        }

        /// <summary>A goods' quantity and value by its stock-in/out records (库存数量, 库存金额).</summary>
        public DataSet Select_单品进销(string 商品ID)
        {
            return base_db.dbFunction.GetDataSet("select"
                + " ifnull((select sum(数量) from t_Zhang_In where 商品ID=@p0),0) - ifnull((select sum(数量) from t_Zhang_Out where 商品ID=@p0),0) as 库存数量,"
                + " ifnull((select sum(金额) from t_Zhang_In where 商品ID=@p0),0) - ifnull((select sum(金额) from t_Zhang_Out where 商品ID=@p0),0) as 库存金额", 商品ID);
        }

        /// <summary>Every goods that counts stock, with its stock quantity and value (库存数量, 库存金额).</summary>
        public DataSet Select_带库存信息的单品明细()
        {
            return base_db.dbFunction.GetDataSet("select g.商品ID, g.品名, g.规格, g.单位, ifnull(sum(n.数量),0) as 库存数量, ifnull(sum(n.数量 * n.进价),0) as 库存金额"
                + " from t_Goods g left join t_NowLib n on n.商品ID = g.商品ID where g.不计算库存=0 group by g.商品ID, g.品名, g.规格, g.单位");
        }

        /// <summary>The goods with serial numbers that have stock (库存数量).</summary>
        public DataSet Select_全部启用了序列号管理且有库存的商品()
        {
            return base_db.dbFunction.GetDataSet("select g.商品ID, g.品名, g.规格, g.单位, sum(n.数量) as 库存数量"
                + " from t_Goods g join t_NowLib n on n.商品ID = g.商品ID where g.启用序列号=1 group by g.商品ID, g.品名, g.规格, g.单位 having sum(n.数量) > 0");
        }
    }
}
