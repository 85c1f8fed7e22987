/*
 * A dialog for choosing how searches run: while typing or after Enter, plus a search category and
 * a barcode-contains option. On Load, the search style and category come from the registry through
 * CommonX.LoadReg, and the barcode flag comes from global_Set. On OK, the style and category are
 * written back with CommonX.SaveReg. Only the values that saved are copied into the public fields
 * _queryStyle and _str_查询模式, which the caller reads after the dialog closes. Picking a category
 * decides whether the barcode checkbox is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;

namespace Common
{
    public class FrmD_设置查询方式 : FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RadioButton rbt_回车后查询;
        private System.Windows.Forms.RadioButton rbt_立即查询;
        private System.Windows.Forms.Label label2;
        private MyComboBox cb_查询方式;
        private System.Windows.Forms.CheckBox chk_启用条码包含功能;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// After Load this holds whatever integer the registry gave, so a stored 2 stays 2 here. OK
        /// narrows it to 0 or 1, but only if the save succeeds.
        /// </summary>
        public int _queryStyle;         //查询方式   0 立即查询 1 回车查询
        /// <summary>
        /// Load does not fill this field; it stays empty until OK saves the category.
        /// </summary>
        public string _str_查询模式;      //查询种类
       
        public FrmD_设置查询方式()
        {
            InitializeComponent();

            this._str_查询模式 = "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.rbt_立即查询 = new System.Windows.Forms.RadioButton();
            this.rbt_回车后查询 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_查询方式 = new MyComboBox();
            this.chk_启用条码包含功能 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(138, 8);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(32, 8);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 169);
            this.panel_Bottom.Size = new System.Drawing.Size(418, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(177, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(418, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(350, 0);
            this.panel_Close.Size = new System.Drawing.Size(68, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(60, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Caption.Size = new System.Drawing.Size(418, 40);
            this.lb_Caption.Text = "设置查询方式";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.cb_查询方式);
            this.panel_Main.Controls.Add(this.chk_启用条码包含功能);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.rbt_回车后查询);
            this.panel_Main.Controls.Add(this.rbt_立即查询);
            this.panel_Main.Size = new System.Drawing.Size(418, 213);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.rbt_立即查询, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.rbt_回车后查询, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_启用条码包含功能, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_查询方式, 0);
            // 
            // rbt_立即查询
            // 
            this.rbt_立即查询.AutoSize = true;
            this.rbt_立即查询.Checked = true;
            this.rbt_立即查询.Location = new System.Drawing.Point(66, 93);
            this.rbt_立即查询.Name = "rbt_立即查询";
            this.rbt_立即查询.Size = new System.Drawing.Size(151, 18);
            this.rbt_立即查询.TabIndex = 6;
            this.rbt_立即查询.TabStop = true;
            this.rbt_立即查询.Text = "立即查询";
            this.rbt_立即查询.UseVisualStyleBackColor = true;
            // 
            // rbt_回车后查询
            // 
            this.rbt_回车后查询.AutoSize = true;
            this.rbt_回车后查询.Location = new System.Drawing.Point(223, 93);
            this.rbt_回车后查询.Name = "rbt_回车后查询";
            this.rbt_回车后查询.Size = new System.Drawing.Size(109, 18);
            this.rbt_回车后查询.TabIndex = 6;
            this.rbt_回车后查询.Text = "回车后查询";
            this.rbt_回车后查询.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label2.Location = new System.Drawing.Point(33, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(351, 67);
            this.label2.TabIndex = 9;
            this.label2.Text = "立即查询：输入时即开始查询；回车后查询：输入完成按回车键后查询。";
            // 
            // cb_查询方式
            // 
            this.cb_查询方式.Add_Space = false;
            this.cb_查询方式.allowDown = true;
            this.cb_查询方式.allowEnter = true;
            this.cb_查询方式.allowUp = true;
            this.cb_查询方式.ContentType = EnumContentType.none;
            this.cb_查询方式.DisplayMember = "Text";
            this.cb_查询方式.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_查询方式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_查询方式.FormattingEnabled = true;
            this.cb_查询方式.ItemHeight = 17;
            this.cb_查询方式.Items.AddRange(new object[] {
            "文物查询",
            "其他查询",
            "回收文物查询"});
            this.cb_查询方式.Location = new System.Drawing.Point(96, 126);
            this.cb_查询方式.Name = "cb_查询方式";
            this.cb_查询方式.option = "";
            this.cb_查询方式.Size = new System.Drawing.Size(121, 23);
            this.cb_查询方式.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_查询方式.TabIndex = 71;
            this.cb_查询方式.SelectedIndexChanged += new System.EventHandler(this.cb_查询方式_SelectedIndexChanged);
            // 
            // chk_启用条码包含功能
            // 
            this.chk_启用条码包含功能.AutoSize = true;
            this.chk_启用条码包含功能.BackColor = System.Drawing.Color.Transparent;
            this.chk_启用条码包含功能.Location = new System.Drawing.Point(223, 128);
            this.chk_启用条码包含功能.Name = "chk_启用条码包含功能";
            this.chk_启用条码包含功能.Size = new System.Drawing.Size(138, 18);
            this.chk_启用条码包含功能.TabIndex = 73;
            this.chk_启用条码包含功能.Text = "启用条码包含功能";
            this.chk_启用条码包含功能.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 130);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 14);
            this.label1.TabIndex = 72;
            this.label1.Text = "查询种类：";
            // 
            // FrmD_设置查询方式
            // 
            this.ClientSize = new System.Drawing.Size(418, 253);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_设置查询方式";
            this.Text = "设置查询方式";
            this.Load += new System.EventHandler(this.FrmD_设置查询方式_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        private void FrmD_设置查询方式_Load(object sender,EventArgs e)
        {
            int a_queryStyle = -1;

            // Registry value "查询方式" is read with default 0, so a missing entry means
            // search-while-typing; any value other than 0 selects search-on-Enter below.
            a_queryStyle = CommonX.LoadReg(CommonString.CommonDbSet.ds_Goods, CommonString.CommonDbSet.tbl_Goods, "查询方式", 0);     //最外面参数为查询设置中的查询方式    0 立即查询  1 回车查询

            // Copied before any user choice, so a caller reading the field after Cancel gets the
            // loaded registry value.
            this._queryStyle = a_queryStyle;

            if (a_queryStyle == 0) 
            {
                rbt_立即查询.Checked = true;
                rbt_回车后查询.Checked = false;
            }
            else
            {
                rbt_立即查询.Checked = false;
                rbt_回车后查询.Checked = true;
            }

            // Assigning Text to a DropDownList combo only selects a matching item; a stored string
            // not in the list leaves Text empty, which the next check falls back to index 0.
            string str_查询种类 = CommonX.LoadReg(CommonString.CommonDbSet.ds_Goods, CommonString.CommonDbSet.tbl_Goods, "查询种类", "文物查询");

            // Changing the selection here raises cb_查询方式_SelectedIndexChanged. That sets the
            // checkbox visibility for the loaded category before the form is shown. For example, a
            // stored "回收文物查询" shows it.
            cb_查询方式.Text = str_查询种类;

            if (cb_查询方式.Text == "") 
            {
                cb_查询方式.SelectedIndex = 0;
            }

            this.chk_启用条码包含功能.Checked = global_Set.is_启用条码包含功能;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
          
                int queryStyle;
                // Only the immediate radio is tested, so any other radio state is saved as 1.
                if (this.rbt_立即查询.Checked == true)
                {
                    queryStyle = 0;     //立即查询
                }
                else
                {
                    queryStyle = 1;     //回车查询
                }

                // _queryStyle changes only when the registry write succeeds, so callers see the
                // saved value rather than the radio selection.
                if (CommonX.SaveReg(CommonString.CommonDbSet.ds_Goods, CommonString.CommonDbSet.tbl_Goods, "查询方式", queryStyle))
                {
                    this._queryStyle = queryStyle;

                }

                // The barcode flag goes to global_Set only and is never written to the registry
                // here, so it is set even if the other saves fail.
                global_Set.is_启用条码包含功能 = chk_启用条码包含功能.Checked ;

                // In a DropDownList, Text is always one of the three listed items, so only those
                // strings reach the registry.
                if (CommonX.SaveReg(CommonString.CommonDbSet.ds_Goods, CommonString.CommonDbSet.tbl_Goods, "查询种类", cb_查询方式.Text))
                {
                    // If the save fails, this field keeps its earlier value, which may still be
                    // empty.
                    this._str_查询模式 = this.cb_查询方式.Text;
                }
          
        }

        private void cb_查询方式_SelectedIndexChanged(object sender, EventArgs e)
        {
           
            
                // The barcode checkbox is only shown for recovered-item searches; it stays hidden
                // otherwise but keeps its checked state, which is still saved.
                if (this.cb_查询方式.Text == "回收文物查询")
                {
                    this.chk_启用条码包含功能.Visible = true;

                }
                else
                {
                    this.chk_启用条码包含功能.Visible = false;
                }
           
        }
    } 
}
