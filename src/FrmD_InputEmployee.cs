/*
 * Dialog for entering a new employee or editing an existing one. A caller sets _strOperatorType to
 * "录入" or "修改", and for editing also _oEmployee, before showing it. On load, ShowTexts fills the
 * controls and, in chain mode, looks up whether the employee is in the comma-separated local
 * salesperson list. On OK, Save checks the fields, rejects a duplicate name, adds or modifies the
 * employee, and updates the local list. When an edit renames an employee who has sales bills, the
 * rename and the bill update share one database transaction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 员工资料
    /// </summary>
    public class FrmD_InputEmployee : FrmBaseDialog
    {
        /// <summary>
        /// 录入员工资料
        /// </summary>
        public FrmD_InputEmployee()
        {
            // Builds the controls; they must exist before the Load handler fills them.
            InitializeComponent();
        }

        /// <summary>
        /// Save adds only for "录入" and modifies only for "修改"; any other non-empty value reaches
        /// neither path, and Save returns false.
        /// </summary>
        public string _strOperatorType = "";//操作类型: 录入  修改
        public o_Employee _oEmployee = null;//要修改的员工
        private string _strObjectName = "员工";//对象名称
        /// <summary>
        /// Matched by substring, so a value containing both "采购" and "销售" pre-checks both rights.
        /// </summary>
        public string _str_员工类型 = "";//录入时按员工类型默认选中管理权
        //存在本机使用数组下标。为-1则不存在
        public int int_存在本机使用数组下标=-1;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lb_Msg;
        private System.Windows.Forms.Label lb_姓名;
        private Frame.TextNumBox txt_姓名;
        private System.Windows.Forms.Label lb_性别;
        private System.Windows.Forms.Label lb_职务;
        private Frame.TextNumBox txt_职务;
        private System.Windows.Forms.Label lb_身份证号;
        private Frame.TextNumBox txt_身份证号;
        private System.Windows.Forms.Label lb_联系电话;
        private Frame.TextNumBox txt_联系电话;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_出生日期;
        private System.Windows.Forms.Label lb_员工ID;
        private Frame.TextNumBox txt_员工ID;
        private System.Windows.Forms.Label lb_住址;
        private Frame.TextNumBox txt_住址;
        private System.Windows.Forms.Label lb_出生日期;
        private System.Windows.Forms.Label lb_备注;
        private Frame.TextNumBox txt_备注;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_性别;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chk_采购管理权;
        private System.Windows.Forms.CheckBox chk_销售管理权;
        private System.Windows.Forms.CheckBox chk_库存管理权;
        private Frame.TextNumBox txt_折扣;
        private System.Windows.Forms.CheckBox chk_本地使用;

        /// <summary>
        /// 载入窗体
        /// </summary>
        private void FrmD_InputEmployee_Load(object sender, EventArgs e)
        {
            //员工设置 界面初始化
            ShowTexts();
            // The remark box gets focus so pressing Enter there triggers OK through
            // txt_员工备注_KeyDown.
            txt_备注.SelectAll();
            txt_备注.Focus();
        }

        /// <summary>
        /// 点击了确定按钮
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // btn_Ok has DialogResult.None, so the dialog stays open unless Save returns true.
            if (Save())
            {
                this.DialogResult = DialogResult.OK;//提示窗口关闭
                this.Close();
            }

        }

        /// <summary>
        /// 显示各控件的内容
        /// </summary>
        private void ShowTexts()
        {
            lb_Msg.Text = "";
            // Disabling panel_Main leaves the fields uneditable, which stops the dialog being used
            // without an operation type.
            if (_strOperatorType.Trim() == "")
            {//没有指定操作类型
                lb_Msg.Text = "未指定操作类型！";
                panel_Main.Enabled = false;
                return;
            }

            lb_Caption.Text = _strOperatorType + _strObjectName + "资料";//窗体标题

            if (_strOperatorType == "修改" && _oEmployee == null)
            {//没有要修改的员工
                lb_Msg.Text = "没有要修改的员工！";
                panel_Main.Enabled = false;
                return;
            }

            // The gender list holds "男" and "女", so index 0 is the default until an existing
            // employee overrides it.
            cb_性别.SelectedIndex = 0;
            //销售提成比例
            txt_折扣.Text = "0";//提成比例

            // This also runs during "录入" if a caller passed an employee, so that employee's data
            // becomes the starting values of the new record.
            if (_oEmployee != null)
            {
                txt_员工ID.Text = _oEmployee.员工ID.ToString();//员工 ID
                txt_姓名.Text = _oEmployee.姓名.ToString();
                cb_性别.Text = _oEmployee.性别.ToString();
                txt_职务.Text = _oEmployee.职务.ToString();
                txt_身份证号.Text = _oEmployee.身份证号.ToString();
                txt_联系电话.Text = _oEmployee.联系电话.ToString();//联系电话
                txt_住址.Text = _oEmployee.住址.ToString();
                dtp_出生日期.Text = _oEmployee.出生日期.ToString();
                txt_备注.Text = _oEmployee.备注.ToString();
                //管理权
                chk_采购管理权.Checked = (_oEmployee.采购管理权 == 1 ? true : false);
                chk_销售管理权.Checked = (_oEmployee.销售管理权 == 1 ? true : false);
                chk_库存管理权.Checked = (_oEmployee.库存管理权 == 1 ? true : false);
                //销售提成比例
                txt_折扣.Text = _oEmployee.提成比例.ToString("0.##");
            }

            if (_strOperatorType == "录入")
            {//录入状态 按员工类型默认选中管理权
                if (this._str_员工类型.Contains("采购"))
                {
                    chk_采购管理权.Checked = true;
                }
                if (this._str_员工类型.Contains("销售"))
                {
                    chk_销售管理权.Checked = true;
                }
                if (this._str_员工类型.Contains("库存"))
                {
                    chk_库存管理权.Checked = true;
                }
            }
            // Runs last so that, in chain mode, its setting of the local-use box comes after any
            // clearing done by the sales-right CheckedChanged handler.
            Get_是本机设置();//是否存在本机设置
        }

        /// <summary>
        /// 执行数据保存，并检查合理性
        /// </summary>
        private bool Save()
        {
            string str_查询条件 = "";
            Parameters.os_Employee os_list = null;//用于检索
            Parameters.o_Employee o_原员工 = null;//修改前的员工
            string str_字段 = "";//正在保存的字段
            bool bool_Result = false;
            string str_票名称处理方式 = "";

            if (txt_姓名.Text.Trim() == "")
            {//如果没有录入名称
                MessageBox.Show("请先录入‘员工’名称！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_姓名.Focus();
                return false;
            }

            // The name is escaped by SqlText before being placed in the SQL condition.
            str_查询条件 = "姓名 = '" + SqlText(txt_姓名.Text.Trim()) + "'";
            if (_strOperatorType == "修改")
            {//修改时排除自身
                // Excludes the row being edited so keeping one's own name is not reported as a
                // duplicate; an empty ID text becomes int.MinValue, which matches no real row.
                str_查询条件 = str_查询条件 + " and 员工ID <> " + (txt_员工ID.Text != "" ? txt_员工ID.Text : int.MinValue.ToString());
            }
            os_list = biz_Employee.Query_osByCond(str_查询条件);

            if (os_list != null
                && os_list.objs != null
                && os_list.objs.Length > 0)
            {//如果存在一样名称的对象
                MessageBox.Show("‘姓名’已经存在！不能重复！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_姓名.Focus();
                return false;
            }

            str_字段 = "";
            // Replaces the edited object, so after Save _oEmployee holds the values read from the
            // controls, not the object the caller passed.
            _oEmployee = new o_Employee();
            try
            {
                if (_strOperatorType == "修改")
                {
                    str_字段 = "员工ID";
                    // str_字段 records the field being read, so the catch block can name it in its
                    // message.
                    _oEmployee.员工ID = int.Parse(txt_员工ID.Text != "" ? txt_员工ID.Text : int.MinValue.ToString());
                }
                str_字段 = "姓名";
                _oEmployee.姓名 = txt_姓名.Text;
                str_字段 = "性别";
                _oEmployee.性别 = cb_性别.Text;
                str_字段 = "职务";
                _oEmployee.职务 = txt_职务.Text;
                str_字段 = "身份证号";
                _oEmployee.身份证号 = txt_身份证号.Text;
                str_字段 = "联系电话";
                _oEmployee.联系电话 = txt_联系电话.Text;
                str_字段 = "住址";
                _oEmployee.住址 = txt_住址.Text;
                str_字段 = "出生日期";
                // An empty date text is stored as DateTime.MinValue and skips the 1900 check; for
                // example "1899-12-31" throws and shows "出生日期：请检查‘必填’项！".
                _oEmployee.出生日期 = DateTime.Parse(dtp_出生日期.Text != "" ? dtp_出生日期.Text : DateTime.MinValue.ToString("yyyy-MM-dd"));
                if (_oEmployee.出生日期 < Convert.ToDateTime("1900-01-01") && dtp_出生日期.Text != "")
                {//出生日期不合理
                    throw new Exception();
                }
                str_字段 = "备注";
                _oEmployee.备注 = txt_备注.Text;
                //管理权
                str_字段 = "采购管理权";
                _oEmployee.采购管理权 = (chk_采购管理权.Checked ? 1 : 0);
                str_字段 = "销售管理权";
                _oEmployee.销售管理权 = (chk_销售管理权.Checked ? 1 : 0);
                str_字段 = "库存管理权";
                _oEmployee.库存管理权 = (chk_库存管理权.Checked ? 1 : 0);
                //提成比例
                str_字段 = "提成比例";
                // The commission is kept in 0..100 by txt_折扣_TextChanged before it is read here.
                _oEmployee.提成比例 = (Frame.DataType.strToDecimal(txt_折扣.Text));
            }
            catch
            {
                MessageBox.Show(str_字段 + "：请检查‘必填’项！");
                return false;
            }
            bool_Result = false;
            if (_strOperatorType == "录入")
            {//如果是增加
                bool_Result = biz_Employee.Add(_oEmployee);
                if (bool_Result == false)
                {
                    MessageBox.Show("添加失败！");
                    return false;
                }
            }
            // Runs after Add, so a new employee's list entry carries the ID the database gave it.
            Save_本机使用的业务员();//是否是本机设置

            // For "录入" the result of Add is returned; only "修改" continues past this point.
            if (_strOperatorType != "修改")
            {
                return bool_Result;
            }

            //修改
            o_原员工 = biz_Employee.Query_oByID(_oEmployee.员工ID.ToString());
            if (o_原员工 == null)
            {
                MessageBox.Show("要修改的员工不存在！");
                return false;
            }

            str_票名称处理方式 = "确定";
            if (o_原员工.姓名 != _oEmployee.姓名)
            {//修改了姓名
                // Sales bills record the salesperson by name in op_id, so a rename only matters if
                // some bill still carries the old name.
                o_Piao_Out o_piao = biz_Piao_Out.Query_oByCond("op_id = '" + SqlText(o_原员工.姓名) + "'");
                if (o_piao != null)
                {//如果存在销售单。
                    FrmD_InputEmployee_名称重复 frm = new FrmD_InputEmployee_名称重复();
                    if (frm.ShowDialog() == DialogResult.Cancel)
                    {
                        return false;
                    }
                    // "确定" leaves bills unchanged, "修改" limits the update to bills dated today or
                    // later, and any other value renames every bill with the old name.
                    str_票名称处理方式 = frm.str_票名称处理方式;
                }
            }

            try
            {
                // The bill update and the employee update run in one transaction, so if Modify
                // fails the bills keep the old name.
                Frame.Database.base_db.dbFunction.BeginTransaction();

                if (str_票名称处理方式 != "确定")
                {//同步修改销售单上的姓名
                    string str_sql = "UPDATE piao_out SET op_id = '" + SqlText(_oEmployee.姓名) + "' WHERE op_id = '" + SqlText(o_原员工.姓名) + "'";
                    if (str_票名称处理方式 == "修改")
                    {//只修改今天以后的销售单
                        str_sql = str_sql + " AND piao_date >= '" + DateTime.Now.ToString("yyyy-MM-dd") + "'";
                    }
                    Frame.Database.base_db.dbFunction.ExecuteSQL(str_sql);
                }

                bool_Result = biz_Employee.Modify(_oEmployee);
                if (bool_Result == false)
                {
                    // Throwing sends control to the catch block, which rolls back the bill update
                    // as well.
                    throw new Exception("数据库连接失败！");
                }

                Frame.Database.base_db.dbFunction.Commit();
                bool_Result = true;
            }
            catch (Exception ex)
            {
                Frame.Database.base_db.dbFunction.RollBack(ex);
                bool_Result = false;
            }

            return bool_Result;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string str)
        {
            // Doubles each single quote, e.g. O'Neil becomes O''Neil, so the value stays one SQL
            // string literal; null passes through as null.
            return str == null ? null : str.Replace("'", "''");
        }

        /// <summary>
        /// Wired to the remark box's KeyDown; Enter acts like clicking OK.
        /// </summary>
        private void txt_员工备注_KeyDown(object sender, KeyEventArgs e)//回车
        {
            if (e.KeyCode == Keys.Enter)//回车
            {
                btn_Ok.PerformClick();
                return;
            }
        }

        /// <summary>
        /// 提成比例限制在0到100之间
        /// </summary>
        private void txt_折扣_TextChanged(object sender, EventArgs e)
        {
            // Setting Text inside this handler raises TextChanged again, so each clamp re-runs the
            // check on the new text. For example, "150" becomes "100" and "-5" becomes "0".
            decimal dec = DataType.decimal_from_obj(txt_折扣.Text);
            if (dec > 100)
            {//如果大于100
                txt_折扣.Text = "100";
            }
            if (dec < 0)
            {//小于0
                txt_折扣.Text = "0";
            }
            // Reached with a minus still present only when the parsed value was between 0 and 100;
            // negating it and formatting with "0.##" removes the sign.
            if (txt_折扣.Text.Contains("-"))
            {//去掉负号
                dec = -dec;
                txt_折扣.Text = dec.ToString("0.##");
            }
        }
        /// <summary>
        /// 如果选中销售管理权
        /// <para>才能设置本机使用</para>
        /// </summary>
        private void chk_销售管理权_CheckedChanged(object sender, EventArgs e)
        {
            // Outside chain mode the local-use box is hidden by Get_是本机设置, so this handler changes
            // nothing there.
            if (global_Set.is_连锁模式)
            {
                if (chk_销售管理权.Checked)
                {
                    chk_本地使用.Enabled = true;
                }
                else
                {
                    chk_本地使用.Enabled = false;
                    chk_本地使用.Checked = false;
                }
            }
        }
        /// <summary>
        /// 是本机设置
        /// </summary>
        private void Get_是本机设置()
        {
            if (global_Set.is_连锁模式)
            {
                if (this._oEmployee != null)
                {
                    // The list is comma-separated IDs; with "3,7,12" and ID 7 the stored index is
                    // 1, which Save_本机使用的业务员 later uses to remove the entry.
                    string[] strs = Frame.global_Set.str_本机业务员ID.Split(',');
                    int_存在本机使用数组下标 = -1;
                    for (int i = 0; i < strs.Length; i++)
                    {
                        if (strs[i] == _oEmployee.员工ID.ToString())
                        {
                            int_存在本机使用数组下标 = i;
                            break;
                        }
                    }
                }
                // With no employee (new entry) the index keeps its earlier value, which is -1
                // unless a caller set it, so the box starts unchecked.
                this.chk_本地使用.Checked = int_存在本机使用数组下标==-1?false:true;
            }
            else
            {
                this.chk_本地使用.Visible = false;
            }
        }

        /// <summary>
        /// 保存本机使用的业务员
        /// </summary>
        /// <returns></returns>
        private bool Save_本机使用的业务员()
        {
            if (!global_Set.is_连锁模式)
            {
                return true;
            }

            // Runs after Add, so a new employee's ID is already set when it is appended.
            if (chk_本地使用.Checked && int_存在本机使用数组下标 == -1)
            {//选中了，但本机设置没有
                // A comma is added only when the list already has entries, so an empty list
                // becomes just the ID.
                if (Frame.global_Set.str_本机业务员ID != "")
                {
                    Frame.global_Set.str_本机业务员ID = Frame.global_Set.str_本机业务员ID + ",";
                }
                Frame.global_Set.str_本机业务员ID = Frame.global_Set.str_本机业务员ID + _oEmployee.员工ID.ToString();
            }

            if (!chk_本地使用.Checked && int_存在本机使用数组下标 >= 0)
            {//取消了，但本机设置有
                // Rebuilds the list without the entry at the stored index; "3,7,12" with index 1
                // becomes "3,12".
                string[] strs = Frame.global_Set.str_本机业务员ID.Split(',');
                string str_h = "";
                for (int i = 0; i < strs.Length; i++)
                {
                    if (i != int_存在本机使用数组下标)
                    {
                        if (str_h != "")
                        {
                            str_h += ",";
                        }
                        str_h += strs[i];
                    }
                }
                Frame.global_Set.str_本机业务员ID = str_h;
            }

            // A failed save only shows a message; the method still returns true, and Save does not
            // check its result.
            if (Frame.global_Set.SaveAll_LocalSetting() == false)
            {
                MessageBox.Show("员工设置未保存！");
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when disposing from code and when it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the events: OK click, Enter in the remark
        /// box, commission text change, sales-right change, and form Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Msg = new System.Windows.Forms.Label();
            this.lb_姓名 = new System.Windows.Forms.Label();
            this.txt_姓名 = new Frame.TextNumBox();
            this.lb_性别 = new System.Windows.Forms.Label();
            this.lb_职务 = new System.Windows.Forms.Label();
            this.txt_职务 = new Frame.TextNumBox();
            this.lb_身份证号 = new System.Windows.Forms.Label();
            this.txt_身份证号 = new Frame.TextNumBox();
            this.lb_联系电话 = new System.Windows.Forms.Label();
            this.txt_联系电话 = new Frame.TextNumBox();
            this.dtp_出生日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lb_员工ID = new System.Windows.Forms.Label();
            this.txt_员工ID = new Frame.TextNumBox();
            this.lb_住址 = new System.Windows.Forms.Label();
            this.txt_住址 = new Frame.TextNumBox();
            this.lb_出生日期 = new System.Windows.Forms.Label();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.txt_备注 = new Frame.TextNumBox();
            this.cb_性别 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chk_采购管理权 = new System.Windows.Forms.CheckBox();
            this.chk_销售管理权 = new System.Windows.Forms.CheckBox();
            this.chk_库存管理权 = new System.Windows.Forms.CheckBox();
            this.txt_折扣 = new Frame.TextNumBox();
            this.chk_本地使用 = new System.Windows.Forms.CheckBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_出生日期)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(152, 9);
            this.btn_Cancel.Size = new System.Drawing.Size(117, 35);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(28, 9);
            this.btn_Ok.Size = new System.Drawing.Size(117, 35);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 243);
            this.panel_Bottom.Size = new System.Drawing.Size(603, 51);
            this.panel_Bottom.TabIndex = 12;
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(322, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(603, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(490, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(105, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(603, 40);
            this.lb_Caption.Text = "员工资料";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_员工ID);
            this.panel_Main.Controls.Add(this.cb_性别);
            this.panel_Main.Controls.Add(this.txt_姓名);
            this.panel_Main.Controls.Add(this.chk_本地使用);
            this.panel_Main.Controls.Add(this.chk_销售管理权);
            this.panel_Main.Controls.Add(this.chk_采购管理权);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.dtp_出生日期);
            this.panel_Main.Controls.Add(this.lb_出生日期);
            this.panel_Main.Controls.Add(this.chk_库存管理权);
            this.panel_Main.Controls.Add(this.lb_住址);
            this.panel_Main.Controls.Add(this.txt_住址);
            this.panel_Main.Controls.Add(this.lb_姓名);
            this.panel_Main.Controls.Add(this.lb_联系电话);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Controls.Add(this.lb_性别);
            this.panel_Main.Controls.Add(this.lb_员工ID);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.txt_折扣);
            this.panel_Main.Controls.Add(this.lb_职务);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.txt_职务);
            this.panel_Main.Controls.Add(this.lb_身份证号);
            this.panel_Main.Controls.Add(this.txt_联系电话);
            this.panel_Main.Controls.Add(this.txt_身份证号);
            this.panel_Main.Size = new System.Drawing.Size(603, 294);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.txt_身份证号, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_联系电话, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_身份证号, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_职务, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_职务, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_折扣, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_员工ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_性别, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_联系电话, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_姓名, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_住址, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_住址, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_库存管理权, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_出生日期, 0);
            this.panel_Main.Controls.SetChildIndex(this.dtp_出生日期, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_采购管理权, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_销售管理权, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_本地使用, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_姓名, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_性别, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_员工ID, 0);
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(14, 19);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(49, 14);
            this.lb_Msg.TabIndex = 6;
            this.lb_Msg.Text = "lb_Msg";
            // 
            // lb_姓名
            // 
            this.lb_姓名.Location = new System.Drawing.Point(45, 18);
            this.lb_姓名.Name = "lb_姓名";
            this.lb_姓名.Size = new System.Drawing.Size(51, 20);
            this.lb_姓名.TabIndex = 38;
            this.lb_姓名.Text = "姓名";
            this.lb_姓名.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_姓名
            // 
            this.txt_姓名.allowDown = true;
            this.txt_姓名.allowEnter = true;
            this.txt_姓名.AllowNegative = true;
            this.txt_姓名.allowUp = true;
            this.txt_姓名.Border.Class = "TextBoxBorder";
            this.txt_姓名.DecimalPlaces = 0;
            this.txt_姓名.FocusHighlightEnabled = true;
            this.txt_姓名.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.半角;
            this.txt_姓名.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_姓名.Location = new System.Drawing.Point(100, 15);
            this.txt_姓名.MaxLength = 20;
            this.txt_姓名.Name = "txt_姓名";
            this.txt_姓名.Size = new System.Drawing.Size(187, 23);
            this.txt_姓名.TabIndex = 0;
            // 
            // lb_性别
            // 
            this.lb_性别.Location = new System.Drawing.Point(48, 46);
            this.lb_性别.Name = "lb_性别";
            this.lb_性别.Size = new System.Drawing.Size(48, 21);
            this.lb_性别.TabIndex = 39;
            this.lb_性别.Text = "性别";
            this.lb_性别.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_职务
            // 
            this.lb_职务.Location = new System.Drawing.Point(280, 18);
            this.lb_职务.Name = "lb_职务";
            this.lb_职务.Size = new System.Drawing.Size(94, 21);
            this.lb_职务.TabIndex = 45;
            this.lb_职务.Text = "职务";
            this.lb_职务.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_职务
            // 
            this.txt_职务.allowDown = true;
            this.txt_职务.allowEnter = true;
            this.txt_职务.AllowNegative = true;
            this.txt_职务.allowUp = true;
            this.txt_职务.Border.Class = "TextBoxBorder";
            this.txt_职务.DecimalPlaces = 0;
            this.txt_职务.FocusHighlightEnabled = true;
            this.txt_职务.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.半角;
            this.txt_职务.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_职务.Location = new System.Drawing.Point(378, 15);
            this.txt_职务.MaxLength = 10;
            this.txt_职务.Name = "txt_职务";
            this.txt_职务.Size = new System.Drawing.Size(187, 23);
            this.txt_职务.TabIndex = 7;
            // 
            // lb_身份证号
            // 
            this.lb_身份证号.Location = new System.Drawing.Point(279, 46);
            this.lb_身份证号.Name = "lb_身份证号";
            this.lb_身份证号.Size = new System.Drawing.Size(94, 20);
            this.lb_身份证号.TabIndex = 47;
            this.lb_身份证号.Text = "身份证号";
            this.lb_身份证号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_身份证号
            // 
            this.txt_身份证号.allowDown = true;
            this.txt_身份证号.allowEnter = true;
            this.txt_身份证号.AllowNegative = true;
            this.txt_身份证号.allowUp = true;
            this.txt_身份证号.Border.Class = "TextBoxBorder";
            this.txt_身份证号.DecimalPlaces = 0;
            this.txt_身份证号.FocusHighlightEnabled = true;
            this.txt_身份证号.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_身份证号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.半角;
            this.txt_身份证号.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_身份证号.Location = new System.Drawing.Point(378, 44);
            this.txt_身份证号.MaxLength = 18;
            this.txt_身份证号.Name = "txt_身份证号";
            this.txt_身份证号.Size = new System.Drawing.Size(187, 23);
            this.txt_身份证号.TabIndex = 8;
            // 
            // lb_联系电话
            // 
            this.lb_联系电话.Location = new System.Drawing.Point(2, 134);
            this.lb_联系电话.Name = "lb_联系电话";
            this.lb_联系电话.Size = new System.Drawing.Size(94, 21);
            this.lb_联系电话.TabIndex = 49;
            this.lb_联系电话.Text = "联系电话";
            this.lb_联系电话.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_联系电话
            // 
            this.txt_联系电话.allowDown = true;
            this.txt_联系电话.allowEnter = true;
            this.txt_联系电话.AllowNegative = true;
            this.txt_联系电话.allowUp = true;
            this.txt_联系电话.Border.Class = "TextBoxBorder";
            this.txt_联系电话.DecimalPlaces = 0;
            this.txt_联系电话.FocusHighlightEnabled = true;
            this.txt_联系电话.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_联系电话.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.半角;
            this.txt_联系电话.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_联系电话.Location = new System.Drawing.Point(100, 131);
            this.txt_联系电话.MaxLength = 30;
            this.txt_联系电话.Name = "txt_联系电话";
            this.txt_联系电话.Size = new System.Drawing.Size(187, 23);
            this.txt_联系电话.TabIndex = 4;
            // 
            // dtp_出生日期
            // 
            this.dtp_出生日期.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp_出生日期.FocusHighlightEnabled = true;
            this.dtp_出生日期.Font = new System.Drawing.Font("宋体", 10F);
            this.dtp_出生日期.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.dtp_出生日期.Location = new System.Drawing.Point(100, 73);
            this.dtp_出生日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtp_出生日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_出生日期.MonthCalendar.BackgroundStyle.Class = "";
            this.dtp_出生日期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_出生日期.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dtp_出生日期.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_出生日期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtp_出生日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_出生日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_出生日期.Name = "dtp_出生日期";
            this.dtp_出生日期.Size = new System.Drawing.Size(187, 23);
            this.dtp_出生日期.TabIndex = 2;
            // 
            // lb_员工ID
            // 
            this.lb_员工ID.Location = new System.Drawing.Point(3, 3);
            this.lb_员工ID.Name = "lb_员工ID";
            this.lb_员工ID.Size = new System.Drawing.Size(61, 21);
            this.lb_员工ID.TabIndex = 51;
            this.lb_员工ID.Text = "员工ID";
            this.lb_员工ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_员工ID.Visible = false;
            // 
            // txt_员工ID
            // 
            this.txt_员工ID.allowDown = true;
            this.txt_员工ID.allowEnter = true;
            this.txt_员工ID.AllowNegative = true;
            this.txt_员工ID.allowUp = true;
            this.txt_员工ID.Border.Class = "TextBoxBorder";
            this.txt_员工ID.DecimalPlaces = 0;
            this.txt_员工ID.FocusHighlightEnabled = true;
            this.txt_员工ID.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.半角;
            this.txt_员工ID.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_员工ID.Location = new System.Drawing.Point(12, 19);
            this.txt_员工ID.Name = "txt_员工ID";
            this.txt_员工ID.Size = new System.Drawing.Size(32, 23);
            this.txt_员工ID.TabIndex = 14;
            this.txt_员工ID.Visible = false;
            // 
            // lb_住址
            // 
            this.lb_住址.Location = new System.Drawing.Point(2, 186);
            this.lb_住址.Name = "lb_住址";
            this.lb_住址.Size = new System.Drawing.Size(94, 20);
            this.lb_住址.TabIndex = 54;
            this.lb_住址.Text = "住址";
            this.lb_住址.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_住址
            // 
            this.txt_住址.allowDown = true;
            this.txt_住址.allowEnter = true;
            this.txt_住址.AllowNegative = true;
            this.txt_住址.allowUp = true;
            this.txt_住址.Border.Class = "TextBoxBorder";
            this.txt_住址.DecimalPlaces = 0;
            this.txt_住址.FocusHighlightEnabled = true;
            this.txt_住址.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.半角;
            this.txt_住址.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_住址.Location = new System.Drawing.Point(100, 183);
            this.txt_住址.MaxLength = 25;
            this.txt_住址.Name = "txt_住址";
            this.txt_住址.Size = new System.Drawing.Size(476, 23);
            this.txt_住址.TabIndex = 5;
            // 
            // lb_出生日期
            // 
            this.lb_出生日期.Location = new System.Drawing.Point(2, 74);
            this.lb_出生日期.Name = "lb_出生日期";
            this.lb_出生日期.Size = new System.Drawing.Size(94, 20);
            this.lb_出生日期.TabIndex = 57;
            this.lb_出生日期.Text = "出生日期";
            this.lb_出生日期.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_备注
            // 
            this.lb_备注.Location = new System.Drawing.Point(2, 215);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(94, 20);
            this.lb_备注.TabIndex = 64;
            this.lb_备注.Text = "备注";
            this.lb_备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_备注
            // 
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.AllowNegative = true;
            this.txt_备注.allowUp = true;
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.DecimalPlaces = 0;
            this.txt_备注.FocusHighlightEnabled = true;
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.半角;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_备注.Location = new System.Drawing.Point(100, 212);
            this.txt_备注.MaxLength = 50;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(476, 23);
            this.txt_备注.TabIndex = 6;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_员工备注_KeyDown);
            // 
            // cb_性别
            // 
            this.cb_性别.DisplayMember = "Text";
            this.cb_性别.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_性别.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_性别.FormattingEnabled = true;
            this.cb_性别.ItemHeight = 17;
            this.cb_性别.Items.AddRange(new object[] {
            "男",
            "女"});
            this.cb_性别.Location = new System.Drawing.Point(100, 44);
            this.cb_性别.Name = "cb_性别";
            this.cb_性别.Size = new System.Drawing.Size(187, 23);
            this.cb_性别.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_性别.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.label1.Location = new System.Drawing.Point(289, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 20);
            this.label1.TabIndex = 67;
            this.label1.Text = "%";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(2, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 20);
            this.label2.TabIndex = 47;
            this.label2.Text = "提成比例";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chk_采购管理权
            // 
            this.chk_采购管理权.AutoSize = true;
            this.chk_采购管理权.Location = new System.Drawing.Point(381, 88);
            this.chk_采购管理权.Name = "chk_采购管理权";
            this.chk_采购管理权.Size = new System.Drawing.Size(68, 18);
            this.chk_采购管理权.TabIndex = 9;
            this.chk_采购管理权.Text = "采购";
            this.chk_采购管理权.UseVisualStyleBackColor = true;
            // 
            // chk_销售管理权
            // 
            this.chk_销售管理权.AutoSize = true;
            this.chk_销售管理权.Location = new System.Drawing.Point(381, 112);
            this.chk_销售管理权.Name = "chk_销售管理权";
            this.chk_销售管理权.Size = new System.Drawing.Size(68, 18);
            this.chk_销售管理权.TabIndex = 10;
            this.chk_销售管理权.Text = "销售";
            this.chk_销售管理权.UseVisualStyleBackColor = true;
            this.chk_销售管理权.CheckedChanged += new System.EventHandler(this.chk_销售管理权_CheckedChanged);
            // 
            // chk_库存管理权
            // 
            this.chk_库存管理权.AutoSize = true;
            this.chk_库存管理权.Location = new System.Drawing.Point(381, 136);
            this.chk_库存管理权.Name = "chk_库存管理权";
            this.chk_库存管理权.Size = new System.Drawing.Size(68, 18);
            this.chk_库存管理权.TabIndex = 11;
            this.chk_库存管理权.Text = "库存";
            this.chk_库存管理权.UseVisualStyleBackColor = true;
            // 
            // txt_折扣
            // 
            this.txt_折扣.allowDown = true;
            this.txt_折扣.allowEnter = true;
            this.txt_折扣.AllowNegative = true;
            this.txt_折扣.allowUp = true;
            this.txt_折扣.Border.Class = "TextBoxBorder";
            this.txt_折扣.DecimalPlaces = 2;
            this.txt_折扣.FocusHighlightEnabled = true;
            this.txt_折扣.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_折扣.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.半角;
            this.txt_折扣.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_折扣.Location = new System.Drawing.Point(100, 102);
            this.txt_折扣.MaxLength = 14;
            this.txt_折扣.Name = "txt_折扣";
            this.txt_折扣.Size = new System.Drawing.Size(187, 23);
            this.txt_折扣.TabIndex = 3;
            this.txt_折扣.TextChanged += new System.EventHandler(this.txt_折扣_TextChanged);
            // 
            // chk_本地使用
            // 
            this.chk_本地使用.AutoSize = true;
            this.chk_本地使用.Location = new System.Drawing.Point(478, 113);
            this.chk_本地使用.Name = "chk_本地使用";
            this.chk_本地使用.Size = new System.Drawing.Size(124, 18);
            this.chk_本地使用.TabIndex = 10;
            this.chk_本地使用.Text = "本机使用";
            this.chk_本地使用.UseVisualStyleBackColor = true;
            // 
            // FrmD_InputEmployee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 334);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.KeyPreview = true;
            this.Name = "FrmD_InputEmployee";
            this.Text = "员工资料";
            this.Load += new System.EventHandler(this.FrmD_InputEmployee_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_出生日期)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
