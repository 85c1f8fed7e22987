using System;
using System.Collections;
using Parameters;

namespace Common
{
    /// <summary>FrmD_拆分's look-ups and its stock change.</summary>
    public partial class FrmD_拆分
    {
        /// <summary>Goods by ID ("商品ID").</summary>
        private Hashtable hashtable_Goods = new 按需表(k => biz_Goods.Query_oByID(k));
        /// <summary>By "GoodsBili_" + goods ID: the goods' link to its larger unit (its int_商品ID is that goods).</summary>
        private Hashtable hashtable_GoodsBili = new 按需表(k => biz_GoodsBili.Query_oByCond("下级ID=" + Frame.DataType.strToInt(k.Substring(10))));
        /// <summary>By "GoodsBili_" + goods ID: all the goods' links to larger units.</summary>
        private Hashtable hashtable_osGoodsBili = new 按需表(k => biz_GoodsBili.Query_osByCond("下级ID=" + Frame.DataType.strToInt(k.Substring(10))));

        /// <summary>
        /// Splits 拆分数量 of the goods in the warehouse into its smaller unit, from the stock line 库存ID (0: the
        /// goods' lines in the warehouse, oldest first). "" when done, else why not.
        /// </summary>
        private string SaveData(int 仓库ID, int 商品ID, decimal 拆分数量, int 库存ID)
        {
            return Parameters.KuCun.拆分合并加工.Do_商品拆分(仓库ID, 库存ID, 商品ID, 拆分数量, FrmLogon_Flag.得到经手人ID());
        }

        /// <summary>A table that looks a key up the first time it is asked for.</summary>
        private class 按需表 : Hashtable
        {
            private readonly Func<string, object> _load;

            public 按需表(Func<string, object> load)
            {
                _load = load;
            }

            public override object this[object key]
            {
                get
                {
                    if (!ContainsKey(key))
                    {
                        base[key] = _load(key.ToString());
                    }
                    return base[key];
                }
                set => base[key] = value;
            }
        }
    }
}
