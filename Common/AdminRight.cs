using System.Data;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    /// <summary>What the operator may see and change on a form.</summary>
    public static class AdminRight
    {
        /// <summary>
        /// The money accounts a payment-method list offers (asset ownership categories, 资产类别 "归属分类", are no
        /// accounts); cond narrows them further (WHERE text, "" for none); 只列启用: only accounts in use.
        /// </summary>
        public static DataSet GetData(db_Finance_ZiChan db, string cond, bool 只列启用)
        {
            return db.GetDataSetBy(" where ifnull(资产类别, '') <> '归属分类'" + (cond == "" ? "" : " and (" + cond + ")"), 只列启用);
        }

        /// <summary>Lets the user change the control's content or not: a grid becomes read-only, other controls disabled.</summary>
        public static void SetControlState(Control control, bool 可编辑)
        {
            if (control is DataGridView grid)
            {
                grid.ReadOnly = !可编辑;
                grid.AllowUserToAddRows = 可编辑;
                grid.AllowUserToDeleteRows = 可编辑;
                return;
            }
            control.Enabled = 可编辑;
        }
    }
}
