/*
 * Part of the batch-add dialog: the normal-sale radio button toggles whether the outbound unit
 * price box is editable, then returns focus to the quantity box.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Parameters;
using RightManage;
using Frame;
namespace Common
{
    #region 批量添加商品
    /// <summary>
    /// 批量添加商品
    /// </summary>
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        private void rb_正常销售_CheckedChanged(object sender, EventArgs e)
        {
            txt_单价_出库.Enabled = rb_正常销售.Checked;
            // Focusing and selecting the quantity text lets typing replace it right after
            // switching.
            txt_数量_出库.Focus();
            txt_数量_出库.SelectAll();
        }

        //对赠品标记为红色字体
        public event BoiledEventHandler do_销售出库_对赠品标记为红色字体;
    }
    #endregion
}
