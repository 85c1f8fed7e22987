/*
 * Opens a lookup-data dialog for one category and then points a bound MyComboBox at that category.
 * The designer-set Small_Class value is turned into a category name by getSmall_CalssName. That
 * name serves as the dialog caption, the dialog's category and the combo box's option. If no combo
 * box is bound, a click does nothing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Common
{
    public partial class btn_SmallDoc : UserControl
    {
        /// <summary>
        /// Starts at 单位, which matches the DefaultValue on the property below, so the designer does
        /// not save the setting while it is unchanged.
        /// </summary>
        private Small_Class _showSmall_Class = Small_Class.单位;
        private MyComboBox _myComboBox_Using;
        [Category("自定义属性"), Description("设置小资料类别"), DefaultValue(Small_Class.单位)]
        public Small_Class Set_资料分类 { get => _showSmall_Class; set => _showSmall_Class = value; }

        [Category("自定义属性"), Description("绑定MyComboBox下拉列表"), DefaultValue("")]
        public MyComboBox Set_绑定MyComboBox { get => _myComboBox_Using; set => _myComboBox_Using = value; }


        public btn_SmallDoc()
        {
            InitializeComponent();
           
        }

        /// <summary>
        /// 小资料点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_小资料_Click(object sender, EventArgs e)
        {
            if (_myComboBox_Using == null)
            {
                return;
            }
            string showCalssName = getSmall_CalssName(_showSmall_Class);
            string old = _myComboBox_Using.Text;
            Frm_小资料 frmSmall = new Frm_小资料();
            frmSmall._strCaptionName = showCalssName;
            frmSmall._strSmallClass = showCalssName;
            frmSmall.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            frmSmall.Dispose();
            _myComboBox_Using.option = showCalssName;
            _myComboBox_Using.Text = old;
        }

        private string getSmall_CalssName(Small_Class smallClass)
        {
            // Any Small_Class value without a case below returns this empty string.
            string showCalssName = "";
            switch (smallClass)
            {
                // Summary members reverse their name parts, e.g. 摘要_采购 gives "采购摘要".
                case Small_Class.摘要_采购:
                    showCalssName = "采购摘要";
                    break;
                case Small_Class.摘要_加工:
                    showCalssName = "加工摘要";
                    break;
                case Small_Class.摘要_盘点:
                    showCalssName = "盘点摘要";
                    break;
                case Small_Class.摘要_销售:
                    showCalssName = "销售摘要";
                    break;
                case Small_Class.摘要_损溢:
                    showCalssName = "损溢摘要";
                    break;
                case Small_Class.摘要_财务:
                    showCalssName = "财务摘要";
                    break;
                case Small_Class.摘要_调库:
                    showCalssName = "调库摘要";
                    break;
                // Of the categories without 摘要, unit is the only one whose name differs from its enum member.
                case Small_Class.单位:
                    showCalssName = "单位资料";
                    break;
                case Small_Class.付款方式:
                    showCalssName = "付款方式";
                    break;
                case Small_Class.商品品牌:
                    showCalssName = "商品品牌";
                    break;
                case Small_Class.所属区域:
                    showCalssName = "所属区域";
                    break;
                case Small_Class.供应商分类:
                    showCalssName = "供应商分类";
                    break;
               
            }
            return showCalssName;
        }
    }
}
