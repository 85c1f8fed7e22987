/*
 * A dialog for entering a name and an information text for one customer or supplier detail entry,
 * which is either added or modified. The caller sets the public fields before showing it. On Load,
 * ShowTexts checks those fields, sets the caption and fills the boxes, and it disables editing if
 * the fields don't fit together. On OK, Save validates the input and then does one of two things:
 * for a parent record that is still new, it writes into the public object; otherwise it queries
 * for a duplicate name and calls Add or Modify. ID_信息 is set by ShowTexts and later read by Save.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Common;
using Frame;


namespace Common
{
    /// <summary>
    /// The public fields are the dialog's inputs. In new-record mode, _oCustomerAppend or
    /// _oSupplierAppend also carries the result back to the caller, so read it after the dialog
    /// returns OK.
    /// </summary>
    public class FrmD_添加名称信息 : Frame.FrmBaseDialog
    {
        private IContainer components;
        /// <summary>
        /// Selects one of four branches: customer add or modify, and supplier add or modify.
        /// ShowTexts and Save both test the same four values.
        /// </summary>
        public OperatType _OperatType;
        public Parameters.o_SupplierAppend _oSupplierAppend;
        public Parameters.o_CustomerAppend _oCustomerAppend;
        public string _ID_供应商;
        public string _ID_顾客;
        /// <summary>
        /// When true, ShowTexts does not require a customer or supplier ID and Save never touches
        /// the database.
        /// </summary>
        public bool _is_新增资料;
        /// <summary>
        /// Holds the loaded entry's 信息ID as a string. It is concatenated directly into the
        /// edit-mode condition in Save, and it stays "" if no object was loaded.
        /// </summary>
        private string ID_信息;
        private Frame.TextNumBox txt_名称;
        private System.Windows.Forms.Label lb_品名;
        private System.Windows.Forms.Label lb_Msg;
        private Frame.TextNumBox txt_信息;
        private System.Windows.Forms.Label lb_序号;

        /// <summary>
        /// The IDs start as empty strings rather than null, because ShowTexts compares them against
        /// "" to decide whether a parent was given.
        /// </summary>
        public FrmD_添加名称信息()
        {
            _ID_供应商 = "";
            _ID_顾客 = "";
            ID_信息 = "";
            InitializeComponent();
        }

        /// <summary>
        /// ShowTexts runs before the focus call, so the boxes are already filled or disabled when
        /// the user sees the dialog.
        /// </summary>
        private void FrmD_添加名称信息_Load(object sender, EventArgs e)
        {
            ShowTexts();
            txt_名称.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // DialogResult is set only after a successful save. The OK button's own DialogResult
            // is None, so a failed check or save leaves the dialog open.
            if (!Save())
            {
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Both fields must contain something other than whitespace. Focus moves to the first empty
        /// one.
        /// </summary>
        private bool check_InPut()
        {
            // Trim applies only to this test. Save stores the text as typed, so leading and
            // trailing spaces are kept in 名称 and 信息.
            if (txt_名称.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("请输入名称！", "警告", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                txt_名称.Focus();
                return false;
            }
            if (txt_信息.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("请输入信息！", "警告", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                txt_信息.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true only when the entry was stored. It stores it in the public object in
        /// new-record mode, or through Add or Modify otherwise. Validation runs first, so none of
        /// the later steps see an empty name or information text.
        /// </summary>
        private bool Save()
        {
            if (!this.check_InPut())
            {
                return false;
            }
            // When the parent record is still new, nothing is written to the database and no
            // duplicate check runs. The entry is only filled in and handed back through the public
            // fields for the caller to store later.
            if (this._is_新增资料)
            {
                // An object the caller already supplied is reused. Only 名称 and 信息 are overwritten,
                // so its other properties, such as 信息ID, keep their values for the caller.
                if (this._OperatType == OperatType.Type_顾客新增详细信息 || this._OperatType == OperatType.Type_顾客修改详细信息)
                {
                    if (this._oCustomerAppend == null)
                    {
                        this._oCustomerAppend = new Parameters.o_CustomerAppend();
                    }
                    this._oCustomerAppend.名称 = this.txt_名称.Text;
                    this._oCustomerAppend.信息 = this.txt_信息.Text;
                }
                if (this._OperatType == OperatType.Type_供应商修改详细信息 || this._OperatType == OperatType.Type_供应商新增详细信息)
                {
                    if (this._oSupplierAppend == null)
                    {
                        this._oSupplierAppend = new Parameters.o_SupplierAppend();
                    }
                    this._oSupplierAppend.名称 = this.txt_名称.Text;
                    this._oSupplierAppend.信息 = this.txt_信息.Text;
                }
                return true;
            }

            // "1=1" is an always-true seed, so every clause below can be appended with a leading "
            // and" whatever the operation type.
            string strCond = "1=1";
            // Single quotes are doubled so the name can sit inside a quoted SQL string literal.
            // Example: O'Neil becomes O''Neil.
            string name = this.txt_名称.Text.Trim().Replace("'", "''");
            // Worked example for a supplier edit with ID_信息 "7", 供应商ID 3 and name Silk: the
            // condition becomes "1=1 and 信息ID<>7 and 供应商ID=3 and 名称='Silk'". The supplier ID here
            // comes from the loaded object, not from _ID_供应商.
            if (this._OperatType == OperatType.Type_供应商修改详细信息)
            {
                // In an edit, the row being edited is excluded by its own 信息ID, so keeping the
                // same name does not count as a duplicate.
                strCond = strCond + " and 信息ID<>" + this.ID_信息 + " and 供应商ID=" + this._oSupplierAppend.供应商ID.ToString() + " and 名称='" + name + "'";
            }
            if (this._OperatType == OperatType.Type_顾客修改详细信息)
            {
                strCond = strCond + " and 信息ID<>" + this.ID_信息 + " and 顾客ID=" + this._oCustomerAppend.顾客ID.ToString() + " and 名称='" + name + "'";
            }
            if (this._OperatType == OperatType.Type_供应商新增详细信息)
            {
                // An add has no row of its own to exclude. The parent ID comes from the string
                // field through strToInt, and that value is written into the condition.
                strCond = strCond + " and 供应商ID=" + Frame.DataType.strToInt(this._ID_供应商).ToString() + " and 名称='" + name + "'";
            }
            if (this._OperatType == OperatType.Type_顾客新增详细信息)
            {
                strCond = strCond + " and 顾客ID=" + Frame.DataType.strToInt(this._ID_顾客).ToString() + " and 名称='" + name + "'";
            }

            // Only the branch matching _OperatType fills one of these locals. The dispatch at the
            // end uses the same type, so it never reads the local left null.
            Parameters.o_SupplierAppend o_SupplierAppend = null;
            Parameters.o_CustomerAppend o_CustomerAppend = null;
            if (this._OperatType == OperatType.Type_顾客新增详细信息 || this._OperatType == OperatType.Type_顾客修改详细信息)
            {
                Parameters.os_CustomerAppend os_CustomerAppend = Parameters.biz_CustomerAppend.Query_osByCond(strCond);
                // Any matching row counts as a duplicate. A null result, or a null or empty objs
                // array, is treated as no duplicate.
                if (os_CustomerAppend != null && os_CustomerAppend.objs != null && os_CustomerAppend.objs.Length > 0)
                {
                    MessageBox.Show("添加的名称重复！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.txt_名称.Focus();
                    return false;
                }
                o_CustomerAppend = new Parameters.o_CustomerAppend();
                // In this branch the parent ID comes from _ID_顾客 for both add and modify, so the
                // caller must set it for edits too.
                o_CustomerAppend.顾客ID = Frame.DataType.strToInt(this._ID_顾客);
                o_CustomerAppend.名称 = this.txt_名称.Text;
                o_CustomerAppend.信息 = this.txt_信息.Text;
                // The existing 信息ID is carried over so that Modify targets the row being edited.
                // For an add it stays at the new object's default.
                if (this._oCustomerAppend != null)
                {
                    o_CustomerAppend.信息ID = this._oCustomerAppend.信息ID;
                }
            }
            if (this._OperatType == OperatType.Type_供应商修改详细信息 || this._OperatType == OperatType.Type_供应商新增详细信息)
            {
                // The same duplicate check and object build as the customer branch, using the
                // supplier query and _ID_供应商.
                Parameters.os_SupplierAppend os_SupplierAppend = Parameters.biz_SupplierAppend.Query_osByCond(strCond);
                if (os_SupplierAppend != null && os_SupplierAppend.objs != null && os_SupplierAppend.objs.Length > 0)
                {
                    MessageBox.Show("添加的名称重复！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.txt_名称.Focus();
                    return false;
                }
                o_SupplierAppend = new Parameters.o_SupplierAppend();
                o_SupplierAppend.供应商ID = Frame.DataType.strToInt(this._ID_供应商);
                o_SupplierAppend.名称 = this.txt_名称.Text;
                o_SupplierAppend.信息 = this.txt_信息.Text;
                if (this._oSupplierAppend != null)
                {
                    o_SupplierAppend.信息ID = this._oSupplierAppend.信息ID;
                }
            }

            // The result of Add or Modify becomes Save's result, so a false from the business
            // layer leaves the dialog open through btn_Ok_Click.
            if (this._OperatType == OperatType.Type_供应商新增详细信息)
            {
                return Parameters.biz_SupplierAppend.Add(o_SupplierAppend);
            }
            if (this._OperatType == OperatType.Type_供应商修改详细信息)
            {
                return Parameters.biz_SupplierAppend.Modify(o_SupplierAppend);
            }
            if (this._OperatType == OperatType.Type_顾客新增详细信息)
            {
                return Parameters.biz_CustomerAppend.Add(o_CustomerAppend);
            }
            if (this._OperatType == OperatType.Type_顾客修改详细信息)
            {
                return Parameters.biz_CustomerAppend.Modify(o_CustomerAppend);
            }
            // An operation type that matches none of the four cases reports failure, so the dialog
            // stays open.
            return false;
        }

        /// <summary>
        /// Each guard disables the main panel and returns on the first failure, so the caption and
        /// fields are only set up for a usable combination of inputs.
        /// </summary>
        private void ShowTexts()
        {
            // This clears the designer's placeholder text "lb_Msg" so the bottom label is blank
            // unless a guard below fails.
            this.lb_Msg.Text = "";
            // Outside the new-record case, either a customer ID or a supplier ID must be given.
            if (!this._is_新增资料 && this._ID_顾客 == "" && this._ID_供应商 == "")
            {
                this.lb_Msg.Text = "未指定供应商或顾客，不能编辑！";
                // panel_Main holds both text boxes and, through SetChildIndex in
                // InitializeComponent, panel_Bottom as well. Disabling it blocks input while
                // lb_Msg still shows why.
                this.panel_Main.Enabled = false;
                return;
            }
            // The default enum value is treated as "operation type not set".
            if (this._OperatType == default(OperatType))
            {
                this.lb_Msg.Text = "未指定操作类型，不能编辑！";
                this.panel_Main.Enabled = false;
                return;
            }
            // An edit needs the entry being edited. Adds may leave the object null.
            if (this._OperatType == OperatType.Type_顾客修改详细信息 && this._oCustomerAppend == null)
            {
                this.lb_Msg.Text = "没有要修改的顾客详细信息！";
                this.panel_Main.Enabled = false;
                return;
            }
            if (this._OperatType == OperatType.Type_供应商修改详细信息 && this._oSupplierAppend == null)
            {
                this.lb_Msg.Text = "没有要修改的供应商详细信息！";
                this.panel_Main.Enabled = false;
                return;
            }
            // Only the caption depends on the operation type. The boxes are filled below from
            // whichever object is present, whatever the type.
            if (this._OperatType == OperatType.Type_供应商新增详细信息)
            {
                this.lb_Caption.Text = "新增面料名称信息";
            }
            if (this._OperatType == OperatType.Type_供应商修改详细信息)
            {
                this.lb_Caption.Text = "修改面料名称信息";
            }
            if (this._OperatType == OperatType.Type_顾客新增详细信息)
            {
                this.lb_Caption.Text = "新增报关名称信息";
            }
            if (this._OperatType == OperatType.Type_顾客修改详细信息)
            {
                this.lb_Caption.Text = "修改报关名称信息";
            }
            // If both objects are set, the supplier values are loaded second and win. ID_信息 keeps
            // the loaded ID for the duplicate check in an edit.
            if (this._oCustomerAppend != null)
            {
                this.txt_名称.Text = this._oCustomerAppend.名称;
                this.txt_信息.Text = this._oCustomerAppend.信息;
                this.ID_信息 = this._oCustomerAppend.信息ID.ToString();
            }
            if (this._oSupplierAppend != null)
            {
                this.txt_名称.Text = this._oSupplierAppend.名称;
                this.txt_信息.Text = this._oSupplierAppend.信息;
                this.ID_信息 = this._oSupplierAppend.信息ID.ToString();
            }
        }

        /// <summary>
        /// Disposes designer components first, then lets the base dialog release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the two labelled text boxes inside panels inherited from FrmBaseDialog, each
        /// limited to 50 characters. It also wires the Load and OK click handlers; without these,
        /// ShowTexts and Save would never run.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_名称 = new Frame.TextNumBox();
            this.lb_品名 = new System.Windows.Forms.Label();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.lb_序号 = new System.Windows.Forms.Label();
            this.txt_信息 = new Frame.TextNumBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 73);
            this.panel_Bottom.Size = new System.Drawing.Size(394, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(153, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(-72, 5);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(394, 40);
            this.lb_Caption.Text = "识别名称";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(374, 0);
            this.panel_Close.Size = new System.Drawing.Size(20, 40);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(394, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_名称);
            this.panel_Main.Controls.Add(this.txt_信息);
            this.panel_Main.Controls.Add(this.lb_序号);
            this.panel_Main.Controls.Add(this.lb_品名);
            this.panel_Main.Size = new System.Drawing.Size(394, 117);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.lb_品名, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_序号, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_信息, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // txt_名称
            // 
            this.txt_名称.allowDown = true;
            this.txt_名称.allowEnter = true;
            this.txt_名称.AllowNegative = true;
            this.txt_名称.allowUp = true;
            this.txt_名称.Border.Class = "TextBoxBorder";
            this.txt_名称.DecimalPlaces = 0;
            this.txt_名称.FocusHighlightEnabled = true;
            this.txt_名称.InputType = Frame.TextNumBox.enumInputType.SearchWord;
            this.txt_名称.Location = new System.Drawing.Point(59, 15);
            this.txt_名称.MaxLength = 50;
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(322, 23);
            this.txt_名称.TabIndex = 0;
            // 
            // lb_品名
            // 
            this.lb_品名.Location = new System.Drawing.Point(10, 17);
            this.lb_品名.Name = "lb_品名";
            this.lb_品名.Size = new System.Drawing.Size(41, 21);
            this.lb_品名.TabIndex = 45;
            this.lb_品名.Text = "品名";
            this.lb_品名.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(4, 8);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(49, 14);
            this.lb_Msg.TabIndex = 7;
            this.lb_Msg.Text = "lb_Msg";
            this.lb_Msg.Visible = true;
            // 
            // lb_序号
            // 
            this.lb_序号.Location = new System.Drawing.Point(10, 46);
            this.lb_序号.Name = "lb_序号";
            this.lb_序号.Size = new System.Drawing.Size(41, 21);
            this.lb_序号.TabIndex = 45;
            this.lb_序号.Text = "款号";
            this.lb_序号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_信息
            // 
            this.txt_信息.allowDown = true;
            this.txt_信息.allowEnter = true;
            this.txt_信息.AllowNegative = true;
            this.txt_信息.allowUp = true;
            this.txt_信息.Border.Class = "TextBoxBorder";
            this.txt_信息.DecimalPlaces = 0;
            this.txt_信息.FocusHighlightEnabled = true;
            this.txt_信息.InputType = Frame.TextNumBox.enumInputType.SearchWord;
            this.txt_信息.Location = new System.Drawing.Point(59, 44);
            this.txt_信息.MaxLength = 50;
            this.txt_信息.Name = "txt_信息";
            this.txt_信息.Size = new System.Drawing.Size(322, 23);
            this.txt_信息.TabIndex = 0;
            // 
            // FrmD_添加名称信息
            // 
            this.ClientSize = new System.Drawing.Size(394, 157);
            this.Name = "FrmD_添加名称信息";
            this.Text = "添加名称信息";
            this.Load += new System.EventHandler(this.FrmD_添加名称信息_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
