/*
 * Collects one filter condition: a column label, an operator from a drop-down and a value typed in
 * a text box. Setting DataType refills the operator list and sets the value box's input mode.
 * btn_Ok_Click then requires an operator and, for decimal, Int32 and DateTime, checks the value
 * text, setting DialogResult to OK only when every check passes. The DateTime check also reads the
 * public format field, so format and DataType are set before the dialog is shown. The chosen
 * operator and value stay in the public cb_符号 and txt_条件值 controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Frame;

namespace Common
{
    /// <summary>
    /// Dialog for one filter condition: the operator list and input mode follow DataType, and OK
    /// closes the dialog only after the value passes the check for that type.
    /// </summary>
    public class Frm_添加条件 : FrmBaseDialog
    {
        public int _iDgv当前列 = 0;
        public int _iDgv当前行 = 0;

        Type _DataType;
        /// <summary>
        /// Read only by the DateTime check in btn_Ok_Click: one of three exact values selects the
        /// looser pattern, while the empty default or any other value selects the stricter path.
        /// </summary>
        public string format = "";

        private System.ComponentModel.IContainer components = null;
        public DevComponents.DotNetBar.LabelX lb_列名;
        public MyComboBox cb_符号;
        private DevComponents.Editors.ComboItem 等于;
        private DevComponents.Editors.ComboItem 大于;
        private DevComponents.Editors.ComboItem 大于等于;
        private DevComponents.Editors.ComboItem 小于;
        private DevComponents.Editors.ComboItem 小于等于;
        private DevComponents.Editors.ComboItem 不等于;
        private DevComponents.Editors.ComboItem Like;
        private DevComponents.Editors.ComboItem 开头;
        private DevComponents.Editors.ComboItem 包含;
        /// <summary>
        /// Holds the condition value; set控件数据类型 switches its InputType between num and 其他.
        /// </summary>
        public TextNumBox txt_条件值;
        public TextNumBox txt_dgv列名;

        public Frm_添加条件()
        {
            InitializeComponent();
        }


        #region 显示和方法

        /// <summary>
        /// 数据列的类型(EnityBase派生类的属性)
        /// 仅用与确定输入类型,不做数据采集判断
        /// </summary>
        public Type DataType
        {
            get { return _DataType; }
            // Setting the type rebuilds the operator list, so any earlier selection is lost. Set
            // it after construction and before showing the dialog.
            set
            {
                _DataType = value;
                set控件数据类型();
            }
        }

        /// <summary>
        /// Until DataType is set, the list keeps the nine operators added in InitializeComponent.
        /// </summary>
        private void set控件数据类型()
        {
            // Clearing first keeps operators from an earlier type out of the list. For a type not
            // listed below the list stays empty, so OK can never pass the operator check.
            cb_符号.Items.Clear();
            if (_DataType == typeof(decimal) || _DataType == typeof(Int32) || _DataType == typeof(bool))
            {
                // bool shares the numeric operators and num input, but btn_Ok_Click runs no value
                // check for it.
                cb_符号.Items.AddRange(new object[] { 等于, 大于, 大于等于, 小于, 小于等于, 不等于 });
                txt_条件值.InputType = TextNumBox.enumInputType.num;
            }
            else if (_DataType == typeof(string))
            {
                cb_符号.Items.AddRange(new object[] { 等于, 不等于, Like, 开头, 包含 });
                txt_条件值.InputType = TextNumBox.enumInputType.其他;
            }
            else if (_DataType == typeof(DateTime))
            {
                // Dates get the same comparison operators as numbers but free-text input; the
                // format is only checked on OK.
                cb_符号.Items.AddRange(new object[] { 等于, 大于, 大于等于, 小于, 小于等于, 不等于 });
                txt_条件值.InputType = TextNumBox.enumInputType.其他;
            }
        }
        #endregion
        #region 数据操作
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 both when nothing is picked and when the list is empty.
            if (cb_符号.SelectedIndex < 0)
            {
                MessageBox.Show("请选择条件符号。");
                return;
            }

            if (_DataType == typeof(decimal) || _DataType == typeof(Int32))
            {
                // decimal.Parse follows the current culture; empty text or letters throw and are
                // caught below, e.g. "12.5" passes while "12a" fails.
                try
                {
                    // The parsed value is discarded; this only checks that the text is a decimal.
                    // Int32 columns use the same check.
                    decimal.Parse(txt_条件值.Text);
                }
                catch
                {
                    MessageBox.Show("条件值只能是数值。");
                    return;
                }
            }

            if (_DataType == typeof(DateTime))
            {
                // These three format values switch on a different regex, separator rule and error
                // message.
                bool 特定格式 = format == "yyyy-MM-dd" || format == "yyyy-MM-dd HH:mm:ss" || format == "yyyy年M月d日";
                try
                {
                    string pattern = "^(([1-2][0-9][0-9][0-9]-(0?[1-9]|(1[0-2])))|(([1-2][0-9][0-9][0-9]-(0?[1-9]|(1[0-2]))-([0-2]?[1-9]|10|20|30|31))|((([2468][048]00)|([3579][26]00)|([1][^0]00)|([1-9][0-9](([13579][26])|([2468][048])|0?0))-0?2-29))))$";
                    if (特定格式)
                    {
                        // Four digits, dash, one or two digits, dash, one or two digits,
                        // optionally followed by a space and up to three colon-separated parts, so
                        // a value with hours and minutes passes here.
                        pattern = @"^\d{4}-\d{1,2}-\d{1,2}( \d{1,2}(:\d{1,2}(:\d{1,2})?)?)?$";
                    }
                    // Every failed check throws, so a single catch handles the message and the
                    // early return.
                    if (!Regex.IsMatch(txt_条件值.Text, pattern))
                        throw new Exception("时间格式必须符合 yyyy-MM-dd 或 除数 的模式");
                    // The regex alone would accept impossible dates; parsing rejects them.
                    DateTime.Parse(txt_条件值.Text);
                    if (特定格式)
                    {
                        if (!txt_条件值.Text.Contains("-"))
                            throw new Exception("时间格式必须符合 yyyy-MM-dd 或 除数 的模式");
                    }
                    else
                    {
                        if (!txt_条件值.Text.Contains("-"))
                            throw new Exception("时间格式必须符合 yyyy-MM-dd 或 除数 的模式");
                        // Outside the three formats a space is refused even after parsing
                        // succeeds, so any time part makes the value fail.
                        if (txt_条件值.Text.Contains(" "))
                            throw new Exception("时间格式必须符合 yyyy-MM-dd 或 除数 的模式");
                    }
                }
                catch
                {
                    // The thrown messages are discarded; the text shown depends only on 特定格式.
                    if (特定格式)
                        MessageBox.Show("时间格式必须符合 yyyy-MM-dd 或 yyyy-MM-dd HH:mm:ss 的模式");
                    else
                        MessageBox.Show("非法的时间字符串！");
                    return;
                }
            }

            // btn_Ok has DialogResult None, so the form stays open on any failed check and is set
            // to OK only here.
            DialogResult = DialogResult.OK;
            // Closing after setting DialogResult lets ShowDialog return OK to the caller.
            Close();
        }

        #endregion

        #region 界面设置

        /// <summary>
        /// Releases the component container when disposing from code, then lets the base dialog
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and adds all nine operators, which DataType's setter later replaces;
        /// it also gives btn_Ok DialogResult None and hides btn_Cancel and txt_dgv列名. Layout is
        /// suspended on the panels first and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_列名 = new DevComponents.DotNetBar.LabelX();
            this.txt_条件值 = new TextNumBox();
            this.cb_符号 = new MyComboBox();
            this.等于 = new DevComponents.Editors.ComboItem();
            this.大于 = new DevComponents.Editors.ComboItem();
            this.大于等于 = new DevComponents.Editors.ComboItem();
            this.小于 = new DevComponents.Editors.ComboItem();
            this.小于等于 = new DevComponents.Editors.ComboItem();
            this.不等于 = new DevComponents.Editors.ComboItem();
            this.Like = new DevComponents.Editors.ComboItem();
            this.开头 = new DevComponents.Editors.ComboItem();
            this.包含 = new DevComponents.Editors.ComboItem();
            this.txt_dgv列名 = new TextNumBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(14, 3);
            this.btn_Cancel.Size = new System.Drawing.Size(52, 24);
            this.btn_Cancel.Visible = false;
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(124, 3);
            this.btn_Ok.Size = new System.Drawing.Size(88, 24);
            this.btn_Ok.Text = "确定";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.txt_dgv列名);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 47);
            this.panel_Bottom.Size = new System.Drawing.Size(426, 38);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.txt_dgv列名, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(185, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(241, 38);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(426, 0);
            this.lb_Caption.Text = "添加条件";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(329, 0);
            this.panel_Close.Size = new System.Drawing.Size(97, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(426, 0);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_条件值);
            this.panel_Main.Controls.Add(this.lb_列名);
            this.panel_Main.Controls.Add(this.cb_符号);
            this.panel_Main.Location = new System.Drawing.Point(0, 0);
            this.panel_Main.Size = new System.Drawing.Size(426, 85);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_符号, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_列名, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_条件值, 0);
            // 
            // lb_列名
            // 
            this.lb_列名.BackgroundStyle.Class = "";
            this.lb_列名.ForeColor = System.Drawing.Color.Black;
            this.lb_列名.Location = new System.Drawing.Point(3, 23);
            this.lb_列名.Margin = new System.Windows.Forms.Padding(4);
            this.lb_列名.Name = "lb_列名";
            this.lb_列名.Size = new System.Drawing.Size(99, 19);
            this.lb_列名.TabIndex = 8;
            this.lb_列名.Text = "列名";
            this.lb_列名.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txt_条件值
            // 
            this.txt_条件值.allowDown = true;
            this.txt_条件值.allowEnter = true;
            this.txt_条件值.AllowNegative = true;
            this.txt_条件值.allowUp = true;
            this.txt_条件值.Border.Class = "TextBoxBorder";
            this.txt_条件值.DecimalPlaces = 4;
            this.txt_条件值.InputType = TextNumBox.enumInputType.其他;
            this.txt_条件值.Location = new System.Drawing.Point(162, 19);
            this.txt_条件值.Margin = new System.Windows.Forms.Padding(4);
            this.txt_条件值.Name = "txt_条件值";
            this.txt_条件值.Size = new System.Drawing.Size(235, 23);
            this.txt_条件值.TabIndex = 6;
            // 
            // cb_符号
            // 
            this.cb_符号.Add_Space = false;
            this.cb_符号.allowDown = true;
            this.cb_符号.allowEnter = true;
            this.cb_符号.allowUp = true;
            this.cb_符号.ContentType = EnumContentType.none;
            this.cb_符号.DisplayMember = "Text";
            this.cb_符号.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_符号.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_符号.FormattingEnabled = true;
            this.cb_符号.ItemHeight = 17;
            this.cb_符号.Items.AddRange(new object[] {
            this.等于,
            this.大于,
            this.大于等于,
            this.小于,
            this.小于等于,
            this.不等于,
            this.Like,
            this.开头,
            this.包含});
            this.cb_符号.Location = new System.Drawing.Point(105, 19);
            this.cb_符号.Margin = new System.Windows.Forms.Padding(4);
            this.cb_符号.MaxDropDownItems = 16;
            this.cb_符号.Name = "cb_符号";
            this.cb_符号.option = "";
            this.cb_符号.Size = new System.Drawing.Size(58, 23);
            this.cb_符号.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_符号.TabIndex = 7;
            // 
            // 等于
            // 
            this.等于.Text = "等于";
            // 
            // 大于
            // 
            this.大于.Text = "大于";
            // 
            // 大于等于
            // 
            this.大于等于.Text = "大于等于";
            // 
            // 小于
            // 
            this.小于.Text = "小于";
            // 
            // 小于等于
            // 
            this.小于等于.Text = "小于等于";
            // 
            // 不等于
            // 
            this.不等于.Text = "不等于";
            // 
            // Like
            // 
            this.Like.Text = "类似";
            // 
            // 开头
            // 
            this.开头.Text = "开头";
            // 
            // 包含
            // 
            this.包含.Text = "包含";
            // 
            // txt_dgv列名
            // 
            this.txt_dgv列名.allowDown = true;
            this.txt_dgv列名.allowEnter = true;
            this.txt_dgv列名.AllowNegative = true;
            this.txt_dgv列名.allowUp = true;
            this.txt_dgv列名.Border.Class = "TextBoxBorder";
            this.txt_dgv列名.DecimalPlaces = 0;
            this.txt_dgv列名.InputType = TextNumBox.enumInputType.其他;
            this.txt_dgv列名.Location = new System.Drawing.Point(13, 4);
            this.txt_dgv列名.Margin = new System.Windows.Forms.Padding(4);
            this.txt_dgv列名.Name = "txt_dgv列名";
            this.txt_dgv列名.Size = new System.Drawing.Size(82, 23);
            this.txt_dgv列名.TabIndex = 7;
            this.txt_dgv列名.Visible = false;
            // 
            // Frm_添加条件
            // 
            this.ClientSize = new System.Drawing.Size(426, 85);
            this.Name = "Frm_添加条件";
            this.Text = "添加条件";
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
