using System.Linq;
using Frame;

namespace Parameters
{
    /// <summary>One right granted to an operator: a right (权限名) within a group (权限组).</summary>
    [Table("t_Right", "权限ID")]
    public partial class o_Right
    {
        public int 权限ID;
        public string 操作员, 权限组, 权限名;
    }

    /// <summary>The rights of one operator.</summary>
    public partial class os_Right : os<o_Right>
    {
        /// <summary>Whether the right 权限名 of group 权限组 is among these.</summary>
        public bool HaveRight(string 权限组, string 权限名)
        {
            return objs != null && objs.Any(r => r.权限组 == 权限组 && r.权限名 == 权限名);
        }

        public bool IsHaveRight(string 权限组, string 权限名)
        {
            return HaveRight(权限组, 权限名);
        }

        public bool isHaveRight(string 权限组, string 权限名)
        {
            return HaveRight(权限组, 权限名);
        }

        public bool GetOneRight(string 权限组, string 权限名)
        {
            return HaveRight(权限组, 权限名);
        }
    }

    public partial class biz_Right : biz<o_Right, os_Right>
    {
        /// <summary>The rights of the operator now logged on (global_Set.sNowOperatorName), read afresh.</summary>
        public static os_Right os_NowOperatorRights
        {
            get { return Select("操作员=@p0", global_Set.sNowOperatorName); }
        }

        public static bool Is_有权限(os_Right rights, string 权限组, string 权限名)
        {
            return rights != null && rights.HaveRight(权限组, 权限名);
        }

        public static bool Is_HaveRight(os_Right rights, string 权限组, string 权限名)
        {
            return Is_有权限(rights, 权限组, 权限名);
        }
    }
}
