/*
 * Declares the dialog's goods and library state fields and a Dispose override that releases the
 * components container before base disposal.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using Parameters;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Common
{
    public partial class FrmD_合并 : FrmBaseDialog
    {
        public o_Goods _oGoods_当前商品;
        public o_Lib _oLib;
        public o_NowLib nowLib;

        private o_GoodsBili _oGoodsBili;
        private o_Goods _oGoods_上级商品;
        private bool _IsHave_进价利润查看权;

        protected override void Dispose(bool disposing)
        {
            // Only explicit disposal frees components, and only if they were created; with
            // disposing false, only the base runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
