/*
 * A WinForms user control for one search condition row, made of a column label, an operator
 * drop-down and a value box. Assigning columnMsg rebuilds the operator list and the value box's
 * input type from the column's data type. Setting is_OR hides the operator and value inputs. A
 * mouse-down on the left edge of the label removes the control from its parent and disposes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Frame;

namespace Common
{
    /// <summary>
    /// 神奇搜索的条件控件
    /// </summary>
    public class MagicCond : UserControl
    {
        #region 变量声明
        /// <summary>
        /// Null until columnMsg is assigned; until then the operator list keeps all nine designer
        /// items.
        /// </summary>
        private columnMsg _columnMsg;
        #endregion

        #region 属性
        public columnMsg columnMsg
        {
            set
            {
                this._columnMsg = value;
                //根据列的数据类型设置控件
                set控件数据类型();
            }
            get
            {
                return _columnMsg;
            }
        }

        /// <summary>
        /// Defaults to false, so the operator and value inputs stay visible until is_OR is set to
        /// true.
        /// </summary>
        private bool _is_OR = false;
        /// <summary>
        /// 条件是否为OR
        /// </summary>
        public bool is_OR
        {
            get
            {
                return _is_OR;
            }
            set
            {
                _is_OR = value;
                // Visibility is reapplied on every assignment, even when the value does not
                // change.
                set控件_或状态(_is_OR);
            }
        }
        #endregion。

        #region 构造
        public MagicCond()
        {
            InitializeComponent();
            // The designer has already loaded all nine operators, so this selects 等于 before any
            // column is assigned.
            cb_符号.SelectedIndex = 0;
        }
        #endregion。

        #region 设置控件_或条件
        private void set控件_或状态(bool isOR)
        {
            if (isOR)
            {
                // The label text is reset only when switching to OR; switching back to false
                // leaves the label text unchanged.
                lb_列名.Text = "列名";
            }
            cb_符号.Visible = !isOR;
            lb_盖住cb.Visible = !isOR;
            txt_条件值.Visible = !isOR;
        }
        #endregion
           
        #region 根据列的数据类型设置控件
        /// <summary>
        /// 根据列的数据类型设置控件
        /// </summary>
        private void set控件数据类型()
        {
            cb_符号.Items.Clear();

            // Each type branch adds its own operator set. A data_Type that is none of int, short,
            // long, bool, string, decimal or DateTime leaves the list empty, and the previous InputType stays.
            if (_columnMsg.data_Type == typeof(int) || _columnMsg.data_Type == typeof(short) || _columnMsg.data_Type == typeof(long) || _columnMsg.data_Type == typeof(bool))
            {
                cb_符号.Items.AddRange(new object[] { 等于, 大于, 大于等于, 小于, 小于等于, 不等于 });
                txt_条件值.InputType = TextNumBox.enumInputType.整数;
            }

            //字符串类型包含文本条件
            if (_columnMsg.data_Type == typeof(string))
            {
                cb_符号.Items.AddRange(new object[] { 等于, 不等于, Like, 开头, 包含 });
                txt_条件值.InputType = TextNumBox.enumInputType.通用;
            }

            if (_columnMsg.data_Type == typeof(decimal) || _columnMsg.data_Type == typeof(DateTime))
            {
                cb_符号.Items.AddRange(new object[] { 等于, 大于, 大于等于, 小于, 小于等于, 不等于 });
                txt_条件值.InputType = TextNumBox.enumInputType.通用;
            }

            // A type outside the listed branches leaves no items, so no operator gets selected.
            if (cb_符号.Items.Count > 0)
            {
                cb_符号.SelectedIndex = 0;
            }
        }
        #endregion


        #region 与label相关的事件

        #region 条件列名——鼠标按下
        private void lb_列名_MouseDown(object sender, MouseEventArgs e)
        {
            //点击左侧删除标记时移除条件
            if (e.X <= 16)
            {
                // The control leaves its parent's collection before Dispose, which also disposes
                // its child controls. For example, a click at X=10 falls on the delete marker,
                // which spans X 3 to 16, and removes the row; a click at X=20 does nothing.
                this.Parent.Controls.Remove(this);

                //释放资源。。。
                this.Dispose();
            }
        }
        #endregion

        private void lb_列名_MouseEnter(object sender, EventArgs e)
        {
            btn_删除条件.Visible = true;
        }

        private void lb_列名_MouseLeave(object sender, EventArgs e)
        {
            btn_删除条件.Visible = false;
        }

        /// <summary>
        /// This 16-pixel label sits at X 117 to 133, over the right edge of the operator combo (X
        /// 77 to 133), so pressing it opens the list.
        /// </summary>
        private void lb_盖住cb_MouseDown(object sender, MouseEventArgs e)
        {
            //强制点下下拉按钮
            cb_符号.DroppedDown = true;
        }
        #endregion
         

        #region Dispose 释放资源
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
           

        #region 窗体设计器生成的代码

        #region InitializeComponent
        /// <summary>
        /// Given the order of Controls.Add, the value box takes the rightmost 100 pixels and the
        /// operator combo the next 56, and panel_Fill fills the 77 pixels left in the 233-pixel
        /// width.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MagicCond));
            this.txt_条件值 = new Frame.TextNumBox();
            this.lb_列名 = new DevComponents.DotNetBar.LabelX();
            this.btn_删除条件 = new System.Windows.Forms.Label();
            this.lb_盖住cb = new System.Windows.Forms.Label();
            this.panel_Fill = new System.Windows.Forms.Panel();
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
            this.panel_Fill.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_条件值
            // 
            this.txt_条件值.allowDown = false;
            this.txt_条件值.allowEnter = false;
            this.txt_条件值.AllowNegative = true;
            this.txt_条件值.allowUp = false;
            this.txt_条件值.Border.Class = "TextBoxBorder";
            this.txt_条件值.DecimalPlaces = 4;
            this.txt_条件值.Dock = System.Windows.Forms.DockStyle.Right;
            this.txt_条件值.InputType = Frame.TextNumBox.enumInputType.通用;
            this.txt_条件值.Location = new System.Drawing.Point(133, 0);
            this.txt_条件值.Margin = new System.Windows.Forms.Padding(4);
            this.txt_条件值.Name = "txt_条件值";
            this.txt_条件值.Size = new System.Drawing.Size(100, 23);
            this.txt_条件值.TabIndex = 1;
            // 
            // lb_列名
            // 
            this.lb_列名.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            // 
            // 
            // 
            this.lb_列名.BackgroundStyle.Class = "";
            this.lb_列名.ForeColor = System.Drawing.Color.Black;
            this.lb_列名.Location = new System.Drawing.Point(0, 5);
            this.lb_列名.Margin = new System.Windows.Forms.Padding(4);
            this.lb_列名.Name = "lb_列名";
            this.lb_列名.Size = new System.Drawing.Size(77, 15);
            this.lb_列名.TabIndex = 3;
            this.lb_列名.Text = "列名";
            this.lb_列名.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lb_列名.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lb_列名.MouseLeave += new System.EventHandler(this.lb_列名_MouseLeave);
            this.lb_列名.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_列名_MouseDown);
            this.lb_列名.MouseEnter += new System.EventHandler(this.lb_列名_MouseEnter);
            // 
            // btn_删除条件
            // 
            this.btn_删除条件.AutoSize = true;
            this.btn_删除条件.BackColor = System.Drawing.Color.Transparent;
            this.btn_删除条件.ForeColor = System.Drawing.Color.Red;
            this.btn_删除条件.Image = ((System.Drawing.Image)(resources.GetObject("btn_删除条件.Image")));
            this.btn_删除条件.Location = new System.Drawing.Point(3, 4);
            this.btn_删除条件.Name = "btn_删除条件";
            this.btn_删除条件.Size = new System.Drawing.Size(14, 14);
            this.btn_删除条件.TabIndex = 4;
            this.btn_删除条件.Text = "X";
            this.btn_删除条件.Visible = false;
            // 
            // lb_盖住cb
            // 
            this.lb_盖住cb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_盖住cb.BackColor = System.Drawing.Color.White;
            this.lb_盖住cb.ForeColor = System.Drawing.Color.Silver;
            this.lb_盖住cb.Location = new System.Drawing.Point(117, 1);
            this.lb_盖住cb.Name = "lb_盖住cb";
            this.lb_盖住cb.Size = new System.Drawing.Size(16, 21);
            this.lb_盖住cb.TabIndex = 5;
            this.lb_盖住cb.Text = "∨";
            this.lb_盖住cb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_盖住cb.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_盖住cb_MouseDown);
            // 
            // panel_Fill
            // 
            this.panel_Fill.Controls.Add(this.btn_删除条件);
            this.panel_Fill.Controls.Add(this.lb_列名);
            this.panel_Fill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Fill.Location = new System.Drawing.Point(0, 0);
            this.panel_Fill.Name = "panel_Fill";
            this.panel_Fill.Size = new System.Drawing.Size(77, 23);
            this.panel_Fill.TabIndex = 6;
            // 
            // cb_符号
            // 
            this.cb_符号.Add_Space = false;
            this.cb_符号.allowDown = false;
            this.cb_符号.allowEnter = false;
            this.cb_符号.allowUp = false;
            this.cb_符号.ContentType = EnumContentType.none;
            this.cb_符号.DisplayMember = "Text";
            this.cb_符号.Dock = System.Windows.Forms.DockStyle.Right;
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
            this.cb_符号.Location = new System.Drawing.Point(77, 0);
            this.cb_符号.Margin = new System.Windows.Forms.Padding(4);
            this.cb_符号.MaxDropDownItems = 16;
            this.cb_符号.Name = "cb_符号";
            this.cb_符号.option = "";
            this.cb_符号.Size = new System.Drawing.Size(56, 23);
            this.cb_符号.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_符号.TabIndex = 2;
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
            // MagicCond
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel_Fill);
            this.Controls.Add(this.lb_盖住cb);
            this.Controls.Add(this.cb_符号);
            this.Controls.Add(this.txt_条件值);
            this.Font = new System.Drawing.Font("Serif", 10.5F);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "MagicCond";
            this.Size = new System.Drawing.Size(233, 23);
            this.panel_Fill.ResumeLayout(false);
            this.panel_Fill.PerformLayout();
            this.ResumeLayout(false);

        } 
        #endregion 

        private System.ComponentModel.IContainer components;
        private ComboItem 等于;
        private ComboItem 大于;
        private ComboItem 小于;
        private ComboItem 包含;
        private ComboItem 大于等于;
        private ComboItem 小于等于;
        private ComboItem 不等于;
        private ComboItem 开头;
        private ComboItem Like;
        private Label btn_删除条件;
        /// <summary>
        /// These controls are public, so code outside the class can read the chosen operator and
        /// the value directly.
        /// </summary>
        public TextNumBox txt_条件值;
        public System.Windows.Forms.Panel panel_Fill;
        public MyComboBox cb_符号;
        public LabelX lb_列名;
        private Label lb_盖住cb;

        #endregion
    }
}
