/*
 * Assigns generated barcodes to a batch of goods from a dialog where the user picks which goods to
 * include and whether goods that already have a code are included. On OK, get要生成条码商品 takes the
 * goods from either the caller's list_goods or a query, and getStartNumber chooses the first
 * sequence number. The handler then checks the digit limit, writes one code per good with a rising
 * number, and saves them all through biz_Goods.modify条码ById. Both helpers read the combo box
 * selection and the checkbox, so Load must have set a selection before OK is clicked.
 */
using Frame;
using Parameters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Common
{
	public class FrmD_Goods条码批量生成 : Frame.FrmBaseDialog
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label2;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cb_商品范围;
		private DevComponents.Editors.ComboItem cbi_所有商品;
		private DevComponents.Editors.ComboItem cbi_当前显示;
		private System.Windows.Forms.CheckBox chk_条码;
		/// <summary>
		/// This must be set by the caller before "当前显示" is chosen.
		/// </summary>
		public List<o_Goods> list_goods;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The OK button's DialogResult is cleared so the form stays open until btn_Ok_Click sets a
		/// result itself.
		/// </summary>
		private void InitializeComponent()
		{
			this.label2 = new System.Windows.Forms.Label();
			this.cb_商品范围 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.cbi_所有商品 = new DevComponents.Editors.ComboItem();
			this.cbi_当前显示 = new DevComponents.Editors.ComboItem();
			this.chk_条码 = new System.Windows.Forms.CheckBox();
			this.panel_Bottom.SuspendLayout();
			this.panel_BottomBtn.SuspendLayout();
			this.panel_Close.SuspendLayout();
			this.panel_Top.SuspendLayout();
			this.panel_Main.SuspendLayout();
			this.SuspendLayout();
			this.btn_Ok.DialogResult = DialogResult.None;
			this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
			this.panel_Bottom.Location = new Point(0, 95);
			this.panel_Bottom.Size = new Size(431, 44);
			this.panel_BottomBtn.Location = new Point(190, 0);
			this.lb_Caption.Size = new Size(431, 40);
			this.lb_Caption.Text = "商品条码批量生成";
			this.panel_Close.Location = new Point(334, 0);
			this.panel_Top.Size = new Size(431, 40);
			this.panel_Top.Style.Alignment = StringAlignment.Center;
			this.panel_Top.Style.BackColor1.Color = Color.White;
			this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
			this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.panel_Top.Style.GradientAngle = 90;
			this.panel_Main.Controls.Add(this.chk_条码);
			this.panel_Main.Controls.Add(this.cb_商品范围);
			this.panel_Main.Controls.Add(this.label2);
			this.panel_Main.Size = new Size(431, 139);
			this.panel_Main.Style.Alignment = StringAlignment.Center;
			this.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
			this.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
			this.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			this.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.panel_Main.Style.GradientAngle = 90;
			this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
			this.panel_Main.Controls.SetChildIndex(this.label2, 0);
			this.panel_Main.Controls.SetChildIndex(this.cb_商品范围, 0);
			this.panel_Main.Controls.SetChildIndex(this.chk_条码, 0);
			this.label2.AutoSize = true;
			this.label2.Location = new Point(46, 29);
			this.label2.Name = "label2";
			this.label2.Size = new Size(63, 14);
			this.label2.TabIndex = 29;
			this.label2.Text = "商品范围：";
			this.label2.TextAlign = ContentAlignment.MiddleRight;
			this.cb_商品范围.DisplayMember = "Text";
			this.cb_商品范围.DrawMode = DrawMode.OwnerDrawFixed;
			this.cb_商品范围.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cb_商品范围.FormattingEnabled = true;
			this.cb_商品范围.ItemHeight = 17;
			this.cb_商品范围.Items.AddRange(new object[]
			{
				this.cbi_所有商品,
				this.cbi_当前显示
			});
			this.cb_商品范围.Location = new Point(115, 25);
			this.cb_商品范围.Name = "cb_商品范围";
			this.cb_商品范围.Size = new Size(209, 23);
			this.cb_商品范围.Style = eDotNetBarStyle.StyleManagerControlled;
			this.cb_商品范围.TabIndex = 31;
			this.cbi_所有商品.Text = "所有商品";
			this.cbi_当前显示.Text = "当前显示";
			this.chk_条码.AutoSize = true;
			this.chk_条码.BackColor = Color.Transparent;
			this.chk_条码.Location = new Point(115, 54);
			this.chk_条码.Name = "chk_条码";
			this.chk_条码.Size = new Size(222, 18);
			this.chk_条码.TabIndex = 45;
			this.chk_条码.Text = "包括已有条码的商品";
			this.chk_条码.UseVisualStyleBackColor = false;
			base.ClientSize = new Size(431, 179);
			base.Name = "FrmD_Goods条码批量生成";
			this.Text = "商品条码批量生成";
			base.Load += new EventHandler(this.FrmD_Goods条码批量生成_Load);
			this.panel_Bottom.ResumeLayout(false);
			this.panel_BottomBtn.ResumeLayout(false);
			this.panel_Close.ResumeLayout(false);
			this.panel_Top.ResumeLayout(false);
			this.panel_Main.ResumeLayout(false);
			this.panel_Main.PerformLayout();
			this.ResumeLayout(false);
		}
		public FrmD_Goods条码批量生成()
		{
			this.InitializeComponent();
		}
		private void FrmD_Goods条码批量生成_Load(object sender, EventArgs e)
		{
			// Index 0 is "所有商品", which becomes the default and gives SelectedItem a value before
			// any ToString call on it.
			this.cb_商品范围.SelectedIndex = 0;
		}
		private void btn_Ok_Click(object sender, EventArgs e)
		{
			o_Goods[] goodsArr = this.get要生成条码商品();
			// Null covers a range that matched no branch or a query that returned nothing.
			if (goodsArr == null || goodsArr.Length == 0)
			{
				MessageBox.Show("没有可以生成条码的商品");
				return;
			}
			int number = this.getStartNumber();
			// The last sequence number is checked against the rule's digit count before any code
			// is assigned, so an overflow leaves every good unchanged. For example, a start of 5
			// with 10 goods gives 14.
			int lastNumber = number - 1 + goodsArr.Length;
			if (!Biz_Goods条码规则.is验证数字位数(lastNumber, Biz_Goods条码规则.get_商品规则()))
			{
				MessageBox.Show("生成的条码序号超出条码规则的数字位数");
				return;
			}
			foreach (o_Goods goods in goodsArr)
			{
				if (global_Set.UseMultiCode == 1)
				{
					// With multi-code mode on, the generated code is wrapped in a leading and
					// trailing "G".
					goods.条码 = "G" + Biz_Goods条码规则.get_条码(Biz_Goods条码规则.get_商品规则(), number) + "G";
				}
				else
				{
					goods.条码 = Biz_Goods条码规则.get_条码(Biz_Goods条码规则.get_商品规则(), number);
				}
				// Each good takes the next number in array order, so with a start of 5 the third
				// good gets 7.
				number++;
			}
			if (!biz_Goods.modify条码ById(goodsArr))
			{
				// Keeping DialogResult at None holds the dialog open after a failed save, so the
				// user can retry.
				base.DialogResult = DialogResult.None;
				MessageBox.Show("条码生成失败");
			}
			else
			{
				MessageBox.Show(goodsArr.Length + "个商品条码生成成功");
				base.DialogResult = DialogResult.OK;
			}
		}
		private int getStartNumber()
		{
			// -1 marks that no start has been chosen yet. If today's query finds no row, the start
			// stays at 1.
			int number = -1;
			// When every good is included, all codes are rewritten, so numbering restarts at 1
			// instead of continuing today's sequence.
			if (this.cb_商品范围.SelectedItem.ToString() == "所有商品" && this.chk_条码.Checked)
			{
				number = 1;
			}
			if (number == -1)
			{
				number = 1;
				string todaySqlWhere = Biz_Goods条码规则.getTodaySqlWhere(Biz_Goods条码规则.get_商品规则());
				db_Goods db = new db_Goods();
				DataSet dataSet = db.SelectByCond(todaySqlWhere);
				if (dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
				{
					// Numbering continues one past the number in the first row that today's rule
					// condition returns.
					int lastNumber = Frame.DataType.strToInt(Biz_Goods条码规则.get_数字(dataSet.Tables[0].Rows[0]["条码"].ToString(), Biz_Goods条码规则.get_商品规则()));
					lastNumber++;
					number = lastNumber;
				}
			}
			return number;
		}
		private o_Goods[] get要生成条码商品()
		{
			o_Goods[] objs = null;
			if (this.cb_商品范围.SelectedItem.ToString() == "当前显示")
			{
				if (this.chk_条码.Checked)
				{
					// ToArray copies only the references, so setting codes later changes the same
					// goods objects the caller holds.
					objs = this.list_goods.ToArray();
				}
				else
				{
					List<o_Goods> list = new List<o_Goods>();
					foreach (o_Goods goods in this.list_goods)
					{
						// A blank or "0" code counts as having no barcode.
						if (goods.条码.Trim() == "" || goods.条码.Trim() == "0")
						{
							list.Add(goods);
						}
					}
					objs = list.ToArray();
				}
			}
			if (this.cb_商品范围.SelectedItem.ToString() == "所有商品")
			{
				string codeFilter = "";
				// When the checkbox is unchecked the query receives "*" instead of an empty
				// filter, and QueryBy条码 decides which goods each value returns.
				if (!this.chk_条码.Checked)
				{
					codeFilter = "*";
				}
				os_Goods os_Goods = biz_Goods.QueryBy条码(codeFilter);
				if (os_Goods != null)
				{
					objs = os_Goods.objs;
				}
			}
			return objs;
		}
	}
}
