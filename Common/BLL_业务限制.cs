using Parameters;

namespace Common
{
    /// <summary>The business limits of a bill: the warehouse it is limited to.</summary>
    public static class BLL_业务限制
    {
        /// <summary>The warehouse of this ID that is in use (not stopped); null when there is none.</summary>
        public static o_Lib get_oLib(string 仓库ID)
        {
            o_Lib lib = biz_Lib.Query_oByID(仓库ID);
            return lib != null && lib.已停用 == 0 ? lib : null;
        }
    }
}
