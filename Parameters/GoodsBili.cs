using System.Data;
using System.Linq;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// A unit link between two goods (table t_Goods_Bili): one 上级ID (the larger unit) holds 拆分比例 of the
    /// 下级ID (the smaller unit). The properties are the other names the dialogs use for the same columns;
    /// the table has them too, for the given conditions.
    /// </summary>
    [Table("t_Goods_Bili", "ID")]
    public partial class o_GoodsBili
    {
        public int ID, 上级ID, 下级ID;
        public decimal 拆分比例;
        public string 信息备注;

        public int NUM上级物品ID { get => 上级ID; set => 上级ID = value; }
        public int NUM下级物品ID { get => 下级ID; set => 下级ID = value; }
        public decimal N01_换算比例 { get => 拆分比例; set => 拆分比例 = value; }
        public int 主商品ID { get => 上级ID; set => 上级ID = value; }
        public int 商品ID { get => 下级ID; set => 下级ID = value; }
        public decimal 比例 { get => 拆分比例; set => 拆分比例 = value; }

        // The names the split dialog (FrmD_拆分) uses for unit-link columns (view GoodsAssembleBOM).
        public int View_BigItemDefID { get => 上级ID; set => 上级ID = value; }
        public int SmallItemDefID { get => 下级ID; set => 下级ID = value; }
        /// <summary>The goods a link shows as the larger unit's other unit: its smaller unit.</summary>
        public int Show_BigDefID => 下级ID;
        public decimal SpecificationRatio { get => 拆分比例; set => 拆分比例 = value; }
        /// <summary>The goods at the other end of a link to a larger unit: that larger unit.</summary>
        public int int_商品ID => 上级ID;

        /// <summary>Reads links by SQL text (ZhipDBHelper.Get_Select_FMX_GoodsBili).</summary>
        public ZhipDBHelper ZhipDBHelper => new ZhipDBHelper();

        /// <summary>The rows a query by ZhipDBHelper returned (this link alone otherwise).</summary>
        public o_GoodsBili_Row[] Rows { get; set; }
    }

    /// <summary>One row of a link query, by the names of view o_GoodsBili.</summary>
    public class o_GoodsBili_Row
    {
        public int Value_主类ID, Value_商品ID;
    }

    public class ZhipDBHelper
    {
        /// <summary>The links a select on view o_GoodsBili returns (first one with all in Rows), or null when none.</summary>
        public o_GoodsBili Get_Select_FMX_GoodsBili(string sql)
        {
            DataTable t = base_db.dbFunction.GetDataSet(sql).Tables[0];
            if (t.Rows.Count == 0)
            {
                return null;
            }
            o_GoodsBili o = biz_GoodsBili.Query_oByID(t.Rows[0]["ID"].ToString());
            o.Rows = t.Rows.Cast<DataRow>().Select(r => new o_GoodsBili_Row { Value_主类ID = Frame.DataType.int_from_obj(r["主类ID"]), Value_商品ID = Frame.DataType.int_from_obj(r["商品ID"]) }).ToArray();
            return o;
        }
    }

    public class os_GoodsBili : os<o_GoodsBili> { }

    public partial class biz_GoodsBili : biz<o_GoodsBili, os_GoodsBili>
    {
        public static o_GoodsBili GetM_ByWhere(string cond)
        {
            return Query_oByCond(cond);
        }

        /// <summary>Deletes the link of this larger and smaller unit.</summary>
        public static bool Delete(string 上级ID, string 下级ID)
        {
            return base_db.dbFunction.ExecuteSQL("delete from t_Goods_Bili where 上级ID=@p0 and 下级ID=@p1", 上级ID, 下级ID) > 0;
        }

        /// <summary>The first link a query on view GoodsAssembleBOM (its t_Goods_Bili columns) returns, or null.</summary>
        public static o_GoodsBili get_Obj(string sql)
        {
            return Query_osBySql(sql).objs.FirstOrDefault();
        }

        /// <summary>The links a query on view GoodsAssembleBOM (its t_Goods_Bili columns) returns, or null when none.</summary>
        public static os_GoodsBili get_Objs(string sql)
        {
            os_GoodsBili os = Query_osBySql(sql);
            return os.objs.Length == 0 ? null : os;
        }
    }
}
