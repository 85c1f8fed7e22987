/*
 * Edits a list of barcodes stored as one comma-delimited string in the hidden public box txt_Hide,
 * which the form's user can set and read. Load splits that string into the list box. Add and
 * delete then change the string and the list together. Every code is kept wrapped in commas, so a
 * whole code can be matched as ",code,".
 */
using Frame;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_EditTiaoMa : Frame.FrmBaseDialog
    {
        public FrmD_EditTiaoMa()
        {
            InitializeComponent();
        }

        private void FrmD_EditTiaoMa_Load(object sender, EventArgs e)
        {
            lst_Main.Items.Clear();
            if (txt_Hide.Text.Trim() != "")
            {
                // Padding with commas at both ends lets the first and last codes be found as
                // ",code," by the add check. Splitting the padded text leaves empty entries at
                // both ends, and the length test skips them.
                if (!txt_Hide.Text.StartsWith(","))
                {
                    txt_Hide.Text = "," + txt_Hide.Text;
                }
                if (!txt_Hide.Text.EndsWith(","))
                {
                    txt_Hide.Text += ",";
                }
                string[] arr = txt_Hide.Text.Split(',');

                for (int i = 0; i < arr.Length; i++)
                {
                    if (arr[i].Trim().Length > 0)
                    {
                        lst_Main.Items.Add(arr[i]);
                    }
                }
                txt_条码.Select();
            }
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            string str = txt_条码.Text.Trim();
            string strHide = txt_Hide.Text.Trim();
            if (str.Length < 1)
            {
                return;
            }
            // Because the search text is wrapped in commas, only whole codes match: with ",AB,"
            // stored, adding "A" is not a duplicate.
            if (strHide.IndexOf("," + str + ",") >= 0)
            {
                MessageBox.Show("该条码已存在！");
                txt_条码.Select();
                return;
            }
            if (str.IndexOf(",") >= 0)
            {
                MessageBox.Show("条码中不能包含逗号！");
                txt_条码.Select();
                return;
            }
            // Example: ",A," plus "B" gives ",A,B,", and an empty string gives ",B,".
            if (strHide.Length >= 1)
            {
                strHide = strHide + str + ",";
            }
            else
            {
                strHide = "," + str + ",";
            }
            txt_Hide.Text = strHide;

            lst_Main.Items.Add(str);
            txt_条码.Clear();
            txt_条码.Select();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (lst_Main.SelectedIndex >= 0)
            {
                string strCode = "," + lst_Main.SelectedItem.ToString() + ",";
                string strHide = txt_Hide.Text.Trim();

                if (strHide.Length > 0)
                {
                    if (strHide.Substring(0, 1) != ",")
                    {
                        strHide = "," + strHide;
                    }
                }
                // Example: removing "A" from ",A,B," gives ",B,". Removing the only code leaves
                // ",", which the next step turns into an empty string.
                strHide = strHide.Replace(strCode, ",");
                if (strHide == ",")
                {
                    strHide = "";
                }
                txt_Hide.Text = strHide;
                lst_Main.Items.Remove(lst_Main.SelectedItem);
            }
            else
            {
                MessageBox.Show("请选择需要删除的条码！");
                txt_条码.Select();
            }
        }

        private void txt_条码_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter sends the input through the same checks and handling as the add button.
            if (e.KeyChar == (char)Keys.Enter)
            {
                btn_新增.PerformClick();
            }
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
