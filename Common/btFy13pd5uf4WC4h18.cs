// Stand-in for the obfuscator's hidden string table that src/ reads by number
// (btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id)). The maker's strings are not decoded here:
// each id comes back as its own digits, the way Frm_CustomerType's Convert.ToString(id) texts read.
namespace Common
{
    public static class btFy13pd5uf4WC4h18
    {
        public static readonly btFy13pd5uf4WC4h18_kgb kgbOBx7BanbFa22Hp9 = new btFy13pd5uf4WC4h18_kgb();
    }

    public class btFy13pd5uf4WC4h18_kgb
    {
        public string ol99ukmDA(int id)
        {
            return id.ToString();
        }
    }
}
