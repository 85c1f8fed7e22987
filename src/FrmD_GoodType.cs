/*
 * A dialog that creates or renames a goods category. The caller sets _isNew, _EditTypeID and
 * _ParentType before showing it, and reads _oGoodsType after an OK result. When editing, Load
 * fills the fields from the stored record. The OK handler filters and checks the name, rejects a
 * name another record already uses, then builds a new _oGoodsType or updates the reloaded one.
 * Escape cancels.
 */
using System;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_GoodType : Frame.FrmBaseDialog
    {
        /// <summary>
        /// True (the default) builds a new category; false edits the record whose ID is in
        /// _EditTypeID.
        /// </summary>
        public bool _isNew = true;
        public int _EditTypeID;
        /// <summary>
        /// Parent for a new category; null makes it top level with parent ID 0.
        /// </summary>
        public Parameters.o_GoodsType _ParentType;
        public Parameters.o_GoodsType _oGoodsType;


        public FrmD_GoodType()
        {
            InitializeComponent();
        }

        #region load相关
        private void FrmI_GoodType_Load(object sender, EventArgs e)
        {
            if (_isNew)
            {
                lb_Caption.Text = "名称设置";
                txt_编号.Text = "编号自动生成";
            }
            else
            {
                lb_Caption.Text = "修改名称";
                // If no record matches the ID, both boxes keep their designer defaults.
                Parameters.o_GoodsType oCate = Parameters.biz_GoodsType.Query_oByID(_EditTypeID.ToString());
                if (oCate != null)
                {
                    txt_名称.Text = oCate.名称;
                    txt_编号.Text = oCate.分类编号;
                }
            }
            txt_名称.Focus();
        }

        #endregion
        /// <summary>
        /// 保存资料
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The filtered text is written back to the box, so the blank check and the stored name
            // both use it.
            txt_名称.Text = CommonBiz.To_过滤特殊字符(txt_名称.Text);
            //验证
            if (txt_名称.Text.Trim() == "")
            {
                MessageBox.Show("请输入名称!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (_isNew)
            {
                // Single quotes are doubled so the name stays one literal inside the condition
                // string.
                if (Parameters.biz_GoodsType.Query_oByCond("名称 = '" + txt_名称.Text.Replace("'", "''") + "'") != null)
                {
                    MessageBox.Show("编号重复!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt_名称.Focus();
                    return;
                }

                _oGoodsType = new Parameters.o_GoodsType();                
                _oGoodsType.上级ID = _ParentType == null ? 0 : _ParentType.分类ID;
                _oGoodsType.名称 = txt_名称.Text;
                _oGoodsType.分类编号 = new Parameters.db_GoodsType().Get新编号(_ParentType);
                // The sequence number is one more than the highest; with no records it starts at 1.
                Parameters.o_GoodsType oCate = Parameters.biz_GoodsType.Query_oByCond("1 order by 序号 desc");
                if (oCate != null)
                {
                    _oGoodsType.序号 = oCate.序号 + 1;
                }
                else
                {
                    _oGoodsType.序号 = 1;
                }
            }
            else
            {
                // Excluding the edited record's own ID lets an unchanged name pass. For example,
                // editing ID 5 while keeping its name finds no other match.
                Parameters.o_GoodsType oCate = Parameters.biz_GoodsType.Query_oByCond("名称 = '" + txt_名称.Text.Replace("'", "''") + "'" + " and 分类ID<>" + _EditTypeID);

                if (oCate != null)
                {
                    MessageBox.Show("编号重复!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt_名称.Focus();
                    return;
                }
                // Reloading at save time catches a record deleted since Load. Only the name is
                // changed; every other field keeps its stored value.
                _oGoodsType = Parameters.biz_GoodsType.Query_oByID(_EditTypeID.ToString());
                if (_oGoodsType == null)
                {
                    MessageBox.Show("该分类已不存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    DialogResult = DialogResult.Cancel;
                    return;
                }
                _oGoodsType.名称 = txt_名称.Text;
            }

            // The designer sets btn_Ok's DialogResult to None, so each early return above leaves
            // the dialog open for correction.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// KeyPreview is on, so the form sees Escape even while a text box has focus.
        /// </summary>
        private void FrmD_GoodType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        private void FrmD_GoodType_Shown(object sender, EventArgs e)
        {
            // Focus set during Load, before the form is visible, may not take effect, so it is set
            // again here.
            txt_名称.Focus();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



    }
}
