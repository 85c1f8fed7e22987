/*
 * Dialog for adding or renaming a customer category; it only fills _oCustomerTree and returns OK,
 * leaving saving to the caller. Callers set _isNew, _EditTypeID and _ParentType before showing it,
 * since Load reads them. On OK the name is checked for blanks and duplicates. A new record gets
 * its parent ID, a code from Get新编号 and the next 序号; an edit reloads the stored record and changes
 * only its name.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    public partial class FrmD_CustomerTree : Frame.FrmBaseDialog
    {
        public FrmD_CustomerTree()
        {
            InitializeComponent();

            // Add mode is the default, so an edit caller must set this to false, and set
            // _EditTypeID, before the form loads.
            this._isNew = true;
        }

        /// <summary>
        /// 是否 新增 
        /// </summary>
        public bool _isNew;
        public int _EditTypeID;
        /// <summary>
        /// Null makes the new category top level, with 上级ID 0 and a code pattern that matches every
        /// code.
        /// </summary>
        public o_CustomerTree _ParentType;
        /// <summary>
        /// The caller reads this after DialogResult.OK; it is set only when validation passes.
        /// </summary>
        public o_CustomerTree _oCustomerTree;

        private void FrmD_CustomerTree_Load(object sender, EventArgs e)
        {
            if (!this._isNew)
            {//编辑
                lb_Caption.Text = "编辑客户分类";

                o_CustomerTree _oCust =
                    biz_CustomerTree.Query_oByID(_EditTypeID.ToString());
                // If no record matches the ID, the fields stay empty and the form still opens.
                if (_oCust != null)
                {
                    this.txt_编号.Text = _oCust.分类编号;
                    this.txt_名称.Text = _oCust.名称;
                }

                txt_名称.Focus();
            }
            else
            {//新增
                lb_Caption.Text = "新增客户分类";

                this.txt_编号.Text = "";
                txt_名称.Focus();
            }           
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Whitespace-only names are rejected, but the untrimmed text is what gets compared and
            // stored.
            if (this.txt_名称.Text.Trim() == "")
            {
                MessageBox.Show("输入的分类名称不能为空！", "友情提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            string _名称 = this.txt_名称.Text;

            if (this._isNew)
            {
                // A parent coded "01" gives the pattern "01%", so the duplicate search covers only
                // codes starting with the parent's code.
                string _上级编号 = "%";
                if (this._ParentType != null)
                    _上级编号 = this._ParentType.分类编号 + "%";

                if (biz_CustomerTree.Query_oByCond(
                    "名称=@p0 and 分类编号 like @p1 and (上级ID=0 or 分类编号 <> '')", _名称, _上级编号) != null)
                {
                    MessageBox.Show("编辑的分类名称已存在，请重新命名！", "友情提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    this.txt_名称.Focus();
                    return;
                }

                this._oCustomerTree
                    = new o_CustomerTree();
                this._oCustomerTree.上级ID =
                    this._ParentType == null ? 0 : this._ParentType.分类ID;                
                this._oCustomerTree.名称 = this.txt_名称.Text;
                this._oCustomerTree.分类编号 =
                    new db_CustomerTree().
                    Get新编号(this._ParentType);

                //客户类别的序号
                {
                    // Stays 1 when the query returns nothing; otherwise it is one past the 序号 of
                    // the record from the descending sort, so 7 becomes 8.
                    this._oCustomerTree.序号 = 1;

                    o_CustomerTree _oCust =
                        biz_CustomerTree.Query_oByCond(
                        "(上级ID=0 or 分类编号<>'') order by 序号 desc");
                    if (_oCust != null)
                    {
                        this._oCustomerTree.序号 =
                            _oCust.序号 + 1;
                    }
                }               
            }
            else
            {
                // Edits check the name against every other category, whatever its parent.
                if (biz_CustomerTree.Query_oByCond(
                    "名称=@p0 and 分类ID<>@p1", _名称, this._EditTypeID) != null)
                {
                    MessageBox.Show("编辑的分类名称已存在，请重新命名！", "友情提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    this.txt_名称.Focus();
                    return;
                }

                this._oCustomerTree
                    = biz_CustomerTree.Query_oByID(this._EditTypeID.ToString());
                this._oCustomerTree.名称 = this.txt_名称.Text;
            }

            // Set only here because btn_Ok's own DialogResult is None, so a failed check keeps the
            // dialog open.
            this.DialogResult = DialogResult.OK;
        }

        private void FrmD_CustomerTree_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.DialogResult = DialogResult.Cancel;
        }

        private void FrmD_CustomerTree_Shown(object sender, EventArgs e)
        {
            // Focus is requested again once the form is visible, because the call in Load runs
            // before the form is shown.
            txt_名称.Focus();
        }
    }
}
