/*
 * Shows a dialog that adds or edits one 经营类型 record. Before showing it, the caller sets
 * _strOperatorType to "添加" or "编辑" and sets _ShouRuZhiChu. For an edit, the caller also sets
 * _oJingYing. On load, ShowTexts copies those fields into the controls, or it locks panel_Main
 * when the input cannot be used. When OK is pressed, Save checks the name, copies the controls
 * into _oJingYing and calls biz_Finance_JingYing.Add or Modify. Only a successful save sets
 * DialogResult.OK and closes the form.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public class FrmD_InputJingYing : FrmBaseDialog
    {
        /// <summary>
        /// For an add, Save replaces this field with a new object, so after OK the caller can read
        /// the saved record here.
        /// </summary>
        public Parameters.o_Finance_JingYing _oJingYing;//经营项目
        public string _ShouRuZhiChu = "";//收入或支出
        private string _strObjectName;//对象名称
        /// <summary>
        /// If this is neither "添加" nor "编辑", Save writes nothing and returns false.
        /// </summary>
        public string _strOperatorType = "";//操作方式

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmD_InputJingYing()
        {
            InitializeComponent();
            _strObjectName = "经营类型";
        }

        /// <summary>
        /// 加载
        /// </summary>
        private void FrmD_InputJingYing_Load(object sender, EventArgs e)
        {
            // Index 0 gives the combo a selected item before ShowTexts tries to match it by
            // _ShouRuZhiChu, and Save reads SelectedItem.
            cb_收支类型.SelectedIndex = 0;
            ShowTexts();
        }

        /// <summary>
        /// 确认
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void ShowTexts()
        {
            this.lb_Msg.Text = "";
            // The default "" lands here, which locks the form. A null value would make Trim throw.
            if (_strOperatorType.Trim() == "")
            {
                this.lb_Msg.Text = "操作有错误！无法进行！";
                this.panel_Main.Enabled = false;
                return;
            }
            this.lb_Caption.Text = _strOperatorType + _strObjectName + "信息";
            // An edit needs an existing record to fill the fields from, so without one the form is
            // locked.
            if (_strOperatorType == "编辑" && this._oJingYing == null)
            {
                this.lb_Msg.Text = "系统自动产生!";
                this.panel_Main.Enabled = false;
                return;
            }
            // Default for a new record: counted as an expense unless the type is 收入.
            this.chk_经营费用.Checked = (_ShouRuZhiChu != "收入");
            if (_ShouRuZhiChu == "支出")
            {
                this.lb_提示.Text = "（不统计费用是指统计进成本，是非营业收入）";
            }
            else
            {
                this.lb_提示.Text = "（请不要输入数据，系统会自动编号生成!）";
            }
            if (this._oJingYing != null)
            {
                // The ID stays in a hidden textbox; Save parses it back for an edit and leaves it
                // out of the duplicate-name check.
                this.txt_经营分类ID.Text = this._oJingYing.经营分类ID.ToString();
                this.txt_名称.Text = this._oJingYing.名称.ToString();
                this.txt_备注.Text = this._oJingYing.备注;
                // An empty 是否统计为费用 (counted as an expense) means the box "统计为费用" is checked,
                // and Save writes "" back when checked, so both sides must change together.
                this.chk_经营费用.Checked = (this._oJingYing.是否统计为费用 == "");
            }
            this.lb_收入或支出.Text = _ShouRuZhiChu;
            this.cb_收支类型.Text = _ShouRuZhiChu;
            // The combo is hidden and lb_收入或支出 shows the type instead, so the type cannot be
            // changed here.
            this.cb_收支类型.Visible = false;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private bool Save()
        {
            if (this.txt_名称.Text.Trim() == "")
            {
                MessageBox.Show("经营类型名称不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txt_名称.Focus();
                return false;
            }

            // Doubling single quotes keeps the name inside the SQL literal; for example, A'B
            // becomes 名称='A''B'.
            string strCond = "名称='" + this.txt_名称.Text.Trim().Replace("'", "''") + "'";
            if (_strOperatorType == "编辑")
            {
                // Excluding the record's own ID stops an unchanged name from counting as a
                // duplicate. An empty ID is replaced by int.MinValue so the condition text stays
                // well formed.
                strCond = strCond + " and 经营分类ID<>" + (this.txt_经营分类ID.Text == "" ? int.MinValue.ToString() : this.txt_经营分类ID.Text);
            }
            Parameters.os_Finance_JingYing osJingYing = Parameters.biz_Finance_JingYing.Query_osByCond(strCond);
            if (osJingYing != null && osJingYing.objs != null && osJingYing.objs.Length > 0)
            {
                MessageBox.Show("该经营类型名称已经存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txt_名称.Focus();
                return false;
            }

            // Records which field was being assigned, so the catch message names it; a non-numeric
            // ID reports "经营分类ID:类参数赋值错误!".
            string strFieldName = "";
            try
            {
                if (_strOperatorType == "编辑")
                {
                    strFieldName = "经营分类ID:";
                    this._oJingYing.经营分类ID = int.Parse(this.txt_经营分类ID.Text == "" ? int.MinValue.ToString() : this.txt_经营分类ID.Text);
                }
                else
                {
                    this._oJingYing = new Parameters.o_Finance_JingYing();
                }
                strFieldName = "名称:";
                this._oJingYing.名称 = this.txt_名称.Text;
                strFieldName = "备注:";
                this._oJingYing.备注 = this.txt_备注.Text;
                strFieldName = "经营类型:";
                this._oJingYing.收入或支出 = this.cb_收支类型.SelectedItem.ToString();
                // Inverse of the mapping in ShowTexts: checked is stored as "", unchecked as
                // "不统计为费用".
                this._oJingYing.是否统计为费用 = (this.chk_经营费用.Checked ? "" : "不统计为费用");
            }
            catch
            {
                MessageBox.Show(strFieldName + "类参数赋值错误!");
                return false;
            }
            bool bIsSuccess = false;//是否保存成功

            // Only the two known operation types save; bIsSuccess stays false otherwise.
            if (_strOperatorType == "添加")
            {
                bIsSuccess = Parameters.biz_Finance_JingYing.Add(this._oJingYing);
                if (!bIsSuccess)
                {
                    MessageBox.Show("添加经营类型失败!");
                    return false;
                }
            }
            if (_strOperatorType == "编辑")
            {
                bIsSuccess = Parameters.biz_Finance_JingYing.Modify(this._oJingYing);
                if (!bIsSuccess)
                {
                    MessageBox.Show("修改经营类型失败!");
                    return false;
                }
            }
            return bIsSuccess;
        }

        /// <summary>
        /// 按下回车键即保存
        /// </summary>
        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the last field takes the same path as clicking OK, including validation.
            if (e.KeyCode == Keys.Return)
                this.btn_Ok.PerformClick();
        }

        private void txt_名称_Leave(object sender, EventArgs e)
        {
            // Each time focus leaves the name field, 备注 is overwritten with My_数据转换.ShuRuMa of the
            // name, so any remark typed earlier is lost.
            this.txt_备注.Text = My_数据转换.ShuRuMa(this.txt_名称.Text);
        }

       #region 
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_名称 = new System.Windows.Forms.Label();
            this.txt_名称 = new Frame.TextNumBox();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.txt_备注 = new Frame.TextNumBox();
            this.lb_经营分类ID = new System.Windows.Forms.Label();
            this.txt_经营分类ID = new Frame.TextNumBox();
            this.lb_收入或支出 = new System.Windows.Forms.Label();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.cb_收支类型 = new Common.MyComboBox();
            this.item_支出 = new DevComponents.Editors.ComboItem();
            this.item_收入 = new DevComponents.Editors.ComboItem();
            this.chk_经营费用 = new System.Windows.Forms.CheckBox();
            this.lb_提示 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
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
            this.panel_Bottom.Controls.Add(this.lb_Msg);//将lb_Msg放在panel_Bottom之上，使其消息文字可以随时出现.
            this.panel_Bottom.Location = new System.Drawing.Point(0, 162);
            this.panel_Bottom.Size = new System.Drawing.Size(351, 51);
            this.panel_Bottom.TabIndex = 32;
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn   
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(70, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
            // 
            // btn_Close 
            // 
            this.btn_Close.Location = new System.Drawing.Point(-97, 6);
            this.btn_Close.Size = new System.Drawing.Size(93, 29);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(351, 40);
            this.lb_Caption.Text = "经营类型";
            // 
            // panel_Close  
            // 
            this.panel_Close.Location = new System.Drawing.Point(341, 0);
            this.panel_Close.Size = new System.Drawing.Size(10, 40);
            // 
            // panel_Top     
            // 
            this.panel_Top.Size = new System.Drawing.Size(351, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main   
            // 
            this.panel_Main.Controls.Add(this.lb_提示);
            this.panel_Main.Controls.Add(this.chk_经营费用);
            this.panel_Main.Controls.Add(this.cb_收支类型);
            this.panel_Main.Controls.Add(this.lb_经营分类ID);
            this.panel_Main.Controls.Add(this.txt_经营分类ID);
            this.panel_Main.Controls.Add(this.lb_收入或支出);
            this.panel_Main.Controls.Add(this.lb_名称);
            this.panel_Main.Controls.Add(this.txt_名称);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Size = new System.Drawing.Size(351, 213);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_收入或支出, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_经营分类ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_经营分类ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_收支类型, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_经营费用, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_提示, 0);
            // 
            // lb_名称
            // 
            this.lb_名称.Location = new System.Drawing.Point(14, 37);
            this.lb_名称.Name = "lb_名称";
            this.lb_名称.Size = new System.Drawing.Size(94, 20);
            this.lb_名称.TabIndex = 21;
            this.lb_名称.Text = "名称:";
            this.lb_名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.txt_名称.InputType = Frame.TextNumBox.enumInputType.number;
            this.txt_名称.Location = new System.Drawing.Point(112, 36);
            this.txt_名称.MaxLength = 20;
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(187, 23);
            this.txt_名称.TabIndex = 1;
            // 
            // lb_备注
            // 
            this.lb_备注.Location = new System.Drawing.Point(14, 66);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(94, 21);
            this.lb_备注.TabIndex = 24;
            this.lb_备注.Text = "备注:";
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
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.number;
            this.txt_备注.Location = new System.Drawing.Point(112, 65);
            this.txt_备注.MaxLength = 40;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(187, 23);
            this.txt_备注.TabIndex = 2;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_备注_KeyDown);
            // 
            // lb_经营分类ID
            // 
            this.lb_经营分类ID.Location = new System.Drawing.Point(349, 3);
            this.lb_经营分类ID.Name = "lb_经营分类ID";
            this.lb_经营分类ID.Size = new System.Drawing.Size(94, 21);
            this.lb_经营分类ID.TabIndex = 41;
            this.lb_经营分类ID.Text = "经营分类ID:";
            this.lb_经营分类ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_经营分类ID.Visible = false;
            // 
            // txt_经营分类ID
            // 
            this.txt_经营分类ID.allowDown = true;
            this.txt_经营分类ID.allowEnter = true;
            this.txt_经营分类ID.AllowNegative = true;
            this.txt_经营分类ID.allowUp = true;
            this.txt_经营分类ID.Border.Class = "TextBoxBorder";
            this.txt_经营分类ID.DecimalPlaces = 0;
            this.txt_经营分类ID.FocusHighlightEnabled = true;
            this.txt_经营分类ID.InputType = Frame.TextNumBox.enumInputType.number;
            this.txt_经营分类ID.Location = new System.Drawing.Point(360, 32);
            this.txt_经营分类ID.Name = "txt_经营分类ID";
            this.txt_经营分类ID.Size = new System.Drawing.Size(187, 23);
            this.txt_经营分类ID.TabIndex = 17;
            this.txt_经营分类ID.Visible = false;
            // 
            // lb_收入或支出
            // 
            this.lb_收入或支出.Location = new System.Drawing.Point(14, 9);
            this.lb_收入或支出.Name = "lb_收入或支出";
            this.lb_收入或支出.Size = new System.Drawing.Size(94, 21);
            this.lb_收入或支出.TabIndex = 49;
            this.lb_收入或支出.Text = "经营类型:";
            this.lb_收入或支出.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // cb_收支类型
            // 
            this.cb_收支类型.Add_Space = false;
            this.cb_收支类型.allowDown = true;
            this.cb_收支类型.allowEnter = true;
            this.cb_收支类型.allowUp = true;
            this.cb_收支类型.ContentType = Common.EnumContentType.none;
            this.cb_收支类型.DisplayMember = "Text";
            this.cb_收支类型.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_收支类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_收支类型.FormattingEnabled = true;
            this.cb_收支类型.ItemHeight = 17;
            this.cb_收支类型.Items.AddRange(new object[] {
            this.item_支出,
            this.item_收入});
            this.cb_收支类型.Location = new System.Drawing.Point(112, 9);
            this.cb_收支类型.Name = "cb_收支类型";
            this.cb_收支类型.option = "";
            this.cb_收支类型.Size = new System.Drawing.Size(187, 23);
            this.cb_收支类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_收支类型.TabIndex = 0;
            // 
            // item_支出
            // 
            this.item_支出.Text = "支出";
            // 
            // item_收入
            // 
            this.item_收入.Text = "收入";
            // 
            // chk_经营费用
            // 
            this.chk_经营费用.AutoSize = true;
            this.chk_经营费用.Location = new System.Drawing.Point(112, 94);
            this.chk_经营费用.Name = "chk_经营费用";
            this.chk_经营费用.Size = new System.Drawing.Size(124, 18);
            this.chk_经营费用.TabIndex = 50;
            this.chk_经营费用.Text = "统计为费用";
            this.chk_经营费用.UseVisualStyleBackColor = true;
            // 
            // lb_提示
            // 
            this.lb_提示.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_提示.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lb_提示.Location = new System.Drawing.Point(109, 115);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(223, 31);
            this.lb_提示.TabIndex = 51;
            this.lb_提示.Text = "（不统计费用是指统计进成本，是非营业收入）";
            // 
            // FrmD_InputJingYing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(351, 253);
            this.KeyPreview = true;
            this.Name = "FrmD_InputJingYing";
            this.Text = "经营类型";
            this.Load += new System.EventHandler(this.FrmD_InputJingYing_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Label lb_名称;
        private Frame.TextNumBox txt_名称;
        private System.Windows.Forms.Label lb_备注;
        private Frame.TextNumBox txt_备注;
        private System.Windows.Forms.Label lb_经营分类ID;
        private Frame.TextNumBox txt_经营分类ID;
        private Label lb_收入或支出;
        private Label lb_Msg;
        /// <summary>
        /// Although this combo is hidden, it is still the source Save reads for 收入或支出.
        /// </summary>
        private MyComboBox cb_收支类型;
        private DevComponents.Editors.ComboItem item_支出;
        private DevComponents.Editors.ComboItem item_收入;
        private CheckBox chk_经营费用;
        private Label lb_提示;

        #region
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion
    }
} 
