/*
 * Holds the event logic of the goods entry dialog: the Return key shortcut, pinyin code filling,
 * unit label mirroring, the barcode and goods type sub-dialogs, automatic barcode generation and
 * picture loading and saving. btn_Ok_Click drives the save path: optional barcode generation, the
 * multi-unit and serial-number checks, Save_商品资料, then the multi-unit save and the upper and lower
 * name updates. DialogResult is set only when every step passes. ShowPicture sets _Is_新增or修改图片 and
 * btn_选择图片_Click sets _Is_保存图片 and _sPicType, which SavePicture reads to choose between an update,
 * an insert or doing nothing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        private void txt_商品备注_KeyDown(object sender, KeyEventArgs e)
        {
            // Return in the remark box presses OK, so the whole save path can run from the
            // keyboard.
            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.PerformClick();
            }
        }
        private void txt_名称_Leave(object sender, EventArgs e)
        {
            string py_new = "";
            // The pinyin code is filled only when empty, so a hand-typed code is kept, while the
            // name is passed through SqlChange every time.
            if (txt_拼音码.Text == "")
            {
                py_new = Frame.Pinyin.GetFirstSpell(txt_品名.Text);
                txt_拼音码.Text=Frame.StringDeal.SqlChange(py_new);
            }
            txt_品名.Text=Frame.StringDeal.SqlChange(txt_品名.Text);

        }

        private void cb_单位_TextChanged(object sender, EventArgs e)
        {
            lb_主单位.Text = cb_单位.Text;
        }

        private void btn_生成拼音码_Click(object sender, EventArgs e)
        {            
            string py_new = Frame.Pinyin.GetFirstSpell(txt_品名.Text);            
            txt_拼音码.Text=Frame.StringDeal.SqlChange(py_new);
            // Setting Text from code is not limited by MaxLength, so the code is cut here; with
            // MaxLength 10, a 14-letter code keeps its first 10 letters.
            txt_拼音码.Text = txt_拼音码.Text.Length > txt_拼音码.MaxLength ? txt_拼音码.Text.Substring(0, txt_拼音码.MaxLength) : txt_拼音码.Text;
            txt_品名.Text=Frame.StringDeal.SqlChange(txt_品名.Text);            
        }

        private void btn_多条码_Click(object sender, EventArgs e)
        {
            FrmD_EditTiaoMa _frm = new FrmD_EditTiaoMa();
            // The current barcodes go in and come back through the hidden box, and are read back
            // only on OK, so Cancel leaves txt_条码 unchanged.
            _frm.txt_Hide.Text = txt_条码.Text;
            if (_frm.ShowDialog() == DialogResult.OK)
            {
                txt_条码.Text = _frm.txt_Hide.Text;
            }
        }

        private void btn_商品分类_Click(object sender, EventArgs e)
        {
            FrmD_SelectGoodsType _frm = new FrmD_SelectGoodsType();
            _frm._CheckBoxes = false;
            if (_frm.ShowDialog() == DialogResult.OK)
            {
                // On OK the chosen type's number and name are kept in fields, and the name is
                // shown in the box.
                o_GoodsType _o = _frm._oGoodsType;
                _GoodsTypeNumber = _o._Number;
                txt_商品分类.Text = (_GoodsTypeName = _o._Name).ToString();
            }
        }

        /// <summary>
        /// Returns "" when the box already holds a barcode or a code was written, and returns a
        /// message when the digit limit is passed. The next number comes from the first row's
        /// "number" column of the query built by getTodaySqlWhere, plus one. If that row's digits
        /// give 7, index is 8. With no data set, numbering starts at 1.
        /// </summary>
        private string set_条码()
        {
            string tiaoma = "", sql = "";
            // A box holding only spaces counts as empty, so a code is generated for it.
            if (txt_条码.Text != "" && txt_条码.Text.Trim() != "")
            {
                return "";
            }
            Biz_Goods条码规则.get_商品规则();
            sql = Biz_Goods条码规则.getTodaySqlWhere(Biz_Goods条码规则.get_商品规则());
            db_Goods db = new db_Goods();
            DataSet ds = db.getDS_by条码(sql);
            if (ds == null)
            {
                tiaoma = Biz_Goods条码规则.get_条码(Biz_Goods条码规则.get_商品规则(), 1);
                if (tiaoma == "")
                {
                    return "超出自动生成条码的最大数字值";
                }
                // When UseMultiCode is 1, the code is wrapped in single quotes, on both branches
                // alike.
                if (global_Set.UseMultiCode == 1)
                {
                    tiaoma = "'" + tiaoma + "'";
                }
                txt_条码.Text = tiaoma;
                return "";
            }
            int index = int.Parse(Biz_Goods条码规则.get_数字(ds.Tables[0].Rows[0]["number"].ToString(), Biz_Goods条码规则.get_商品规则()).ToString()) + 1;
            if (!Biz_Goods条码规则.is验证数字位数(index, Biz_Goods条码规则.get_商品规则()))
            {
                return "超出自动生成条码的最大数字值";
            }
            tiaoma = Biz_Goods条码规则.get_条码(Biz_Goods条码规则.get_商品规则(), index);
            // Here an empty result from get_条码 returns "" and leaves txt_条码 unchanged.
            if (tiaoma == "")
            {
                return "";
            }
            if (global_Set.UseMultiCode == 1)
            {
                tiaoma = "'" + tiaoma + "'";
            }
            txt_条码.Text = tiaoma;
            return "";
        }

        private void SetInfo_特价()
        {
            string str = "";
            str = "在商品资料分类修改时，特价信息不会发生更新！";

            // Sets the balloon help text and caption on the special-price checkbox.
            balloonTipBase.SetBalloonText(chk_是否特价商品, "修改特价属性将不会导致下级商品特价属性改变！");//设置帮助
            this.balloonTipBase.SetBalloonCaption(chk_是否特价商品, str); //设置帮助
         
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Moving focus to OK first lets any pending Leave handler of the box being edited run
            // before the values are read.
            btn_Ok.Focus();
            string mes1 = "";
            if (global_Set.is_商品条码生成)
            {
                mes1 = set_条码();  
              
                // A message from set_条码 offers OK or Cancel: OK goes on saving with whatever the
                // barcode box holds, and Cancel stops the save.
                if (mes1 != "")
                {
                    if (MessageBox.Show(mes1, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
                    {
                        return;
                    }
                    
                }
            }
            // Multi-unit checks and saving run only if that tab was visited.
            if (_is_切换过_多单位分页 == true)
            {
                if (!check_多单位_保存条件())
                {
                    return;
                }
            }
            if (chk_不计算库存.Checked == true && chk_启用序列号.Checked == true)
            {
                MessageForm.Show("不计算库存的商品不能启用序列号！");
                return;
            }
            // The goods are saved before the multi-unit settings, which take _oGoods._Number and
            // _sName. Any failed step returns and leaves the dialog open.
            if (!Save_商品资料()) //保存商品资料
            {
                return;
            }
            if (_is_切换过_多单位分页 == true)
            {
                if (!save_多单位设置(_oGoods._Number, _oGoods._sName))
                {
                    return;
                }
            }
            // Either checkbox runs both the upper and lower name updates, in that order. A walk returns
            // "" or the linked goods it ended at ("上级商品ID=n" / "下级商品ID=n"), which is no failure.
            if (chk_设置上级商品.Checked == true || chk_设置下级商品.Checked == true)
            {
                Update_上级商品品名(_oGoods._Number, _oGoods._sName);
                Update_下级商品品名(_oGoods._Number, _oGoods._sName);
            }
            this.DialogResult = DialogResult.OK;
        }
        private void ShowPicture()
        {
            os_Picture oPictures = null;
            // For any operation other than "增加", the first stored "料品" picture for this goods
            // number is shown and the mode becomes "修改".
            if (_strOperatorType != "增加")
            {
                oPictures = db_Picture.get_图片_ByGoodsNumber("料品", _oGoods._Number.ToString());
                if (oPictures != null)
                {
                    pic_商品.Image = oPictures.objs[0]._Image;                    
                    _Is_新增or修改图片 = "修改";                    
                }                                 
                else 
                {
                    pic_商品.Image = null;
                }
            }
            // Add and copy force "新增", so a copied item later inserts its own picture record
            // instead of updating the one it was copied from.
            if (_strOperatorType == "增加" || _strOperatorType == "复制")
            {
                _Is_新增or修改图片 = "新增";
            }
            btn_删除图片.Enabled =  pic_商品.Image != null;               
        }

        private bool SavePicture()
        {           
            // With no newly chosen picture, nothing is written and the result is success.
            if (_Is_保存图片 == false) return true;
            o_Picture oPicture = null;//创建图片实体类            
            os_Picture oPictures = null;
            if (_Is_新增or修改图片 == "修改")
            {
                // The stored record is read again, and only its first picture gets the new image
                // and content type.
                oPictures = db_Picture.get_图片_ByGoodsNumber("料品", _oGoods._Number.ToString());
                if (oPictures == null)
                {
                    MessageForm.Show("提取错误！");
                    return false;
                }                
                oPicture = oPictures.objs[0];
                oPicture._Image = (Bitmap)pic_商品.Image;
                oPicture._sContentType = _sPicType;
                if (db_Picture.UpDate(oPicture))
                {
                    return true;
                }
                else
                {
                    MessageForm.Show("更新图片失败！"); 
                    return false;
                }
            }else if (_Is_新增or修改图片 == "新增")
            {
                // A new record gets type "料品", this goods number and an empty path and file name.
                // Any mode other than the two handled ones falls through as success.
                oPicture = new o_Picture();
                oPicture._sType = "料品";
                oPicture._sGoodsNumber = _oGoods._Number.ToString();
                oPicture._sFilePath = "";
                oPicture._sFileName = "";
                oPicture._Image = (Bitmap)pic_商品.Image;
                oPicture._sContentType = _sPicType;
                if (db_Picture.Insert(oPicture))
                {
                   return true;
                }
                else
                {
                    MessageForm.Show("更新图片失败！");
                    return false;
                }
            }
            return true;
        }

        private void btn_选择图片_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter="图片文件|*.jpg;*.jpeg;*.png;*.bmp;";
            ofd.Title = "请选择商品图片";
            if (ofd.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            try
            {
                string sFilePath=ofd.FileName;
                // A load or resize failure shows the exception message and returns before the
                // delete button is refreshed.
                Image picImg = Image.FromFile(sFilePath);
                // The type is the file name's extension without its dot.
                _sPicType = System.IO.Path.GetExtension(ofd.FileName).TrimStart('.').ToLower();
                // The picture is reduced with 640 before display, and "jpeg" is stored as "jpg".
                picImg = ImageUtility.GetReducedImage(picImg, 640);
                if (_sPicType == "jpeg")
                { 
                    _sPicType="jpg";
                }               

                // Setting _Is_保存图片 here is what makes SavePicture write the picture.
                _Is_保存图片 = true;
                pic_商品.Image = picImg;
            }
            catch (Exception ex)
            {
                MessageForm.Show(ex.Message);
                return;
            }
            btn_删除图片.Enabled = pic_商品.Image != null;
        }
    }
}
