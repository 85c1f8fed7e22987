/*
 * Sets up the customer input dialog. The constructor clears the operator-type, tree and
 * customer-id fields, enables the customer-type button only for operators with a given right, and
 * calls setControl to pick a layout from the pricing-scheme setting. On load, the form fills its
 * combo boxes, shows the texts and extra info, and then applies read-only mode, after all fields
 * are filled. The payment-method combo is filled from finance asset rows, plus two fixed entries.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using Frame.MyControls;
using Parameters;
using System.Data;

namespace Common
{
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        public FrmD_InputCustomer()
        {
            InitializeComponent();
            setControl();
            _strOperatorType = "";

            _CustomerTreeNumber = "";
            _CustomerTreeText = "";
            _str顾客ID = "";

            // The customer-type button is enabled only when the current operator holds this right.
            // In read-only mode, set_只读状态 disables it regardless.
            _IsHave_顾客类型编辑权 = biz_Right.os_NowOperatorRights.IsHaveRight(
                GlobalStaticObj.RightNumber_顾客资料,
                GlobalStaticObj.RightKeyName_收款货款权限
                );
            btn_顾客类型.Enabled = _IsHave_顾客类型编辑权;
            lb_默认顾客.Text = "";
            _strObjectName = GlobalStaticObj.Owner_Obj_Text_Customer;
        }
        public void setControl()
        {
            // Scheme "5-9" puts a price-selection combo in the type slot and labels the slot 折扣,
            // hiding the discount box and the customer-type combo. Any other value shows the
            // customer-type layout.
            if (global_Set.is_售价方案 == "5-9")
            {
                lb_顾客类型.Text = "折扣";
                btn_顾客类型.Visible = false;
                lb_折扣.Visible = false;
                txt_折扣.Visible = false;
                cb_选定价格.Visible = true;
                cb_顾客类型.Visible = false;
            }
            else
            {
                lb_顾客类型.Text = "顾客类型";
                btn_顾客类型.Visible = true;
                lb_折扣.Visible = true;
                txt_折扣.Visible = true;
                cb_选定价格.Visible = false;
                cb_顾客类型.Visible = true;
            }
        }
        private void FrmD_InputCustomer_Load(object sender, EventArgs e)
        {
            // Selecting index 0 requires cb_选定价格 to hold at least one item.
            cb_选定价格.SelectedIndex = 0;
            this.dgv_Main.Visible = false;

            if (global_Set.is_启用顾客积分自定义)
            {
                // The points checkbox appears only for a new customer, meaning either no loaded
                // object or an id of 0.
                if (_oCustomer == null || _oCustomer.li_顾客Id == 0)
                {
                    chk_是否积分.Visible = true;
                }
            }

            txt_所属区域.AddItemIfNotExist("零售客户");
            txt_分类.Text = _CustomerTreeText;
            Refresh_cb顾客类型();
            Refresh_cb业务员();
            Refresh_cb付款方式_and_欠款额(cb_默认付款方式);
            // The box is cleared after filling, so no payment method is preselected.
            cb_默认付款方式.Text = "";
            ShowTexts();
            set_附加信息();
            set_只读状态();
            ListCustomerAppend = new List<o_CustomerAppend>();
        }

        private void set_只读状态()
        {
            // Any operator type other than the read-only code leaves the form editable.
            if (_strOperatorType != ((int)FrmFloatOperatorType.只读状态).ToString())
            {
                return;
            }

            btn_Close.Visible = true;
            btn_小资料.Enabled = false;

            this.lb_Caption.Text = _strObjectName + "资料";
            panel_Bottom.Visible = false;

            foreach (Object obj in this.tabControlPanel_顾客资料.Controls)
            {
                string strType = obj.GetType().ToString();

                // Controls are matched by their full type-name string, so a control whose runtime
                // type differs from these names is left as it is.
                switch (strType)
                {
                    case global_Set.Owner_Obj_CbBox_Text:
                        ((MyComboBox)obj).Enabled = false;
                        break;
                    case global_Set.Owner_Obj_TxtBox_Text:
                        ((TextNumBox)obj).ReadOnly = true;
                        break;
                    case global_Set.Owner_Obj_DtBox_Text:
                        ((DevComponents.Editors.DateTimeAdv.DateTimeInput)obj).Enabled = false;
                        break;
                    case global_Set.Owner_Obj_CkBox_Text:
                        ((CheckBox)obj).Enabled = false;
                        break;
                    default:
                        break;
                }
            }

            // On the extra-info tab, only buttons are disabled.
            foreach (Object obj in this.tabControlPanel_附加信息.Controls)
            {
                string strType = obj.GetType().ToString();

                switch (strType)
                {

                    case global_Set.Owner_Obj_Button_Text:
                        ((DevComponents.DotNetBar.ButtonX)obj).Enabled = false;
                        break;
                    default:
                        break;
                }
            }
            btn_顾客类型.Enabled = false;
        }
        private void Refresh_cb付款方式_and_欠款额(MyComboBox cb_付款方式)
        {
            string strWhere;
            DataSet dataSet;
            // Only asset rows with a balance of 0 or more and a null 走款性质 become payment choices.
            // For example, a row with balance -5 is excluded.
            strWhere = " Where " +
                        db_Finance_ZiChan.S余额 + " >= 0 and " +
                        db_Finance_ZiChan.S走款性质 + " is NULL ";
            dataSet = new db_Finance_ZiChan().GetDataSetBy(strWhere, true);
            cb_付款方式.SetDataSet(dataSet.Tables[0]);
            // These two options are added when they are not already among the loaded rows.
            cb_付款方式.AddItemIfNotExist("转账支票");
            cb_付款方式.AddItemIfNotExist("现金");

        }
    }
}
