// Stand-in for the obfuscator's hidden string table that src/ reads by number (Resources_ServerTime.GetString(id),
// FrmD_InputEmployee_名称重复). The maker's strings are not decoded here: each id comes back as its own digits.
namespace Common
{
    public static class Resources_ServerTime
    {
        public static string GetString(int id)
        {
            return id.ToString();
        }
    }
}
