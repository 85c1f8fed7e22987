using System;
using Frame.Database;

namespace Parameters
{
    /// <summary>A goods category, a node of the category tree: 分类编号 begins with its parent's.</summary>
    [Table("t_GoodsType", "分类ID")]
    public class o_GoodsType
    {
        public int 分类ID, 上级ID, 序号;
        public string 名称, 分类编号;

        public string _Name => 名称;
        public string Text => 名称;
        public string sz名称 => 名称;
        public string _Number => 分类编号;
        /// <summary>A category's name is the common name of its goods.</summary>
        public o_ImgType imgType => new o_ImgType { str_Img_Name = 名称, str_Img_Memo = 名称 };
    }

    public class os_GoodsType : os<o_GoodsType> { }

    public class biz_GoodsType : biz<o_GoodsType, os_GoodsType>
    {
        /// <summary>Deletes the category of this 分类编号 together with its goods.</summary>
        public static bool DeleteTypeAndGoods(string 分类编号)
        {
            try
            {
                base_db.dbFunction.BeginTransaction();
                base_db.dbFunction.ExecuteSQL("delete from t_Goods where 分类编号=@p0", 分类编号);
                if (base_db.dbFunction.ExecuteSQL("delete from t_GoodsType where 分类编号=@p0", 分类编号) < 1)
                {
                    throw new Exception("没有分类编号为 " + 分类编号 + " 的分类");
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

    public class db_GoodsType
    {
        /// <summary>The 分类编号 of a new category under parent (null: a top-level category).</summary>
        public string Get新编号(o_GoodsType parent)
        {
            return biz_GoodsType.Get新编号(parent == null ? "" : parent.分类编号, parent == null ? 0 : parent.分类ID);
        }

        public static o_GoodsType GetObject(string cond)
        {
            return biz_GoodsType.Query_oByCond(cond);
        }
    }
}
