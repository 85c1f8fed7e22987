/*
 * Lets the user pick one ticket from a filtered grid and hands its ID back through _strPiaoID when
 * the dialog closes with OK. The caller can overwrite the public type and state fields after
 * construction but before the form loads, because Load reads them to set the caption, choose the
 * visible filter panel and, for drafts, drop three columns. Each refresh builds a WHERE clause in
 * getSelectCond from those fields, the ticket-number box, the date range, the chosen customer and
 * the global warehouse limit, then binds the first result table. Draft mode also offers deleting
 * one or all listed tickets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Frame.GridTools;

using Parameters;

namespace Common
{
    public partial class FrmD_ChoosePiaoOut : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 票类型,以,分割
        /// </summary>
        public string _strPiaoType;
        /// <summary>
        /// 票状态
        /// </summary>
        public string _strPiaoState;
        /// <summary>
        /// Output: the 销售票ID of the chosen row. It is assigned before the state checks, so it keeps
        /// the last attempted ID even when the dialog stays open.
        /// </summary>
        public string _strPiaoID;

        /// <summary>
        /// Customer filter shared by both panels' pick buttons; null means no customer condition.
        /// </summary>
        private Parameters.o_Customer _oCustomer;
        /// <summary>
        /// When false, btn_Ok_Click accepts only tickets whose current state is 草稿.
        /// </summary>
        private bool _is_允许选中已审核的票;
        public FrmD_ChoosePiaoOut(bool Is_允许选中已审核的票)
        {
            _strPiaoType = "零售票,批发票,单位开票";
            _strPiaoState = "草稿";

            _strPiaoID = "";

            InitializeComponent();

            _is_允许选中已审核的票 = Is_允许选中已审核的票;
        }
        /// <summary>
        /// getSelectCond adds the date range only while panel_已收款 is visible, so hiding it here
        /// means drafts are never date-filtered. With AutoGenerateColumns off, only designer
        /// columns bound by DataPropertyName appear.
        /// </summary>
        private void FrmD_ChoosePiaoOut_Load(object sender, EventArgs e)
        {
            lb_Caption.Text = _strPiaoType + "-" + _strPiaoState;
            dgv_票.AutoGenerateColumns = false;
            dtp_日期._BeginDate = DateTime.Now.Date;
            dtp_日期._EndDate = DateTime.Now.Date;
            if (_strPiaoState == "草稿")
            {
                btn_清空.Visible = true;
                btn_删除.Visible = true;

                dgv_票.Columns.Remove("操作员");
                dgv_票.Columns.Remove("收款员");
                dgv_票.Columns.Remove("付款方式");
                panel_已收款.Visible = false;
                panel_草稿.Visible = true;
            }
            RefreshData_Piao();
        }

        private void FrmD_ChoosePiaoOut_Shown(object sender, EventArgs e)
        {
            dgv_票.Focus();
        }

        /// <summary>
        /// A null DataSet clears the grid.
        /// </summary>
        private void RefreshData_Piao()
        {
            Parameters.db_Piao_Out db1 = new Parameters.db_Piao_Out();
            System.Data.DataSet ds ;
            
            {
                ds = db1.SelectPiaoInfoByCond(getSelectCond());

                if (ds != null)
                {
                    dgv_票.DataSource = ds.Tables[0];
                }
                else
                {
                    dgv_票.DataSource = null;
                }

            }
            dgv_票.Focus();


        }

        /// <summary>
        /// Values are quoted with doubled single quotes. Example: the default type list splits into
        /// three items, giving AND (1=0 OR 票类型='零售票' OR 票类型='批发票' OR 票类型='单位开票'); the 1=0 seed lets
        /// every item start with OR. A single type, even an empty string, takes the plain equality
        /// branch.
        /// </summary>
        private string getSelectCond()
        {
            string strsql = "where 票状态='" + _strPiaoState.Replace("'", "''") + "' ";

            string[] l_str = _strPiaoType.Split(',');

            if (txt_票号.Text.Trim() != "")
            {
                strsql += " AND 票号 like '" + this.txt_票号.Text.Replace("'", "''") + "%'";
            }

            if (l_str.Length == 1)
            {
                strsql += " AND 票类型='" + _strPiaoType.Replace("'", "''") + "' ";
            }
            else
            {
                strsql += " AND (1=0 ";
                for (int i = 0; i < l_str.Length; i++)
                {
                    string l_s = l_str[i];
                    strsql += " OR 票类型='" + l_s.Replace("'", "''") + "' ";
                }
                strsql += ") ";
            }

            if (panel_已收款.Visible)
            {
                // The end date gets 23:59:59 appended so tickets later on the last day are
                // included.
                strsql += " AND 日期 BETWEEN '" + dtp_日期._strBeginDate + "' AND '" + dtp_日期._strEndDate + " 23:59:59' ";
            }

            if (_oCustomer != null)
            {
                strsql += " AND 客户ID = " + _oCustomer.顾客ID ;
            }

            // The warehouse restriction applies only in chain mode with a nonzero limit.
            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
                strsql += " and 库房ID =" + Frame.global_Set.LimitLibID;


            return strsql;
        }

        /// <summary>
        /// btn_Ok has DialogResult None in the designer, so the form closes only when this handler
        /// sets OK after re-reading the ticket by ID and checking its current state. Enter and
        /// double-click in the grid route here too.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (dgv_票.Rows.Count < 1)
                return;

            if (dgv_票.SelectedRows.Count < 1)
                return;

            _strPiaoID = dgv_票.SelectedRows[0].Cells["销售票ID"].Value.ToString();

            Parameters.o_Piao_Out l_oPiao = (Parameters.o_Piao_Out)Parameters.biz_Piao_Out.Query_oByID(_strPiaoID);
            if (l_oPiao == null)
            {
                MessageBox.Show("[not found] " + _strPiaoID);
                return;
            }

            if (l_oPiao.票状态 != "草稿")
            {
                if (!_is_允许选中已审核的票)
                {
                    MessageBox.Show("该票必须是 已收款、已审核、已执行中的一种状态，请重新选择单张");
                    return;
                }
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
            return;
        }

        private void dgv_票_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_Ok.PerformClick();
            }
        }

        private void dgv_票_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            btn_Ok.PerformClick();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData_Piao();
        }

        /// <summary>
        /// The button text doubles as state: "取消" means a customer is set, and clicking clears it;
        /// otherwise a picker that cannot add customers opens. Cancelling the picker leaves the
        /// filter unchanged.
        /// </summary>
        private void btn_选择顾客_Click(object sender, EventArgs e)
        {
            if (this.btn_选择顾客.Text == "取消")
            {
                this.txt_顾客.Text = "";
                this._oCustomer = null;
                this.btn_选择顾客.Text = "……";
                return;
            }

            FrmD_ChooseCustomer l_frm = new FrmD_ChooseCustomer();
            l_frm._Allow_添加顾客 = false;

            if (l_frm.ShowDialog() != DialogResult.OK)
                return;

            this._oCustomer = l_frm.oCustomer;

            this.txt_顾客.Text = this._oCustomer.顾客名称;
            this.btn_选择顾客.Text = "取消";
            return;
        }
 
        /// <summary>
        /// Same toggle for the draft panel, writing the same _oCustomer.
        /// </summary>
        private void btn_选择顾客_草稿票_Click(object sender, EventArgs e)
        {
            if (this.btn_选择顾客_草稿票.Text == "取消")
            {
                this.txt_顾客2.Text = "";
                this._oCustomer = null;
                this.btn_选择顾客_草稿票.Text = "……";
                return;
            }

            FrmD_ChooseCustomer l_frm = new FrmD_ChooseCustomer();
            l_frm._Allow_添加顾客 = false;

            if (l_frm.ShowDialog() != DialogResult.OK)
                return;

            this._oCustomer = l_frm.oCustomer;

            this.txt_顾客2.Text = this._oCustomer.顾客名称;
            this.btn_选择顾客_草稿票.Text = "取消";
            return;
        }

        /// <summary>
        /// Deletes every row the last query listed. The grid is rebound only after the loop, so row
        /// indices stay stable. A non-empty return is shown as an error and the loop moves on to
        /// the next row.
        /// </summary>
        private void btn_清空_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("此操作将清空出库单草稿票，请问您是否真的想清空回收站?", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;
            int i = 0;
            while (i < dgv_票.Rows.Count)
            {
                string l_strid = dgv_票.Rows[i].Cells["销售票ID"].Value.ToString();
                string l_str = Parameters.XiaoShou.销售出库.Delete_PiaoZhang_销售出库(l_strid);
                if (l_str != "")
                {
                    MessageBox.Show(l_str, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                i++;
            }
            RefreshData_Piao();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (dgv_票.CurrentRow == null)
                return;

            if (MessageBox.Show("您真的要删除这张票据吗?", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;

            string l_strid = Frame.DataType.string_from_obj(dgv_票.CurrentRow.Cells["销售票ID"].Value);
            string l_str = Parameters.XiaoShou.销售出库.Delete_PiaoZhang_销售出库(l_strid);
            if (l_str != "")
            {
                MessageBox.Show(l_str, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            RefreshData_Piao();
        }

        /// <summary>
        /// Enter runs the query without pressing 查询.
        /// </summary>
        private void txt_票号_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                RefreshData_Piao();
            }
        }
    }
}
