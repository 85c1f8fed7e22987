/*
 * A dialog that adds or edits one customer type, with a name and a discount in percent. Load fills
 * the boxes from _oCustomerType. OK checks both boxes, then saves through biz_CustomerType and
 * returns the saved object in _oCustomerType.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// Adds or edits one customer type (name and discount in percent) for Frm_CustomerType. _oCustomerType is the type
    /// to edit, or the template of a new one (null: a blank one). Edits when _strOperatorType is the mode that
    /// Frm_CustomerType passes for an edit (its own id text, compared as given); adds otherwise. OK closes with OK
    /// once saved.
    /// </summary>
    public class FrmD_InputCustomerType : FrmBaseDialog
    {
        public string _strOperatorType = "";
        public o_CustomerType _oCustomerType;

        private Label lb_类型名称;
        private TextNumBox txt_类型名称;
        private Label lb_折扣;
        private TextNumBox txt_折扣;

        private bool is_修改
        {
            // Editing needs both the matching mode text and an object. When the mode text differs,
            // a given _oCustomerType only pre-fills the boxes, and a new record is added.
            get { return _strOperatorType == Convert.ToString(2284) && _oCustomerType != null; }
        }

        public FrmD_InputCustomerType()
        {
            InitializeComponent();
        }

        private void FrmD_InputCustomerType_Load(object sender, EventArgs e)
        {
            lb_Caption.Text = is_修改 ? "修改顾客类型" : "新增顾客类型";
            if (_oCustomerType != null)
            {
                txt_类型名称.Text = _oCustomerType.类型名称;
                txt_折扣.Text = _oCustomerType.折扣.ToString();
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (txt_类型名称.Text.Trim() == "")
            {
                MessageBox.Show("类型名称不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_类型名称.Focus();
                return;
            }
            decimal 折扣;
            // The range is inclusive: "0" and "100" pass, but "100.5", "-1" and an empty box are
            // refused.
            if (!decimal.TryParse(txt_折扣.Text, out 折扣) || 折扣 < 0 || 折扣 > 100)
            {
                MessageBox.Show("折扣应是 0 到 100 的数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_折扣.Focus();
                return;
            }
            // In edit mode the caller's own object is changed in place, so the caller sees the new
            // values through its reference.
            o_CustomerType o = is_修改 ? _oCustomerType : new o_CustomerType();
            o.类型名称 = txt_类型名称.Text.Trim();
            o.折扣 = 折扣;
            if (!(is_修改 ? biz_CustomerType.Modify(o) : biz_CustomerType.Add(o)))
            {
                MessageBox.Show("保存顾客类型失败！" + Frame.Database.base_db.dbFunction.sErrMsg);
                return;
            }
            // After an add, this hands the new object back to the caller.
            _oCustomerType = o;
            // btn_Ok has DialogResult None, so only this line closes the dialog. Any failed check
            // returns first and leaves the dialog open.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            lb_类型名称 = new Label();
            txt_类型名称 = new TextNumBox();
            lb_折扣 = new Label();
            txt_折扣 = new TextNumBox();
            panel_Main.SuspendLayout();
            SuspendLayout();
            lb_类型名称.Location = new Point(20, 18);
            lb_类型名称.Size = new Size(80, 20);
            lb_类型名称.Text = "类型名称";
            lb_类型名称.TextAlign = ContentAlignment.MiddleRight;
            txt_类型名称.Location = new Point(106, 16);
            txt_类型名称.Name = "txt_类型名称";
            txt_类型名称.Size = new Size(200, 23);
            txt_类型名称.TabIndex = 0;
            lb_折扣.Location = new Point(20, 50);
            lb_折扣.Size = new Size(80, 20);
            lb_折扣.Text = "折扣(%)";
            lb_折扣.TextAlign = ContentAlignment.MiddleRight;
            txt_折扣.InputType = TextNumBox.enumInputType.正数;
            txt_折扣.Location = new Point(106, 48);
            txt_折扣.Name = "txt_折扣";
            txt_折扣.Size = new Size(200, 23);
            txt_折扣.TabIndex = 1;
            txt_折扣.Text = "100";
            panel_Main.Controls.Add(lb_类型名称);
            panel_Main.Controls.Add(txt_类型名称);
            panel_Main.Controls.Add(lb_折扣);
            panel_Main.Controls.Add(txt_折扣);
            btn_Ok.DialogResult = DialogResult.None;
            btn_Ok.Click += new EventHandler(btn_Ok_Click);
            ClientSize = new Size(340, 170);
            Name = "FrmD_InputCustomerType";
            Text = "顾客类型";
            Load += new EventHandler(FrmD_InputCustomerType_Load);
            panel_Main.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
