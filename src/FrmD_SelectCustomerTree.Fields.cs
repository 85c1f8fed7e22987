/*
 * Holds the dialog's inputs and results: preset codes and flags read on load, and the chosen node,
 * name and codes set on OK.
 */
using System.Windows.Forms;

namespace Common
{
  partial class FrmD_SelectCustomerTree
  {
    #region 公共变量区
    public Parameters.o_CustomerTree _oCustomerTree;
    public string _CustomerTreeName = "";
    public string _CustomerTreeNums = "";
    public bool _CheckBoxes;
    public bool _CanEditTree;
    //是否注册事件
    public bool _is注册事件;
    //是否优化返回值
    public bool _is优化返回值 = true;
    #endregion
  }
}
