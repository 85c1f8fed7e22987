/*
 * Fills a supplier dialog on load, copying the fields of _oSupplier into its controls and locking
 * controls according to _strOperatorType. The Load handler runs its steps in order: it fills the
 * payment-method combo, then fills the text boxes, then loads the detail grid, then applies
 * view-only locking. Both ShowTexts and set_只读状态 read the operator type and the supplier, so both
 * must be set before the form loads. The OK button closes the dialog only after Save succeeds.
 */
namespace Common
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using Frame;
	using Parameters;

	public partial class FrmD_InputSupplier : FrmBaseDialog
	{
		/// <summary>
		/// The operator type starts empty, so if the caller does not set it before Load, ShowTexts
		/// disables panel_Main and fills nothing.
		/// </summary>
		public FrmD_InputSupplier()
		{
			_strOperatorType = "";
			_strObjectName = "供应商";
			ID_供应商 = "";
			this.InitializeComponent();
		}

		private void btn_Ok_Click(object sender, EventArgs e)
		{
			// Moving focus to the button first makes the control that had focus lose it, so its
			// leave and validation events run before Save reads the values.
			this.btn_Ok.Focus();
			// When Save returns false, the dialog stays open with its current input.
			if (Save())
			{
				base.DialogResult = DialogResult.OK;
				base.Close();
			}
		}

		private void FrmD_InputSupplier_Load(object sender, EventArgs e)
		{
			AdminRight.SetControlState(this.dgv_Main, false);
			this.Refresh_cb付款方式_and_欠款();
			this.ShowTexts();
			this.set_附加信息();
			this.set_只读状态();
			// The list is replaced with a new empty one on each load.
			this.ListSupplierAppend = new List<o_SupplierAppend>();
		}

		private void Refresh_cb付款方式_and_欠款()
		{
			string _str付款方式状态 = "";
			DataSet zhangHu = AdminRight.GetData(new db_Finance_ZiChan(), _str付款方式状态, true);
			// Display and value both use the 名称 column, so ShowTexts can select the supplier's
			// 默认付款方式 by its name.
			this.cb_默认付款方式.DataSource = zhangHu.Tables[0];
			this.cb_默认付款方式.DisplayMember = "名称";
			this.cb_默认付款方式.ValueMember = "名称";
		}

		private void set_附加信息()
		{
			// Only edit and view modes load the detail grid.
			if (this._strOperatorType == "修改" || this._strOperatorType == "查看")
			{
				this.refresh_Dgv详细信息();
			}
		}

		private void set_只读状态()
		{
			// Only "查看" mode locks the form; other modes return here unchanged.
			if (this._strOperatorType != "查看")
			{
				return;
			}
			this.btn_Close.Visible = true;
			this.btn_小资料.Enabled = false;
			this.lb_Caption.Text = this._strObjectName;
			this.panel_Bottom.Visible = false;
			foreach (object obj in this.tabControlPanel_供应商资料.Controls)
			{
				// Controls are matched by their exact runtime type name, so a subclass of these
				// types is not matched and stays enabled.
				string str = obj.GetType().ToString();
				if (str == "Common.MyComboBox")
				{
					((MyComboBox)obj).Enabled = false;
					AdminRight.SetControlState((MyComboBox)obj, false);
				}
				if (str == "Frame.TextNumBox")
				{
					((TextNumBox)obj).set_只读属性(true);
					((TextNumBox)obj).TabStop = false;
					((TextNumBox)obj).BackColor = Color.White;
				}
				if (str == "DevComponents.Editors.DateTimeAdv.DateTimeInput")
				{
					((DevComponents.Editors.DateTimeAdv.DateTimeInput)obj).Enabled = false;
				}
				if (str == "System.Windows.Forms.CheckBox")
				{
					((CheckBox)obj).Enabled = false;
				}
			}
			// On the additional-info tab, only ButtonX buttons are disabled.
			foreach (object obj in this.tabControlPanel_附加信息.Controls)
			{
				string str = obj.GetType().ToString();
				if (str != "DevComponents.DotNetBar.ButtonX")
				{
					continue;
				}
				((DevComponents.DotNetBar.ButtonX)obj).Enabled = false;
			}
		}

		private void ShowTexts()
		{
			this.lb_Msg.Text = "";
			// A blank or whitespace operator type disables the main panel and leaves every field
			// empty.
			if (this._strOperatorType.Trim() == "")
			{
				this.lb_Msg.Text = "";
				this.panel_Main.Enabled = false;
				return;
			}
			this.lb_Caption.Text = this._strOperatorType + this._strObjectName;
			if (this._strOperatorType == "修改" || this._strOperatorType == "查看")
			{
				// Edit or view mode with no supplier also disables the panel.
				if (this._oSupplier == null)
				{
					this.lb_Msg.Text = "";
					this.panel_Main.Enabled = false;
					return;
				}
				// Opening balances are read-only in edit and view modes, so they can only be typed
				// in other modes such as a new entry.
				this.txt_期初应付额.set_只读属性(true);
				this.txt_期初应付额.TabStop = false;
				this.txt_期初应付额.BackColor = SystemColors.Control;
				this.txt_期初预付额.set_只读属性(true);
				this.txt_期初预付额.TabStop = false;
				this.txt_期初预付额.BackColor = SystemColors.Control;
			}
			this.txt_供应商分类.Text = "";
			if (this._oSupplier == null)
			{
				return;
			}
			this.ID_供应商 = this._oSupplier.ID.ToString();
			if (this._strOperatorType == "")
			{
				this.txt_拼音码.Text = "";
			}
			else
			{
				this.txt_拼音码.Text = this._oSupplier.PY.ToString();
			}
			this.txt_名称.Text = this._oSupplier.名称.ToString();
			this.txt_地址.Text = this._oSupplier.地址.ToString();
			this.txt_联系人.Text = this._oSupplier.联系人.ToString();
			this.txt_联系电话.Text = this._oSupplier.联系电话.ToString();
			this.txt_联系电话2.Text = this._oSupplier.联系电话2.ToString();
			// Balances are filled only in edit and view modes, and other modes leave those boxes
			// as they are.
			if (this._strOperatorType == "修改" || this._strOperatorType == "查看")
			{
				this.txt_期初应付额.Text = this._oSupplier.期初应付额.ToString();
				this.txt_期初预付额.Text = this._oSupplier.期初预付额.ToString();
				this.txt_应付额.Text = this._oSupplier.应付额.ToString();
				this.txt_预付款.Text = this._oSupplier.预付额.ToString();
			}
			this.txt_供应商备注.Text = this._oSupplier.供应商备注.ToString();
			// A stored value of 1 checks the box, and any other value leaves it unchecked.
			this.chk_已停用.Checked = (this._oSupplier.停用 == 1 ? true : false);
			this.chk_默认供应商.Checked = (this._oSupplier.默认供应商 == 1 ? true : false);
			this.txt_供应商分类.Text = this._oSupplier.供应商分类.ToString();
			this.txt_税号.Text = this._oSupplier.税号;
			this.txt_帐号.Text = this._oSupplier.帐号;
			this.cb_默认付款方式.SelectedValue = this._oSupplier.默认付款方式;
			decimal dec折扣 = 0;
			// A stored discount of zero (none set) is taken as 100, the full price, so the box never
			// shows a zero discount.
			if (this._oSupplier.折扣CV == 0)
			{
				dec折扣 = 100;
			}
			else
			{
				dec折扣 = this._oSupplier.折扣CV;
			}
			// The stored value is divided by 100 for display, so 85 shows as "0.85折" and the zero
			// case above shows as "1.00折".
			this.txt_采购折扣.Text = (dec折扣 / 100).ToString("0.00折");
		}
	}
}
