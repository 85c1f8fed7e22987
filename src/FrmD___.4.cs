using System.Windows.Forms;
using Frame;
using Parameters;
using RightManage;

namespace Common
{
    public partial class FrmD_合并 : FrmBaseDialog
    {
    }
}
