using System.Collections.Generic;

namespace Parameters
{
    // The members of biz_Right / os_Right (branch select owns them) that FrmD_InputCustomer calls, written here
    // while select has none; when select's land, keep one of each.

    public partial class biz_Right
    {
        /// <summary>The rights of the operator logged on; the host fills them at log-on (none until then).</summary>
        public static os_Right os_NowOperatorRights = new os_Right();
    }

    /// <summary>A set of rights: right names by module (权限编号), as the dialogs name them.</summary>
    public partial class os_Right
    {
        public readonly Dictionary<string, HashSet<string>> 模块权限 = new Dictionary<string, HashSet<string>>();

        public bool HaveRight(string 模块, string 权限)
        {
            HashSet<string> rights;
            return 模块权限.TryGetValue(模块, out rights) && rights.Contains(权限);
        }

        public bool IsHaveRight(string 模块, string 权限)
        {
            return HaveRight(模块, 权限);
        }
    }
}
