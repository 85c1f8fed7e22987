/*
 * Shows a dialog that creates or edits one asset ownership category record, with a name, a remark,
 * a disabled flag and an image chosen from a combo of bank icons. _strOperatorType and, for edits,
 * _oFinance_ZiChan must be set before the form loads, because ShowTexts copies them into the
 * controls on Load. OK runs Save, which validates the name and queries biz_Finance_ZiChan for
 * duplicates. Save then builds a fresh record and adds or modifies it. _oFinance_ZiChan is
 * replaced by that new record, and DialogResult becomes OK only when the write succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Common;
namespace Common
{
	public class FrmD_InputZiChan : Frame.FrmBaseDialog
	{
		private System.ComponentModel.IContainer components;
		private Label lb_Msg;
		private Label lb_资产分类ID;
		private Frame.TextNumBox txt_资产分类ID;
		private Label lb_资产分类名称;
		private Frame.TextNumBox txt_名称;
		private Label lb_备注;
		private Frame.TextNumBox txt_备注;
		private Label label1;
		private MyComboBox cb_图片编号;
		private DevComponents.Editors.ComboItem 工行;
		private DevComponents.Editors.ComboItem 建行;
		private DevComponents.Editors.ComboItem 农行;
		private DevComponents.Editors.ComboItem 中行;
		private DevComponents.Editors.ComboItem 其它;
		private Label label2;
		private Frame.TextNumBox txt_金额;
		private DevComponents.Editors.ComboItem 光大;
		private DevComponents.Editors.ComboItem 广发;
		private DevComponents.Editors.ComboItem 华夏;
		private DevComponents.Editors.ComboItem 交通;
		private DevComponents.Editors.ComboItem 民生;
		private DevComponents.Editors.ComboItem 浦发;
		private DevComponents.Editors.ComboItem 深发;
		private DevComponents.Editors.ComboItem 信合;
		private DevComponents.Editors.ComboItem 兴业;
		private DevComponents.Editors.ComboItem 邮政;
		private DevComponents.Editors.ComboItem 招商;
		private DevComponents.Editors.ComboItem 中信;
		private DevComponents.Editors.ComboItem 平安;
		private DevComponents.Editors.ComboItem 支付宝;
		private DevComponents.Editors.ComboItem 支票;
		private CheckBox chk_停用;
		/// <summary>
		/// Save writes only for "新建" or "修改"; other non-empty values pass validation but then
		/// report failure, and an empty value disables panel_Main.
		/// </summary>
		public string _strOperatorType = "";
		/// <summary>
		/// Holds the record being edited on entry; Save overwrites it with the record it actually
		/// writes.
		/// </summary>
		public Parameters.o_Finance_ZiChan _oFinance_ZiChan;
		private string _strObjectName = "指定资产归属分类";
		/// <summary>
		/// Names rejected on an exact, untrimmed match.
		/// </summary>
		private string[] strArray不允许 = new string[] { "新建资产归属分类" };
		/// <summary>
		/// Names containing any of these ask for confirmation before saving.
		/// </summary>
		private string[] strArray提示 = new string[] { "新建资产归属分类", "修改资产归属分类", "新建归属分类子项" };
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) { components.Dispose(); }
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			lb_Msg = new System.Windows.Forms.Label();
			lb_资产分类ID = new System.Windows.Forms.Label();
			txt_资产分类ID = new Frame.TextNumBox();
			lb_资产分类名称 = new System.Windows.Forms.Label();
			txt_名称 = new Frame.TextNumBox();
			lb_备注 = new System.Windows.Forms.Label();
			txt_备注 = new Frame.TextNumBox();
			label1 = new System.Windows.Forms.Label();
			txt_金额 = new Frame.TextNumBox();
			label2 = new System.Windows.Forms.Label();
			cb_图片编号 = new MyComboBox();
			工行 = new DevComponents.Editors.ComboItem();
			建行 = new DevComponents.Editors.ComboItem();
			农行 = new DevComponents.Editors.ComboItem();
			中行 = new DevComponents.Editors.ComboItem();
			光大 = new DevComponents.Editors.ComboItem();
			广发 = new DevComponents.Editors.ComboItem();
			华夏 = new DevComponents.Editors.ComboItem();
			交通 = new DevComponents.Editors.ComboItem();
			民生 = new DevComponents.Editors.ComboItem();
			浦发 = new DevComponents.Editors.ComboItem();
			深发 = new DevComponents.Editors.ComboItem();
			信合 = new DevComponents.Editors.ComboItem();
			兴业 = new DevComponents.Editors.ComboItem();
			邮政 = new DevComponents.Editors.ComboItem();
			招商 = new DevComponents.Editors.ComboItem();
			中信 = new DevComponents.Editors.ComboItem();
			平安 = new DevComponents.Editors.ComboItem();
			支付宝 = new DevComponents.Editors.ComboItem();
			支票 = new DevComponents.Editors.ComboItem();
			其它 = new DevComponents.Editors.ComboItem();
			chk_停用 = new System.Windows.Forms.CheckBox();
			panel_Bottom.SuspendLayout();
			panel_BottomBtn.SuspendLayout();
			panel_Top.SuspendLayout();
			panel_Close.SuspendLayout();
			panel_Main.SuspendLayout();
			SuspendLayout();
			btn_Cancel.Location = new System.Drawing.Point(152, 9);
			btn_Cancel.Size = new System.Drawing.Size(117, 35);
			btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
			btn_Ok.Location = new System.Drawing.Point(28, 9);
			btn_Ok.Size = new System.Drawing.Size(117, 35);
			btn_Ok.TabIndex = 0;
			btn_Ok.Click += new System.EventHandler(btn_Ok_Click);
			panel_Bottom.Controls.Add(lb_Msg);
			panel_Bottom.Location = new System.Drawing.Point(0, 170);
			panel_Bottom.Size = new System.Drawing.Size(408, 51);
			panel_Bottom.TabIndex = 32;
			panel_Bottom.Controls.SetChildIndex(lb_Msg, 0);
			panel_Bottom.Controls.SetChildIndex(panel_BottomBtn, 0);
			panel_BottomBtn.Location = new System.Drawing.Point(127, 0);
			panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
			panel_Top.Size = new System.Drawing.Size(408, 40);
			panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
			panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
			panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
			panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			panel_Top.Style.GradientAngle = 90;
			panel_Close.Location = new System.Drawing.Point(295, 0);
			panel_Close.Size = new System.Drawing.Size(113, 40);
			btn_Close.Size = new System.Drawing.Size(105, 26);
			lb_Caption.Size = new System.Drawing.Size(408, 40);
			lb_Caption.Text = "lb_Caption";
			panel_Main.Controls.Add(chk_停用);
			panel_Main.Controls.Add(cb_图片编号);
			panel_Main.Controls.Add(lb_资产分类名称);
			panel_Main.Controls.Add(txt_名称);
			panel_Main.Controls.Add(label1);
			panel_Main.Controls.Add(label2);
			panel_Main.Controls.Add(lb_备注);
			panel_Main.Controls.Add(txt_金额);
			panel_Main.Controls.Add(txt_备注);
			panel_Main.Controls.Add(lb_资产分类ID);
			panel_Main.Controls.Add(txt_资产分类ID);
			panel_Main.Size = new System.Drawing.Size(408, 221);
			panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
			panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			panel_Main.Style.GradientAngle = 90;
			panel_Main.TabIndex = 0;
			panel_Main.Controls.SetChildIndex(txt_资产分类ID, 0);
			panel_Main.Controls.SetChildIndex(lb_资产分类ID, 0);
			panel_Main.Controls.SetChildIndex(panel_Bottom, 0);
			panel_Main.Controls.SetChildIndex(txt_备注, 0);
			panel_Main.Controls.SetChildIndex(txt_金额, 0);
			panel_Main.Controls.SetChildIndex(lb_备注, 0);
			panel_Main.Controls.SetChildIndex(label2, 0);
			panel_Main.Controls.SetChildIndex(label1, 0);
			panel_Main.Controls.SetChildIndex(txt_名称, 0);
			panel_Main.Controls.SetChildIndex(lb_资产分类名称, 0);
			panel_Main.Controls.SetChildIndex(cb_图片编号, 0);
			panel_Main.Controls.SetChildIndex(chk_停用, 0);
			lb_Msg.AutoSize = true;
			lb_Msg.Location = new System.Drawing.Point(14, 19);
			lb_Msg.Name = "lb_Msg";
			lb_Msg.Size = new System.Drawing.Size(49, 14);
			lb_Msg.TabIndex = 6;
			lb_Msg.Text = "lb_Msg";
			lb_资产分类ID.AutoSize = true;
			lb_资产分类ID.Location = new System.Drawing.Point(48, 194);
			lb_资产分类ID.Name = "lb_资产分类ID";
			lb_资产分类ID.Size = new System.Drawing.Size(77, 14);
			lb_资产分类ID.TabIndex = 34;
			lb_资产分类ID.Text = "归属分类";
			lb_资产分类ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			lb_资产分类ID.Visible = false;
			txt_资产分类ID.allowDown = true;
			txt_资产分类ID.allowEnter = true;
			txt_资产分类ID.AllowNegative = true;
			txt_资产分类ID.allowUp = true;
			txt_资产分类ID.Border.Class = "TextBoxBorder";
			txt_资产分类ID.DecimalPlaces = 0;
			txt_资产分类ID.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.全部字符;
			txt_资产分类ID.InputType = Frame.TextNumBox.enumInputType.Text;
			txt_资产分类ID.Location = new System.Drawing.Point(117, 192);
			txt_资产分类ID.Name = "txt_资产分类ID";
			txt_资产分类ID.Size = new System.Drawing.Size(187, 23);
			txt_资产分类ID.TabIndex = 2;
			txt_资产分类ID.Visible = false;
			lb_资产分类名称.AutoSize = true;
			lb_资产分类名称.Location = new System.Drawing.Point(16, 10);
			lb_资产分类名称.Name = "lb_资产分类名称";
			lb_资产分类名称.Size = new System.Drawing.Size(35, 14);
			lb_资产分类名称.TabIndex = 36;
			lb_资产分类名称.Text = "名称：";
			lb_资产分类名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			txt_名称.allowDown = true;
			txt_名称.allowEnter = true;
			txt_名称.AllowNegative = true;
			txt_名称.allowUp = true;
			txt_名称.Border.Class = "TextBoxBorder";
			txt_名称.DecimalPlaces = 0;
			txt_名称.FocusHighlightEnabled = true;
			txt_名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.全部字符;
			txt_名称.InputType = Frame.TextNumBox.enumInputType.Text;
			txt_名称.Location = new System.Drawing.Point(57, 6);
			txt_名称.MaxLength = 20;
			txt_名称.Name = "txt_名称";
			txt_名称.Size = new System.Drawing.Size(238, 23);
			txt_名称.TabIndex = 0;
			lb_备注.AutoSize = true;
			lb_备注.Location = new System.Drawing.Point(16, 41);
			lb_备注.Name = "lb_备注";
			lb_备注.Size = new System.Drawing.Size(35, 14);
			lb_备注.TabIndex = 38;
			lb_备注.Text = "备注：";
			lb_备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			txt_备注.allowDown = true;
			txt_备注.allowEnter = true;
			txt_备注.AllowNegative = true;
			txt_备注.allowUp = true;
			txt_备注.Border.Class = "TextBoxBorder";
			txt_备注.DecimalPlaces = 0;
			txt_备注.FocusHighlightEnabled = true;
			txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.全部字符;
			txt_备注.InputType = Frame.TextNumBox.enumInputType.Text;
			txt_备注.Location = new System.Drawing.Point(57, 36);
			txt_备注.MaxLength = 50;
			txt_备注.Name = "txt_备注";
			txt_备注.Size = new System.Drawing.Size(308, 23);
			txt_备注.TabIndex = 1;
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(16, 85);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(35, 14);
			label1.TabIndex = 38;
			label1.Text = "图片：";
			label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			txt_金额.allowDown = true;
			txt_金额.allowEnter = true;
			txt_金额.AllowNegative = true;
			txt_金额.allowUp = true;
			txt_金额.Border.Class = "TextBoxBorder";
			txt_金额.DecimalPlaces = 0;
			txt_金额.FocusHighlightEnabled = true;
			txt_金额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.全部字符;
			txt_金额.InputType = Frame.TextNumBox.enumInputType.Text;
			txt_金额.Location = new System.Drawing.Point(57, 129);
			txt_金额.MaxLength = 14;
			txt_金额.Name = "txt_金额";
			txt_金额.Size = new System.Drawing.Size(308, 23);
			txt_金额.TabIndex = 1;
			txt_金额.Visible = false;
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(16, 136);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(35, 14);
			label2.TabIndex = 38;
			label2.Text = "金额：";
			label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			label2.Visible = false;
			cb_图片编号.Add_Space = false;
			cb_图片编号.allowDown = true;
			cb_图片编号.allowEnter = true;
			cb_图片编号.allowUp = true;
			cb_图片编号.ContentType = EnumContentType.none;
			cb_图片编号.DisplayMember = "Text";
			cb_图片编号.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			cb_图片编号.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cb_图片编号.FormattingEnabled = true;
			cb_图片编号.IntegralHeight = false;
			cb_图片编号.ItemHeight = 17;
			cb_图片编号.Items.AddRange(new object[] {
				工行,
				建行,
				农行,
				中行,
				光大,
				广发,
				华夏,
				交通,
				民生,
				浦发,
				深发,
				信合,
				兴业,
				邮政,
				招商,
				中信,
				平安,
				支付宝,
				支票,
				其它});
			cb_图片编号.Location = new System.Drawing.Point(57, 66);
			cb_图片编号.MaxDropDownItems = 6;
			cb_图片编号.Name = "cb_图片编号";
			cb_图片编号.option = "";
			cb_图片编号.Size = new System.Drawing.Size(308, 23);
			cb_图片编号.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			cb_图片编号.TabIndex = 39;
			工行.Image = global::Common.Properties.Resources.工行;
			工行.Text = "工行";
			工行.TextLineAlignment = System.Drawing.StringAlignment.Center;
			建行.Image = global::Common.Properties.Resources.建行;
			建行.Text = "建行";
			建行.TextLineAlignment = System.Drawing.StringAlignment.Center;
			农行.Image = global::Common.Properties.Resources.农行;
			农行.Text = "农行";
			农行.TextLineAlignment = System.Drawing.StringAlignment.Center;
			中行.Image = global::Common.Properties.Resources.中行;
			中行.Text = "中行";
			中行.TextLineAlignment = System.Drawing.StringAlignment.Center;
			光大.Image = global::Common.Properties.Resources.银行_光大;
			光大.Text = "光大银行";
			光大.TextLineAlignment = System.Drawing.StringAlignment.Center;
			广发.Image = global::Common.Properties.Resources.银行_广发;
			广发.Text = "广发";
			广发.TextLineAlignment = System.Drawing.StringAlignment.Center;
			华夏.Image = global::Common.Properties.Resources.银行_华夏;
			华夏.Text = "华夏";
			华夏.TextLineAlignment = System.Drawing.StringAlignment.Center;
			交通.Image = global::Common.Properties.Resources.银行_交通;
			交通.Text = "交通";
			交通.TextLineAlignment = System.Drawing.StringAlignment.Center;
			民生.Image = global::Common.Properties.Resources.银行_民生;
			民生.Text = "民生";
			民生.TextLineAlignment = System.Drawing.StringAlignment.Center;
			浦发.Image = global::Common.Properties.Resources.银行_浦发;
			浦发.Text = "浦发";
			浦发.TextLineAlignment = System.Drawing.StringAlignment.Center;
			深发.Image = global::Common.Properties.Resources.银行_深发;
			深发.Text = "深圳发展银行";
			深发.TextLineAlignment = System.Drawing.StringAlignment.Center;
			信合.Image = global::Common.Properties.Resources.银行_信合;
			信合.Text = "信合";
			信合.TextLineAlignment = System.Drawing.StringAlignment.Center;
			兴业.Image = global::Common.Properties.Resources.银行_兴业;
			兴业.Text = "兴业";
			兴业.TextLineAlignment = System.Drawing.StringAlignment.Center;
			邮政.Image = global::Common.Properties.Resources.银行_邮政;
			邮政.Text = "邮政";
			邮政.TextLineAlignment = System.Drawing.StringAlignment.Center;
			招商.Image = global::Common.Properties.Resources.银行_招商;
			招商.Text = "招商";
			招商.TextLineAlignment = System.Drawing.StringAlignment.Center;
			中信.Image = global::Common.Properties.Resources.银行_中信;
			中信.Text = "中信";
			中信.TextLineAlignment = System.Drawing.StringAlignment.Center;
			平安.Image = global::Common.Properties.Resources.银行_平安;
			平安.Text = "平安";
			平安.TextLineAlignment = System.Drawing.StringAlignment.Center;
			支付宝.Image = global::Common.Properties.Resources.银行_支付宝;
			支付宝.Text = "支付宝";
			支付宝.TextLineAlignment = System.Drawing.StringAlignment.Center;
			支票.Image = global::Common.Properties.Resources.银行_支票;
			支票.Text = "支票";
			其它.Image = global::Common.Properties.Resources.其它;
			其它.Text = "其它";
			其它.TextLineAlignment = System.Drawing.StringAlignment.Center;
			chk_停用.AutoSize = true;
			chk_停用.BackColor = System.Drawing.Color.Transparent;
			chk_停用.Location = new System.Drawing.Point(311, 9);
			chk_停用.Name = "chk_停用";
			chk_停用.Size = new System.Drawing.Size(54, 18);
			chk_停用.TabIndex = 45;
			chk_停用.Text = "停用";
			chk_停用.UseVisualStyleBackColor = false;
			AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(408, 261);
			Font = new System.Drawing.Font("宋体", 10.5F);
			KeyPreview = true;
			Name = "FrmD_InputZiChan";
			Text = "FrmD_InputZiChan";
			Load += new System.EventHandler(FrmD_InputZiChan_Load);
			panel_Bottom.ResumeLayout(false);
			panel_Bottom.PerformLayout();
			panel_BottomBtn.ResumeLayout(false);
			panel_Top.ResumeLayout(false);
			panel_Close.ResumeLayout(false);
			panel_Main.ResumeLayout(false);
			panel_Main.PerformLayout();
			ResumeLayout(false);
		}
		public FrmD_InputZiChan()
		{
			InitializeComponent();
		}
		private void FrmD_InputZiChan_Load(object sender, EventArgs e)
		{
			cb_图片编号.ItemHeight = 50;
			// Defaulting to the first image keeps SelectedItem non-null in Save when no record is
			// loaded.
			cb_图片编号.SelectedIndex = 0;
			ShowTexts();
			txt_名称.SelectAll();
			txt_名称.Focus();
		}
		
		#region Action
		private void btn_Ok_Click(object sender, EventArgs e)
		{
			// On failure the dialog stays open so the user can correct the input.
			if(Save())
			{
				this.DialogResult = DialogResult.OK;
			}
			else
			{
				return;
			}
			this.Close();
		}
		private void ShowTexts()
		{
			lb_Msg.Text = "";
			if(_strOperatorType.Trim() == "")
			{
				lb_Msg.Text = "请输入后保存";
				panel_Main.Enabled = false;
				return;
			}
			
			lb_Caption.Text = _strOperatorType + _strObjectName + "";
			if(_strOperatorType == "修改" && _oFinance_ZiChan == null)
			{
				lb_Msg.Text = "只能修改已有的归属分类";
				panel_Main.Enabled = false;
				return;
			}
			if(_oFinance_ZiChan != null)
			{
				txt_资产分类ID.Text = _oFinance_ZiChan.资产分类ID.ToString();
				txt_名称.Text = _oFinance_ZiChan.名称.ToString();
				txt_备注.Text = _oFinance_ZiChan.备注.ToString();
				txt_金额.Text = _oFinance_ZiChan.金额.ToString();
				chk_停用.Checked = (_oFinance_ZiChan.停用 == 1 ? true : false);
				string str图片编号 = _oFinance_ZiChan.图片编号;
				// Save prefixes "光大" to images outside 工行/建行/农行/中行/其它, so it is stripped here to
				// match item Text, e.g. stored "光大招商" becomes "招商" and selects index 14.
				if(str图片编号.StartsWith("光大"))
				{
					str图片编号 = str图片编号.Remove(0, 2);
				}
				// An image text with no matching item falls back to index 0.
				int n选中 = 0;
				int i = 0;
				
				while(i < cb_图片编号.Items.Count)
				{
					DevComponents.Editors.ComboItem c = (DevComponents.Editors.ComboItem)cb_图片编号.Items[i];
					if(c.Text == str图片编号)
					{
						n选中 = i;
						break;
					}
					i++;
				}
				cb_图片编号.SelectedIndex = n选中;
			}
		}
		private bool Save()
		{
			string str名称 = txt_名称.Text;
			//验证
			if(str名称.Trim() == "")
			{
				MessageBox.Show("名称不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txt_名称.Focus();
				return false;
			}
			if(str名称.Trim() == "新建资产归属分类")
			{
				MessageBox.Show("不允许新建根级归属分类！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txt_名称.Focus();
				return false;
			}
			if(str名称.Trim() == "系统默认")
			{
				MessageBox.Show("不允许使用系统默认作为名称！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txt_名称.Focus();
				return false;
			}
			
			foreach(string s in strArray不允许)
			{
				if(str名称 == s)
				{
					MessageBox.Show("不允许使用的名称：" + str名称);
					return false;
				}
			}
			// break makes the user answer at most one prompt, even if several phrases match.
			foreach(string s in strArray提示)
			{
				if(str名称.Contains(s))
				{
					if(DialogResult.Cancel == MessageBox.Show("名称中包含提示文字，确定要保存吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk))
					{
						return false;
					}
					break;
				}
			}
			
			// Doubling single quotes keeps a name like O'Neil inside the quoted SQL literal.
			string strCond = "名称='" + str名称.Trim().Replace("'", "''") + "'";
			if(_strOperatorType == "修改")
			{
				int n资产分类ID;
				// When editing, this row's own id is excluded, so keeping its name is no duplicate. An
				// unparsable id becomes int.MinValue, so the lookup is kept inside the integer range.
				strCond = strCond + " and 资产分类ID<>" + (int.TryParse(txt_资产分类ID.Text, out n资产分类ID) ? n资产分类ID.ToString() : int.MinValue.ToString());
			}
			Parameters.os_Finance_ZiChan os = Parameters.biz_Finance_ZiChan.Query_osByCond(strCond);
			if(os != null && os.objs != null && os.objs.Length > 0)
			{
				MessageBox.Show("该名称已存在，不能添加！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txt_名称.Focus();
				return false;
			}
			
			string str失败信息 = "";
			_oFinance_ZiChan = new Parameters.o_Finance_ZiChan();
			try{
				if(_strOperatorType == "修改")
				{
					str失败信息 = "归属分类";
					// An empty id becomes int.MinValue, while non-numeric text throws and is
					// reported as "归属分类时遇上错误".
					_oFinance_ZiChan.资产分类ID = int.Parse(txt_资产分类ID.Text == "" ? int.MinValue.ToString() : txt_资产分类ID.Text);
				}
				// str失败信息 is updated before each assignment so the catch can name the step that
				// failed.
				str失败信息 = "资产类别";
				_oFinance_ZiChan.资产类别 = "归属分类";
				str失败信息 = "名称：";
				_oFinance_ZiChan.名称 = txt_名称.Text;
				str失败信息 = "备注：";
				_oFinance_ZiChan.备注 = txt_备注.Text;
				str失败信息 = "停用";
				_oFinance_ZiChan.停用 = (chk_停用.Checked ? 1 : 0);
				str失败信息 = "图片：";
				_oFinance_ZiChan.图片编号 = ((DevComponents.Editors.ComboItem)cb_图片编号.SelectedItem).Text;
				// This is a substring test, so "其它" keeps no prefix while "招商" is stored as "光大招商"
				// and "光大银行" as "光大光大银行".
				string str无前缀图片 = "工行建行农行中行其它";
				if(!str无前缀图片.Contains(_oFinance_ZiChan.图片编号))
				{
					_oFinance_ZiChan.图片编号 = "光大" + _oFinance_ZiChan.图片编号;
				}
			}catch{
				MessageBox.Show(str失败信息 + "时遇上错误");
				return false;
			}
			
			bool b成功 = false;
			// Any other operator type leaves b成功 false and falls through to the failure message.
			if(_strOperatorType == "新建")
			{
				b成功 = Parameters.biz_Finance_ZiChan.Add(_oFinance_ZiChan);
			}
			if(_strOperatorType == "修改")
			{
				b成功 = Parameters.biz_Finance_ZiChan.Modify(_oFinance_ZiChan, "修改");
			}
			if(b成功)
			{
				return b成功;
			}
			MessageBox.Show(_strOperatorType + "失败！");
			return false;
		}
		private void txt_资产分类名称_KeyDown(object sender, KeyEventArgs e)
		{
			// Return clicks OK, which runs the same Save path as the button.
			if(e.KeyCode == Keys.Return)
			{
				btn_Ok.PerformClick();
			}
		}
		#endregion
		
	}
}
