/*
 * Shows three radio-button options and, on OK, stores the chosen option's resource string in
 * str_票名称处理方式, which the caller reads once DialogResult is OK; Cancel closes the dialog without
 * changing the field.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Frame;
using Parameters;
using DevComponents.DotNetBar;
namespace  Common
{
	public class FrmD_InputEmployee_名称重复 : FrmBaseDialog
	{
		/// <summary>
		/// Holds the same resource string as the default-checked rb_不处理 option, so a caller that
		/// reads it after Cancel gets that value.
		/// </summary>
		public string str_票名称处理方式;

		private IContainer components = null;

		private RadioButton rb_不处理;

		private RadioButton rb_仅处理本月;

		private RadioButton rb_全部处理;

		public FrmD_InputEmployee_名称重复()
		{
			this.str_票名称处理方式 = (string)Resources_ServerTime.GetString(47338);
			this.InitializeComponent();
		}

		private void btn_Cancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// The three radio buttons sit in the same panel_Main, so only one is checked and at most
		/// one branch assigns the field.
		/// </summary>
		private void btn_Ok_Click(object sender, EventArgs e)
		{
			if (this.rb_不处理.Checked)
			{
				this.str_票名称处理方式 = (string)Resources_ServerTime.GetString(47338);
			}
			if (this.rb_仅处理本月.Checked)
			{
				this.str_票名称处理方式 = (string)Resources_ServerTime.GetString(47348);
			}
			if (this.rb_全部处理.Checked)
			{
				this.str_票名称处理方式 = (string)Resources_ServerTime.GetString(47362);
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.rb_不处理 = new RadioButton();
			this.rb_仅处理本月 = new RadioButton();
			this.rb_全部处理 = new RadioButton();
			this.panel_Bottom.SuspendLayout();
			this.panel_BottomBtn.SuspendLayout();
			this.panel_Top.SuspendLayout();
			this.panel_Close.SuspendLayout();
			this.panel_Main.SuspendLayout();
			this.SuspendLayout();
			this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
			this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
			this.panel_Bottom.Location = new Point(0, 135);
			this.panel_Bottom.Size = new Size(471, 44);
			this.panel_BottomBtn.Location = new Point(230, 0);
			this.panel_Top.Size = new Size(471, 40);
			this.panel_Top.Style.Alignment = StringAlignment.Center;
			this.panel_Top.Style.BackColor1.Color = Color.White;
			this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
			this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.panel_Top.Style.GradientAngle = 90;
			this.panel_Close.Location = new Point(381, 0);
			this.lb_Caption.Size = new Size(471, 40);
			this.lb_Caption.Text = (string)Resources_ServerTime.GetString(47374);
			this.panel_Main.Controls.Add(this.rb_全部处理);
			this.panel_Main.Controls.Add(this.rb_仅处理本月);
			this.panel_Main.Controls.Add(this.rb_不处理);
			this.panel_Main.Size = new Size(471, 179);
			this.panel_Main.Style.Alignment = StringAlignment.Center;
			this.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
			this.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
			this.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			this.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.panel_Main.Style.GradientAngle = 90;
			this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
			this.panel_Main.Controls.SetChildIndex(this.rb_不处理, 0);
			this.panel_Main.Controls.SetChildIndex(this.rb_仅处理本月, 0);
			this.panel_Main.Controls.SetChildIndex(this.rb_全部处理, 0);
			this.rb_不处理.AutoSize = true;
			this.rb_不处理.Checked = true;
			this.rb_不处理.Location = new Point(181, 22);
			this.rb_不处理.Name = (string)Resources_ServerTime.GetString(47398);
			this.rb_不处理.Size = new Size(67, 18);
			this.rb_不处理.TabIndex = 6;
			this.rb_不处理.TabStop = true;
			this.rb_不处理.Text = (string)Resources_ServerTime.GetString(47338);
			this.rb_不处理.UseVisualStyleBackColor = true;
			this.rb_仅处理本月.AutoSize = true;
			this.rb_仅处理本月.Location = new Point(181, 56);
			this.rb_仅处理本月.Name = (string)Resources_ServerTime.GetString(47414);
			this.rb_仅处理本月.Size = new Size(193, 18);
			this.rb_仅处理本月.TabIndex = 7;
			this.rb_仅处理本月.Text = (string)Resources_ServerTime.GetString(47434);
			this.rb_仅处理本月.UseVisualStyleBackColor = true;
			this.rb_全部处理.AutoSize = true;
			this.rb_全部处理.Location = new Point(181, 90);
			this.rb_全部处理.Name = (string)Resources_ServerTime.GetString(47462);
			this.rb_全部处理.Size = new Size(207, 18);
			this.rb_全部处理.TabIndex = 8;
			this.rb_全部处理.Text = (string)Resources_ServerTime.GetString(47480);
			this.rb_全部处理.UseVisualStyleBackColor = true;
			this.AutoScaleDimensions = new SizeF(7f, 14f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(471, 219);
			this.Font = new Font((string)Resources_ServerTime.GetString(1134), 10.5f);
			this.Name = (string)Resources_ServerTime.GetString(47510);
			this.Text = (string)Resources_ServerTime.GetString(47374);
			this.panel_Bottom.ResumeLayout(false);
			this.panel_BottomBtn.ResumeLayout(false);
			this.panel_Top.ResumeLayout(false);
			this.panel_Close.ResumeLayout(false);
			this.panel_Main.ResumeLayout(false);
			this.panel_Main.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
