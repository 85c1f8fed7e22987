// The maker's RightManage namespaces, which src/ files import ("using RightManage;", "using RightManage.数据库操作;")
// but from which they use no type.
namespace RightManage
{
}

namespace RightManage.数据库操作
{
}
