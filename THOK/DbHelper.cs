using System.Linq;
using Parameters;

namespace THOK.Authority.DbHelper
{
    /// <summary>Reads single records by given SQL or by key.</summary>
    public static class DbHelper
    {
        /// <summary>The first row the SQL returns as a goods category (its columns of the same names); null when none.</summary>
        public static o_GoodsType QueryObject(string sql)
        {
            return biz_GoodsType.Query_osBySql(sql).objs.FirstOrDefault();
        }

        /// <summary>The warehouse of this ID; null when there is none.</summary>
        public static o_Lib GetLib(string 仓库ID)
        {
            return biz_Lib.Query_oByID(仓库ID);
        }
    }
}
