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
        /// <summary>
        /// Holds the non-control components created for this form and is released in Dispose; it
        /// stays null when no such component is added.
        /// </summary>
        private IContainer components;
        private LableLine txt_合并后数量;
        private MyComboBox cb_选择上级商品;
        private MyComboBox cb_单位_上级商品;
        private System.Windows.Forms.Label lb_合并后数量说明;
        private TextNumBox txt_拆分比例;
        private TextNumBox txt_合并数量;
        private TextNumBox txt_售价_上级商品;
        private TextNumBox txt_规格_上级商品;
        private LableLine lb_售价_上级商品;
        private System.Windows.Forms.Label lb_合并数量;
        private GroupPanel groupPanel_当前商品;
        private LableLine lb_售价_当前商品;
        private LableLine lb_单位_当前商品;
        private LableLine lb_规格_当前商品;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lb_品名_当前商品;
        private LableLine lb_单位_上级商品;
        private LableLine lb_规格_上级商品;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lb_换算说明_上级商品;
        private System.Windows.Forms.Label label22;
        private btn_SmallDoc btn_编辑单位_下级商品;
        private PanelEx panel_设置转换规则;
        private LableLine txt_数量_当前商品;
        private MyComboBox cb_仓库_当前商品;
        private LableLine txt_仓库_当前商品;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private GroupPanel groupPanel_上级商品;
        private LabelX labelX1;
        private System.Windows.Forms.Label lb_说明_选择上级商品;
        private LableLine lb_拆分比例;
        private ButtonX btn_编辑上级商品;
        private System.Windows.Forms.Label lb_当前商品_单位;
        /// <summary>
        /// When checked, the merge is limited to the batches the user picks.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_指定批次;

        public o_Goods _oGoods_当前商品;
        public o_Lib _oLib;
        public o_NowLib nowLib;

        private o_GoodsBili _oGoodsBili;
        private o_Goods _oGoods_上级商品;
        private bool _IsHave_进价利润查看权;

        /// <summary>
        /// Managed components are released only when disposing is true, meaning Dispose was called
        /// rather than the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths so the form's own resources are always released.
            base.Dispose(disposing);
        }
    }
}
