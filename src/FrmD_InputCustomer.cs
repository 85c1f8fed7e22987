/*
 * Declares part of a customer-entry dialog derived from FrmBaseDialog. It holds fields for the
 * dialog's labels, text and number boxes, combo boxes, check boxes, date inputs, buttons, a
 * two-tab control and a grid. It also holds public and private fields for the dialog's working
 * state. Its Dispose override releases the components container and then hands over to the base
 * class.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;

using Frame;
using Frame.MyControls;
using R = Common.Properties.Resources;

namespace Common
{
    /// <summary>
    /// 顾客资料 录入界面
    /// </summary>
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        #region 控件
        /// <summary>
        /// Container for non-visual components. Dispose frees it only when disposal is explicit and
        /// the container exists.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lb_顾客名称;
        private System.Windows.Forms.Label lb_拼音码;
        private Frame.TextNumBox txt_拼音码;
        private System.Windows.Forms.Label lb_条码;
        private Frame.TextNumBox txt_条码;
        private System.Windows.Forms.Label lb_证件号码;
        private Frame.TextNumBox txt_证件号码;
        private System.Windows.Forms.Label lb_顾客类型;
        private System.Windows.Forms.Label lb_积分;
        private Frame.TextNumBox txt_积分;
        private System.Windows.Forms.Label lb_应收额;
        private Frame.TextNumBox txt_应收额;
        private System.Windows.Forms.Label lb_开户日期;
        private System.Windows.Forms.Label lb_联系电话;
        private Frame.TextNumBox txt_联系电话;
        private System.Windows.Forms.Label lb_顾客地址;
        private Frame.TextNumBox txt_顾客地址;
        private System.Windows.Forms.Label lb_顾客备注;
        private Frame.TextNumBox txt_顾客备注;
        private System.Windows.Forms.Label lb_Msg;
        private System.Windows.Forms.Label lb_所属区域;
        private Frame.TextNumBox txt_期初应收额;
        private System.Windows.Forms.Label lb_期初应收额;
        /// <summary>
        /// MyComboBox is used for several selection fields in this dialog, including ones with a
        /// txt_ prefix.
        /// </summary>
        private MyComboBox cb_顾客类型;
        private System.Windows.Forms.Label lb_折扣;
        /// <summary>
        /// Typed as a LableLine rather than a TextNumBox, unlike most txt_ fields, so text-box
        /// members cannot be assumed on it. txt_分类 has the same type.
        /// </summary>
        private Frame.MyControls.LableLine txt_折扣;
        private System.Windows.Forms.CheckBox chk_是否允许欠款;
        private System.Windows.Forms.CheckBox chk_已停用;
        /// <summary>
        /// Despite the txt_ prefix, this field is a MyComboBox, not a TextNumBox, so code treating
        /// it as a text box would not compile.
        /// </summary>
        private MyComboBox txt_所属区域;
        private System.Windows.Forms.Label lb_默认顾客;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private btn_SmallDoc btn_小资料;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        /// <summary>
        /// The four grid columns are plain text-box columns, so each cell holds displayed text
        /// rather than a bound control.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 信息ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 信息;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_顾客资料;
        private DevComponents.DotNetBar.TabItem tabItem_顾客;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_附加信息;
        private DevComponents.DotNetBar.TabItem tabItem_附加信息;
        private Frame.TextNumBox txt_预收款;
        private System.Windows.Forms.Label lb_预收款;
        private DevComponents.DotNetBar.ButtonX btn_顾客类型;
        private Frame.MyControls.LableLine txt_分类;
        private DevComponents.DotNetBar.ButtonX btn_分类;
        private System.Windows.Forms.Label lb_分类;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_生日;
        private DevComponents.DotNetBar.ButtonX btn_生成拼音码;
        private MyComboBox cb_选定价格;
        /// <summary>
        /// Combo items are kept as named fields so each entry can be referenced directly instead of
        /// by index.
        /// </summary>
        private DevComponents.Editors.ComboItem 售价;
        private DevComponents.Editors.ComboItem 参考售价1;
        private DevComponents.Editors.ComboItem 参考售价2;
        private DevComponents.Editors.ComboItem 参考售价3;
        private Frame.TextNumBox txt_传真;
        private System.Windows.Forms.Label label1;
        private Frame.TextNumBox txt_联系电话2;
        private System.Windows.Forms.Label label10;
        private Frame.TextNumBox txt_QQ;
        private System.Windows.Forms.Label label8;
        private Frame.TextNumBox txt_Email;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label12;
        private MyComboBox cb_默认业务员;
        private System.Windows.Forms.Label label11;
        private MyComboBox cb_默认付款方式;
        private Frame.TextNumBox txt_联系人;
        private System.Windows.Forms.Label label9;
        private Frame.TextNumBox txt_累计积分;
        private System.Windows.Forms.Label label13;
        private Frame.TextNumBox txt_累计消费金额;
        private System.Windows.Forms.Label label14;
        private Frame.TextNumBox txt_欠款限额;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox chk_是否积分;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_开户日期;
        private Frame.TextNumBox txt_顾客名称;
        private System.Windows.Forms.Label label16;
        private Frame.TextNumBox txt_期初预收额;
        private System.Windows.Forms.Label label6;
        #endregion

        #region 参数
        /// <summary>
        /// Public and uninitialised, so this and the next three public fields stay null until a
        /// caller assigns them.
        /// </summary>
        public string _strOperatorType;
        public Parameters.o_Customer _oCustomer;
        public string _CustomerTreeNumber;
        public string _CustomerTreeText;          // 顾客树的文本内容。     
        string _strObjectName;                  // 对应对象名称。      
        string _str顾客ID;                      // 原顾客ID。
        /// <summary>
        /// A bool field defaults to false, so until it is assigned, any check on it reads as
        /// lacking the permission.
        /// </summary>
        bool _IsHave_顾客类型编辑权;
        /// <summary>
        /// Created by the field initializer, so the list starts non-null and empty as soon as the
        /// form is constructed.
        /// </summary>
        List<Parameters.o_CustomerAppend> ListCustomerAppend = new List<Parameters.o_CustomerAppend>();        // 顾客附加信息队列。
        #endregion
       
        /// <summary>
        /// 释放正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call, where disposing is
            // true. On the finalizer path, or when no container was ever created, this step is
            // skipped.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not the container was disposed, so the base dialog always gets to
            // release its own resources.
            base.Dispose(disposing);
        }
    }
}
