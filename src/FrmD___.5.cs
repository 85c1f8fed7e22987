using System;
using System.Windows.Forms;
using Frame;
using Parameters;


namespace Common
{
    public partial class FrmD_合并 : FrmBaseDialog
    {
        public FrmD_合并()
        {
            InitializeComponent();
        }
        private void BtnQuitx_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                Common.My_DNB_Grid.FocusNext(txthao);
            }
        }
        private void txtgoodsname_EnterEvent(object sender, EventArgs e)
        {
        }
        public bool b = false;
        private void txthao_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                o_GoodsBili B = (o_GoodsBili)Parameters.biz_GoodsBili.Query_oByCond("`ID`=" + txthao.Tag.ToString());

                #region 粘连判断
                //当源商品比例或上级比例累计大于100%时不允许拆分
                decimal a = 0;
                o_GoodsBili d = (o_GoodsBili)biz_GoodsBili.Query_oByCond("下级ID=" + B.下级ID);a=d.拆分比例;
                // This walks upward from the row whose child matches B's child, adding each row's
                // 拆分比例 until a row has no parent (上级ID 0). The total starts with that first row's
                // own ratio.
                while(true)
                {
                    if (d.上级ID!=0)
                    {

                        d = (o_GoodsBili)biz_GoodsBili.Query_oByCond("下级ID=" + d.上级ID); a = a + d.拆分比例;
                    }
                    else
                    {
                        break;
                    }
                }

                // Ratios are fractions, so 1 means 100%. Example: a chain of 0.6 and 0.5 sums to
                // 1.1 and is rejected; 0.6 and 0.4 sums to exactly 1 and passes.
                if (a > 1)
                #endregion
                {
                    MessageBox.Show("该商品本身的拆分比例存在问题，不能进行拆分");
                    return;
                }


                 
                // The parent item's name goes to textBox1 and the child item's name to
                // txtgoodsname. Both IDs come from the ratio row selected through txthao.Tag.
                textBox1.Text = (((o_Goods)biz_Goods.Query_oByID(B.上级ID.ToString())).品名).ToString();
                txtgoodsname.Text = (((o_Goods)biz_Goods.Query_oByID(B.下级ID.ToString())).品名).ToString();  
                Close();
                // b becomes true only when a selection passes the ratio check. Load resets it to
                // false.
                b = true;
            }
        }

        void Clear()
        {
            txtCategory.Text = "";
            txtName.Text = "";
            txtSpec.Text = "";
            txtBrand.Text = "";
            txtBarcode.Text = "";
        }

        void Clear1()
        {
            txtbili.Text = "";
            textBox1.Text = "";
            txtgoodsname.Text = "";
            txtzhi.Text = "";
            txtzongsecount.Text = "";
        }

        void Clear3()
        {
            // After Clear1, this also empties the stock count and both item-number boxes.
            Clear1();
            textBox1.Text = "";
            txtgoodsname.Text = "";
            txtzhi.Text = "";
            txtzongcount.Text = "";
            txtzongsecount.Text = "";
            txthao.Text = "";
            txtthao.Text = "";
        }

        private void FrmD_合并_Load(object sender, EventArgs e)
        {
            // Only txtzhi is editable; it accepts numbers of up to 15 characters.
            Check_TextBox_IsNumber.Bind(txtzhi, Check_TextBox_Type.Double_Num, 15, LangCommon.QueRenChiDouWei);
            txtgoodsname.ReadOnly = true;
            textBox1.ReadOnly = true;
            txtbili.ReadOnly = true;
            txtzhi.ReadOnly = false;
            txtzongsecount.ReadOnly = true;
            txtzongcount.ReadOnly = true;
            txthao.ReadOnly = true;
            txtthao.ReadOnly = true;
            groupPanel1.Enabled = true;
            txtName.Text = "";
            txtCategory.Text = "";
            txtSpec.Text = "";
            txtBrand.Text = "";
            txtBarcode.Text = "";

            txtNewName.Text = "";
            txtNewCategory.Text = "";
            txtNewSpec.Text = "";
            txtNewBrand.Text = "";
            txtNewBarcode.Text = "";

            txtbili.Text = "";
            textBox1.Text = "";
            txtgoodsname.Text = "";
            txtzhi.Text = "";
            txtzongsecount.Text = "";
            groupPanel7.Enabled = false;
            b = false;
        }

        private void txtzongcount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                Common.My_DNB_Grid.FocusNext(txtzongsecount);
            }
        }

        /// <summary>
        /// Shows a message for the first empty field and returns true. Callers stop when it returns
        /// true.
        /// </summary>
        private bool TextBoxValueIsNull2()
        {
            if (txthao.Text.Trim().Length <= 0)
            {
                MessageBox.Show("源商品编号不能为空");
                return true;
            }
            if (txtthao.Text.Trim().Length <= 0)
            {
                MessageBox.Show("目标商品编号不能为空");
                return true;
            }
            if (txtzhi.Text.Trim().Length <= 0)
            {
                MessageBox.Show("合并数量不能为空");
                return true;
            }
            return false;
        }

        private void txtzhi_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                decimal 商品数量 = DataType.decimal_from_obj(txtzongcount.Text.Trim());
                // On Enter this only moves focus to the confirm button. Both action handlers
                // repeat the equality check themselves.
                if (商品数量 == DataType.strToDecimal(txtzhi.Text.Trim()))
                {
                    btnsure.Focus();
                }
                else
                {
                    MessageBox.Show("输入的数量要等于源商品数量");
                }

            }
        }

        private void txtthao_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtNewBarcode.Focus();
            }
        }

        private void txtbili_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 判断是不是母商品
        /// </summary>

        /// <param name="bid">查bianhao</param>

        /// <param name="pid">符合条件</param>
        public static void Junge(int bid, out int pid)
        {
            
            // An out parameter must be assigned on every path. Every branch below overwrites this
            // 0.
            pid = 0;
            o_GoodsBili k = (o_GoodsBili)biz_GoodsBili.Query_oByCond("下级ID=" + bid);
            if (k == null)
            {

                pid = bid;
            }
            else
            {

                Junge(k.上级ID, out pid);
            }
        }

        public static void Junge2(int bid, out int pid)
        {
            pid = 0;
            o_GoodsBili k = (o_GoodsBili)biz_GoodsBili.Query_oByCond("下级ID=" + bid);
            if (k == null)
            {
                pid = bid;
            }
            else
            {

                Junge2(k.上级ID, out pid);
            }
        }
        private void chempty_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btn_up_ok_Click(object sender, EventArgs e)
        {
            o_GoodsBili B = (o_GoodsBili)Parameters.biz_GoodsBili.Query_oByCond("`ID`=" + txthao.Tag.ToString());

            // Each comparison trims and ignores case. A blank new field still counts as different
            // from a non-blank source field, so it warns here even though the block below will
            // fill it from the source.
            if (txtCategory.Text.Trim().ToLower() != txtNewCategory.Text.Trim().ToLower())
            {
                if (DialogResult.No == MessageBox.Show("新商品的分类[" + txtNewCategory.Text.Trim() + "]与源商品的分类[" + txtCategory.Text.Trim() + "]不一致，确定要继续操作么？", "警告", MessageBoxButtons.YesNo))
                    return;
            }
            if (txtName.Text.Trim().ToLower() != txtNewName.Text.Trim().ToLower())
            {
                if (DialogResult.No == MessageBox.Show("新商品的品名[" + txtNewName.Text.Trim() + "]与源商品的品名[" + txtName.Text.Trim() + "]不一致，确定要继续操作么？", "警告", MessageBoxButtons.YesNo))
                    return;
            }
            if (txtSpec.Text.Trim().ToLower() != txtNewSpec.Text.Trim().ToLower())
            {
                if (DialogResult.No == MessageBox.Show("新商品的规格[" + txtNewSpec.Text.Trim() + "]与源商品的规格[" + txtSpec.Text.Trim() + "]不一致，确定要继续操作么？", "警告", MessageBoxButtons.YesNo))
                    return;
            }
            if (txtBrand.Text.Trim().ToLower() != txtNewBrand.Text.Trim().ToLower())
            {
                if (DialogResult.No == MessageBox.Show("新商品的品牌[" + txtNewBrand.Text.Trim() + "]与源商品的品牌[" + txtBrand.Text.Trim() + "]不一致，确定要继续操作么？", "警告", MessageBoxButtons.YesNo))
                    return;
            }
            if (txtBarcode.Text.Trim().ToLower() != txtNewBarcode.Text.Trim().ToLower())
            {
                if (DialogResult.No == MessageBox.Show("新商品的条码[" + txtNewBarcode.Text.Trim() + "]与源商品的条码[" + txtBarcode.Text.Trim() + "]不一致，确定要继续操作么？", "警告", MessageBoxButtons.YesNo))
                    return;

            }

            decimal 商品数量 = DataType.decimal_from_obj(txtzongcount.Text.Trim());
            if (商品数量 != DataType.strToDecimal(txtzhi.Text.Trim()))
            {
                MessageBox.Show("输入的数量要等于源商品数量");
                return;
            }

            if (MessageBox.Show("确定要把名称为:[" + textBox1.Text + "]数量为" + txtzongcount.Text + "的商品转化合并为[" + txtgoodsname.Text + "]的商品吗?(合并后不可取消)", "拆分", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            //核对
            if (tsbirenxingming.Text != String.Empty)
            {
                // This extra confirmation appears only when tsbirenxingming has text.
                if (DialogResult.No == MessageBox.Show("信息核对" + "\r\n" + (txtHeDuiRenXingMing.Text.Trim().Length <= 0 ? "" : "核对人：" + txtHeDuiRenXingMing.Text.Trim() + "\r\n") + tsbirenxingming.Text + "\r\n" + "输入信无误，单击[YES]确定，单击[NO]重新输入", "核对操作人", MessageBoxButtons.YesNo))
                    return;
            }
            #region 新商品判断
            //新商品字段为空时，自动复制原商品字段
            if (txtNewName.Text.Length <= 0)
                txtNewName.Text = txtName.Text;
            if (txtNewCategory.Text.Length <= 0)
                txtNewCategory.Text = txtCategory.Text;
            if (txtNewSpec.Text.Length <= 0)
                txtNewSpec.Text = txtSpec.Text;
            if (txtNewBrand.Text.Length <= 0)
                txtNewBrand.Text = txtBrand.Text;
            if (txtNewBarcode.Text.Length <= 0)
                txtNewBarcode.Text = txtBarcode.Text;
            #endregion
            int newgoodsid;
            // Follows 下级ID to 上级ID links up from the source until an ID has no parent row. That
            // root ID is the one passed to Do_商品生成.
            Junge2(Convert.ToInt32(txthao.Tag), out newgoodsid);
            decimal newhys;
            // The returned string hys identifies this merge for the later 信息核对 calls. newhys is
            // overwritten by Do_商品生成 below.
            string hys = Parameters.KuCun.拆分合并加工.Do_商品合并データ_拆分合并正式数据(Convert.ToInt32(txthao.Tag)
                                        , Convert.ToInt32(txtthao.Tag)
                                        , DataType.strToDecimal(txtzhi.Text.Trim())
                                        , Parameters.FrmLogon_Flag.得到经手人ID()
                                        , out newhys);

            string 拆分信息核对 = "";

            // This writes the source item's fields from the source boxes, not the new ones. The
            // result is false only when Update_o returns -1.
            bool bletu = Update_goods_info(Convert.ToInt32(txthao.Tag.ToString())
                , txtCategory.Text.Trim()
                , txtName.Text.Trim()
                , txtSpec.Text.Trim()
                , txtBrand.Text.Trim()
                , txtBarcode.Text.Trim());

            拆分信息核对 += "###" + Parameters.KuCun.拆分合并加工.Do_拆分合并信息核对(hys);

            // "ԅ" separates the sections of the summary shown at the end.
            拆分信息核对 += "ԅ";

            Parameters.KuCun.拆分合并加工.Do_商品生成(Convert.ToInt32(txtthao.Tag)
                                        , newgoodsid
                                        , DataType.strToDecimal(txtzhi.Text.Trim())
                                        , -1
                                        , out newhys
                                        , txtNewCategory.Text.Trim(), txtNewName.Text.Trim(), txtNewSpec.Text.Trim(), txtNewBrand.Text.Trim(), txtNewBarcode.Text.Trim()
                                        , txtHeDuiRenXingMing.Text.Trim()
                                        , Parameters.FrmLogon_Flag.得到经手人ID()
                                        , hys);
            拆分信息核对 += "###" + Parameters.KuCun.拆分合并加工.Do_拆分合并信息核对_修改添加(hys);

            string goodsid = txtthao.Tag.ToString();

            o_GoodsBili H1 = (o_GoodsBili)Parameters.biz_GoodsBili.Query_oByCond("上级ID=" + goodsid);
            Parameters.biz_GoodsBili.Update_o(H1);

            // B was loaded before the merge ran, so this note is the one the source ratio row held
            // at that point.
            拆分信息核对 += "ԅ" + "##" + B.信息备注 + "/";
            拆分信息核对 += Parameters.KuCun.拆分合并加工.Do_拆分合并信息核对_修改添加(hys);

            MessageBox.Show(拆分信息核对.ToString());

            // Setting DialogResult closes the form when it is shown modally.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 更改合并分类，品名，规格，品牌，条码
        /// </summary>
        bool Update_goods_info(int ID, string txtCategory1, string txtName1, string txtSpec1, string txtBrand1, string txtBarcode1)
        {
            bool bo = true;
            o_Goods oo = new o_Goods();
            oo.ID = ID;
            oo.分类编号 = txtCategory1;
            oo.品名 = txtName1;
            oo.规格 = txtSpec1;
            oo.品牌 = txtBrand1;
            oo.条码 = txtBarcode1;
            int k = biz_Goods.Update_o(oo);

            if (k == -1)
            {
                bo = false;
            }
            return bo;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Both the operator text and the operation-type tag must be set before anything runs.
            // The else branches report whichever one is missing.
            if ((txtatef.Text != String.Empty) && (txtComboTreeEdit_addid.Tag != null))
            {
                if (TextBoxValueIsNull2())
                    return;

                decimal 商品数量 = DataType.decimal_from_obj(txtzongcount.Text.Trim());
                if (商品数量 != DataType.strToDecimal(txtzhi.Text.Trim()))
                {
                    MessageBox.Show("输入的数量要等于源商品数量");
                    return;
                }

                if (MessageBox.Show("确定要把名称为:[" + textBox1.Text + "]数量为" + txtzongcount.Text + "的商品转化合并为[" + txtgoodsname.Text + "]的商品吗?(合并后不可取消)", "拆分", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }

                // The merge is carried out before any ratio row is written. Its result is used as
                // the child ID only for type 0.
                int a = Convert.ToInt32(Parameters.KuCun.拆分合并加工.Do_商品合并(Convert.ToInt32(txthao.Tag), Convert.ToInt32(txtthao.Tag), DataType.strToDecimal(txtzhi.Text.Trim()), Parameters.FrmLogon_Flag.得到经手人ID()));
                // Type 0 links the source to the item returned by the merge. Type 1 links the
                // source to the target directly. Any other tag writes no ratio row, but the dialog
                // still returns OK.
                if (Convert.ToInt32(txtComboTreeEdit_addid.Tag) == 0)
                {
                    if (txtatef.Text != String.Empty)
                    {
                        o_GoodsBili h = new o_GoodsBili();

                        h.上级ID = Convert.ToInt32(txthao.Tag);
                        h.下级ID = a;
                        // The ratio is the entered quantity divided by the absolute source stock,
                        // rounded to 4 places. Example: 3 / |-8| gives 0.375. Because the
                        // quantities were checked equal above, this comes out 1 for positive stock
                        // and -1 for negative stock. A zero stock makes the decimal division
                        // throw.
                        h.拆分比例 = DataType.strToDecimal(txtzhi.Text.Trim()) / Math.Abs(DataType.decimal_from_obj(txtzongcount.Text.Trim()));
                        h.拆分比例 = Math.Round(h.拆分比例, 4);
                        h.信息备注 = "操作人:" + atf.UserName + "/" + "时间" + atf.Now;
                        atf.DB.Insert_Simple("t_Goods_Bili", h, "ID", true);
                    }
                }
                else if (Convert.ToInt32(txtComboTreeEdit_addid.Tag) == 1)
                {
                    if (txtatef.Text != String.Empty)
                    {
                        o_GoodsBili h = new o_GoodsBili();
                        h.上级ID = Convert.ToInt32(txthao.Tag);
                        h.下级ID = Convert.ToInt32(txtthao.Tag);
                        h.拆分比例 = DataType.strToDecimal(txtzhi.Text.Trim()) / Math.Abs(DataType.decimal_from_obj(txtzongcount.Text.Trim()));
                        h.拆分比例 = Math.Round(h.拆分比例, 4);
                        h.信息备注 = "操作人:" + atf.UserName + "/" + "时间" + atf.Now;
                        atf.DB.Insert_Simple("t_Goods_Bili", h, "ID", true);
                    }
                }
            }
            else if (txtatef.Text == String.Empty)
            {
                MessageBox.Show("操作人信息不能为空"); return;
            }
            else if (txtComboTreeEdit_addid.Tag == null)
            {
                MessageBox.Show("操作类型信息不能为空"); return;
            }

            DialogResult = DialogResult.OK;
        }


    }
}
