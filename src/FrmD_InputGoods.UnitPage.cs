/*
 * Computes the stored size of the goods picture, deletes it, and runs the multi-unit tab, where a
 * goods item can be linked to an upper-level and a lower-level goods item. The picture handlers
 * use _Is_新增or修改图片: a "新增" picture exists only in the picture box, while a "修改" picture is stored
 * and is deleted through db_Picture. On the multi-unit tab, a selected value of 0 in the upper or
 * lower combo box means a new goods item, which enables the entry fields; any other value loads an
 * existing goods item through Src.GetParameter and shows its first unit. Selection handlers do
 * nothing while _is_正在初始化多单位显示 is set, and the lists are filled only the first time a checkbox is
 * ticked.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using Frame;
using Frame.MyControls;
using Parameters;
using DevComponents.DotNetBar;

namespace Common
{
    public partial class FrmD_InputGoods : Frame.FrmBaseDialog
    {
       /// <summary>
       /// Returns the byte length of the bitmap encoded in memory in the format named by _sPicType,
       /// e.g. ".Gif" encodes as GIF; the match is exact and case-sensitive, so any other value,
       /// including ".MemoryBmp", encodes as BMP.
       /// </summary>
       decimal Get_图片大小(System.Drawing.Bitmap bitmap)
        {
            System.Drawing.Imaging.ImageFormat imgFormat = System.Drawing.Imaging.ImageFormat.Bmp;
            System.IO.MemoryStream ms = null;
            if (_sPicType == ".Jpeg")
            {
                imgFormat = System.Drawing.Imaging.ImageFormat.Jpeg;
            }
            else if (_sPicType == ".Bmp")
            {
                imgFormat = System.Drawing.Imaging.ImageFormat.Bmp;
            }
            else if (_sPicType == ".Gif")
            {
                imgFormat = System.Drawing.Imaging.ImageFormat.Gif;
            }
            else if (_sPicType == ".Png")
            {
                imgFormat = System.Drawing.Imaging.ImageFormat.Png;
            }
            else if (_sPicType == ".MemoryBmp")
            {
                imgFormat = System.Drawing.Imaging.ImageFormat.Bmp;
            }

            ms = new System.IO.MemoryStream();
            bitmap.Save(ms, imgFormat);
            Byte[] buffer = ms.ToArray();
            // The int byte count widens implicitly to decimal.
            return buffer.Length;
        }

       /// <summary>
        /// 清空，设为缺省图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
       void btn_删除图片_Click(object sender, EventArgs e)
       {
           // Nothing to clear when the box holds no picture.
           if (pic_商品.Image == null)
           {
               return;
           }

           // A "新增" picture was never stored, so only the box and the save flag are reset; the
           // state stays "新增", so the next check returns without any database call.
           if (_Is_新增or修改图片 == "新增")
           {
               pic_商品.Image = null;
               _Is_新增or修改图片 = "新增";
               _Is_保存图片 = false;
           }

           if (_Is_新增or修改图片 != "修改")
           {
               return;
           }

           // Confirmation is asked only for a stored ("修改") picture.
           DialogResult dr = MessageBox.Show("是否删除商品对应图片吗？", "删除提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

           if (dr != DialogResult.OK)
           {
               return;
           }

           // The stored pictures are looked up by the current goods ID, so _oGoods must be set in
           // the "修改" state.
           os_Picture os_pic = ((os_Picture)Src.GetParameter("os_Picture", _oGoods.ID.ToString()));

           if (os_pic == null)
           {
               Frame.OrgInfo.Show("该商品没有对应的图片！");
               return;
           }

           // The first stored picture of the goods is deleted; on success the picture box goes
           // back to the "新增" state.
           if (db_Picture.Delete(os_pic.objs[0]))
           {
               pic_商品.Image = null;
               _Is_新增or修改图片 ="新增";
               _Is_保存图片 = false;
               return;
           }

           // On failure the picture box and both flags keep their values, so the delete can be
           // retried.
           Frame.OrgInfo.Show("删除图片失败！");
       }

 

        #region 新增物料或 编辑物料->多单位界面

       /// <summary>
       /// Shows a fixed explanation that each unit has its own price and stock.
       /// </summary>
       void lb_关于售价_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string str_说明 = "说明:\r\n商品各单位的售价和库存都是独立的管理,\r\n假设:箱、盒、袋,售价分别是:12、1.1、0.1，\r\n如果您今天预计最多只卖出600袋,\r\n请在'袋'所在标签库存输入框内输入600,\r\n这样您客户最多从我们这里拿600袋。\r\n想要知道:上级物料库存有多少,\r\n您可以仔细参考下面的{规格}和{换算说明}.\r\n\r\n祝您生意兴隆!";
            Frame.OrgInfo.Show(str_说明);
        }
        void tabControl1_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            // Only switching to the multi-unit tab is handled; leaving it does nothing.
            if (this.tabControl1.SelectedTab != this.tabItem_设置多单位)
            {
                return;
            }

            // Without a goods name or a type code, the user is sent back to the goods tab with
            // focus on the missing input, and the multi-unit display is not refreshed.
            if (this.txt_品名.Text.Trim() == "")
            {
                MessageBox.Show("请先输入商品名称！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.tabControl1.SelectedTab = this.tabItem_商品资料;
                this.txt_品名.Focus();
                return;
            }

            if (this._GoodsTypeNumber == null || this._GoodsTypeNumber == "")
            {
                MessageBox.Show("系统错误！该商品类别代码不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.tabControl1.SelectedTab = this.tabItem_商品资料;
                this.btn_商品分类.Focus();
                return;
            }

            refresh_多单位分页_商品信息显示();
            // Set only after a successful refresh, so it marks that the multi-unit tab was
            // actually shown.
            _is_切换过_多单位分页 = true;
        }

        void cb_选择上级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while the combo boxes are filled by code, so the labels and fields are not
            // overwritten during setup.
            if (_is_正在初始化多单位显示)
            {
                return;
            }

            // Convert.ToInt32 turns a null SelectedValue into 0, so having no selection also
            // counts as a new goods item.
            bool Is_新建商品 = Convert.ToInt32(this.cb_选择上级商品.SelectedValue) == 0;
            this.cb_单位_上级商品.Enabled = this.txt_规格_上级商品.Enabled = this.txt_售价_上级商品.Enabled = this.btn_编辑单位_上级商品.Enabled = Is_新建商品;

            if (Is_新建商品)
            {
                // For a new item, the labels mirror whatever was typed into the entry fields.
                this.lb_规格_上级商品.Text = this.txt_规格_上级商品.Text;
                this.lb_单位_上级商品.Text = this.cb_单位_上级商品.Text;
                this.lb_售价_上级商品.Text = this.txt_售价_上级商品.Text;
                return;
            }

            int oGoods_id = Convert.ToInt32(this.cb_选择上级商品.SelectedValue);
            Parameters.o_Goods aGoods = ((Parameters.o_Goods)Src.GetParameter("os_Goods", oGoods_id.ToString()));

            if (aGoods == null)
            {
                return;
            }

            // For an existing item, its first unit's rate, unit and price are shown; "n2" formats
            // a price of 12 as "12.00".
            this.lb_规格_上级商品.Text = aGoods.iRate1.ToString();
            this.lb_单位_上级商品.Text = aGoods.Unit1;
            this.lb_售价_上级商品.Text = aGoods.iAsk1.ToString("n2");
            // The conversion text for the upper level uses the upper item's own unit.
            this.lb_换算说明_上级商品.Text = "【当前物料库存】* " + aGoods.Unit1 + "【规格】= 上级物料库存";
            this.cb_单位_上级商品.Text = aGoods.Unit1;
        }

        void cb_选择下级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_is_正在初始化多单位显示)
            {
                return;
            }

            bool Is_新建商品 = Convert.ToInt32(this.cb_选择下级商品.SelectedValue) == 0;
            this.cb_单位_下级商品.Enabled = this.txt_规格_下级商品.Enabled = this.txt_售价_下级商品.Enabled = this.btn_编辑单位_下级商品.Enabled = Is_新建商品;

            if (Is_新建商品)
            {
                this.lb_规格_下级商品.Text = this.txt_规格_下级商品.Text;
                this.lb_单位_下级商品.Text = this.cb_单位_下级商品.Text;
                this.lb_售价_下级商品.Text = this.txt_售价_下级商品.Text;
                return;
            }

            int oGoods_id = Convert.ToInt32(this.cb_选择下级商品.SelectedValue);
            Parameters.o_Goods aGoods = ((Parameters.o_Goods)Src.GetParameter("os_Goods", oGoods_id.ToString()));

            if (aGoods == null)
            {
                return;
            }

            this.lb_规格_下级商品.Text = aGoods.iRate1.ToString();
            this.lb_单位_下级商品.Text = aGoods.Unit1;
            this.lb_售价_下级商品.Text = aGoods.iAsk1.ToString("n2");
            // Unlike the upper level, the conversion text here uses the current goods' unit label.
            this.lb_换算说明_下级商品.Text = "【当前物料库存】* " + this.lb_单位_当前商品.Text + "【规格】= 上级物料库存";
            this.cb_单位_下级商品.Text = aGoods.Unit1;
        }

        void cb_单位_上级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lb_单位_上级商品.Text = this.cb_单位_上级商品.Text;
            this.lb_换算说明_上级商品.Text = "【当前物料库存】* " + this.lb_单位_上级商品.Text + "【规格】= 上级物料库存";
        }

        void cb_单位_下级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both unit labels of the lower panel follow the chosen unit.
            this.lb_单位2_下级商品.Text = this.lb_单位_下级商品.Text = this.cb_单位_下级商品.Text;
            this.lb_换算说明_下级商品.Text = "【当前物料库存】* " + this.lb_单位_当前商品.Text + "【规格】= 上级物料库存";
        }

        /// <summary>
        /// The TextChanged handlers keep each label in step with its input while the user types.
        /// </summary>
        void txt_规格_上级商品_TextChanged(object sender, EventArgs e)
        {
            this.lb_规格_上级商品.Text = this.txt_规格_上级商品.Text;
        }

        void cb_单位_上级商品_TextChanged(object sender, EventArgs e)
        {
            this.lb_单位_上级商品.Text = this.cb_单位_上级商品.Text;
        }

        void txt_规格_下级商品_TextChanged(object sender, EventArgs e)
        {
            this.lb_规格_下级商品.Text = this.txt_规格_下级商品.Text;
        }

        void cb_单位_下级商品_TextChanged(object sender, EventArgs e)
        {
            this.lb_单位_下级商品.Text = this.cb_单位_下级商品.Text;
        }

        void chk_设置上级商品_CheckedChanged(object sender, EventArgs e)
        {
            int oGoods_id;

            // Ticking the box enables the panel and fills the list only while it is still empty,
            // so unticking and ticking again keeps the earlier list and selection.
            if (chk_设置上级商品.Checked)
            {
                this.Panel_上级商品.Enabled = true;

                //先新建好界面，然后才取对象
                if (_oGoods == null)
                {
                    // A goods item not yet saved has no ID, so 0 is passed to the list refresh.
                    oGoods_id = 0;
                }
                else
                {
                    oGoods_id = _oGoods.ID;
                }

                if (this.cb_选择上级商品.Items.Count < 1)
                {
                    refresh_上级品名列表(this.txt_品名.Text, oGoods_id);
                }
            }
            else
            {
                // Unticking only disables the panel; the chosen values stay in the controls.
                this.Panel_上级商品.Enabled = false;
            }
        }

        void chk_设置下级商品_CheckedChanged(object sender, EventArgs e)
        {
            int oGoods_id;



            if (this.chk_设置下级商品.Checked)
            {
                this.panel_下级商品.Enabled = true;

                if (_oGoods == null)
                {
                    oGoods_id = 0;
                }
                else
                {
                    oGoods_id = _oGoods.ID;
                }


                // The lower-level list is likewise filled only once, from the current name and ID.
                if (this.cb_选择下级商品.Items.Count < 1)
                {
                    refresh_下级品名列表(this.txt_品名.Text, oGoods_id);
                }
            }
            else
            {
                this.panel_下级商品.Enabled = false;
            }
        }



        #endregion

    }
}
