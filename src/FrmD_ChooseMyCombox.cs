/*
 * Shows a dialog with a single labelled drop-down list. The constructor builds the controls, and
 * on load the public myTitle string becomes the caption, the label text and the window title.
 * Callers set myTitle before showing the form and read the choice from the public mycombox field.
 */
using System; 
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Common
{
    /// <summary>
    /// 显示下拉列表窗体
    /// </summary>
    public class FrmD_ChooseMyCombox : Frame.FrmBaseDialog
    {

        /// <summary>
        /// Stays null here, because InitializeComponent never assigns it, so Dispose skips it.
        /// </summary>
        private IContainer components;
        private System.Windows.Forms.Label lb_设置类型;

        /// <summary>
        /// 下拉列表
        /// </summary>
        public MyComboBox mycombox;

        /// <summary>
        /// 释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 显示下拉列表窗体
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_设置类型 = new System.Windows.Forms.Label();
            this.mycombox = new Common.MyComboBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            //
            // btn_Ok
            //
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 66);
            this.panel_Bottom.Size = new System.Drawing.Size(353, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(112, 0);
            //
            // panel_Close
            //
            this.panel_Close.Location = new System.Drawing.Point(229, 0);
            //
            // panel_Top
            //
            this.panel_Top.Size = new System.Drawing.Size(353, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.Visible = false;
            //
            // panel_Main
            //
            this.panel_Main.Controls.Add(this.mycombox);
            this.panel_Main.Controls.Add(this.lb_设置类型);
            this.panel_Main.Size = new System.Drawing.Size(353, 110);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_设置类型, 0);
            this.panel_Main.Controls.SetChildIndex(this.mycombox, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(353, 40);
            this.lb_Caption.Text = "";
            // 
            // lb_设置类型
            // 
            this.lb_设置类型.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lb_设置类型.AutoSize = true;
            this.lb_设置类型.BackColor = System.Drawing.Color.Transparent;
            this.lb_设置类型.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_设置类型.Location = new System.Drawing.Point(57, 24);
            this.lb_设置类型.Name = "lb_设置类型";
            this.lb_设置类型.Size = new System.Drawing.Size(63, 14);
            this.lb_设置类型.TabIndex = 81;
            this.lb_设置类型.Text = "设置类型：";
            // 
            // mycombox
            // 
            this.mycombox.Add_Space = true;
            this.mycombox.allowDown = true;
            this.mycombox.allowEnter = true;
            this.mycombox.allowUp = true;
            this.mycombox.Anchor  = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.mycombox.ContentType = Common.EnumContentType.none;
            this.mycombox.DisplayMember = "销售类型";
            this.mycombox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mycombox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycombox.FormattingEnabled = true;
            this.mycombox.ItemHeight = 17;
            this.mycombox.Location = new System.Drawing.Point(125, 20);
            this.mycombox.MaxLength = 80;
            this.mycombox.Name = "mycombox";
            this.mycombox.option = "";
            this.mycombox.Size = new System.Drawing.Size(150, 23);
            this.mycombox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mycombox.TabIndex = 83;
            // 
            // FrmD_ChooseMyCombox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(353, 150);
            this.Name = "FrmD_ChooseMyCombox";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_ChooseMyCombox_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #region 构造

        /// <summary>
        /// 显示下拉列表窗体
        /// </summary>
        public FrmD_ChooseMyCombox()
        {
            // Must run before Load, because the Load handler writes into the label it creates.
            InitializeComponent();

        }

        #endregion


        /// <summary>
        /// 设置类型
        /// </summary>
        public string myTitle;

        #region 窗体载入

        /// <summary>
        /// 设置类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmD_ChooseMyCombox_Load(object sender, EventArgs e)
        {

            // myTitle is read only here, so a change after the form has loaded is not shown.
            lb_Caption.Text = myTitle;
            this.lb_设置类型.Text = myTitle;
            this.Text = myTitle;

        }


        #endregion


        #region IO交互

        /// <summary>
        /// 确认按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Ok_Click(object sender, EventArgs e)
        {

        }


        #endregion
    }
}
