/*
 * Provides static helpers for a WinForms UI: a shrinking-frame animation drawn toward a point,
 * launchers for an action form, SQL condition building for goods-number or barcode lookup,
 * add/edit/delete of goods categories in a TreeView, price-tag printing from a grid, grid cursor
 * movement, keyword highlighting in a grid's 商品货号 column, and a table pivot. Several helpers read
 * switches from Frame.global_Set, so their output depends on that configuration. Keyword
 * highlighting works in two steps over shared static fields: one Search_KeyWords overload hooks a
 * grid's row painting and stores the font, the other sets the keyword that later paints use. The
 * category helpers keep each tree node's Tag as an o_GoodsType and reload it from storage after an
 * add or edit.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Frame;
using Frame.Database;
using Parameters;
using RightManage.数据库操作;

namespace Common
{
    /// <summary>
    /// 可以在整个软件内部调用的公共函数
    /// 抽象程度最高
    /// </summary>
    public static partial class CommonFunction
    {
        /// <summary>
        /// One dialog instance is created once and reused by every MessageBox call, so all messages
        /// go through the same form.
        /// </summary>
        static FrmD_CommonDialog FrmD_Msg = new FrmD_CommonDialog();
        /// <summary>
        /// Keyword shared by every grid hooked through Search_KeyWords; while it is blank, the
        /// row-paint handler draws nothing extra.
        /// </summary>
        static string _keyWords = "";
        /// <summary>
        /// Estimated pixel width of one single-byte character, used to place successive text pieces
        /// in a highlighted cell; a two-byte character counts twice, so it takes 14 px.
        /// </summary>
        static int _wordLength = 7;
        static Font _wordFont;
        static bool _is_当前Ggv是否选中;

        /// <summary>
        /// 窗体特殊效果API，从上到下，从右到左
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "AnimateWindow")]
        public static extern bool AnimateWindow(IntPtr hwnd, Int32 dwTime, Int32 dwFlags);

        /// <summary>
        /// Shows the text through the shared FrmD_Msg instance instead of the WinForms MessageBox.
        /// </summary>
        public static void MessageBox(string sMsg)
        {
            FrmD_Msg.ShowMsg(sMsg);
        }

        /// <summary>
        /// 使用非API的发生器来尝试变小
        /// </summary>
        public static void Animation_ChangeSmallTo(Point ClosePoint)
        {
            // With the animation switch off, nothing is drawn and the call returns at once.
            if (!Frame.global_Set.is启用动画线)
            {return;}
            // The shrink runs in 80 steps spread over about 300 ms, so each step is scheduled 3.75
            // ms after the previous one.
            float sAll=300, count=80;
            DateTime starttime = DateTime.Now;
            Rectangle CurRect = new Rectangle();
            int lastTemp = 0;

            TimeSpan ts;

            // 鼠标移除效果
            for (int temp = 1; temp <= count; temp++)
            {
                // When the clock has passed step temp's scheduled time, the step is recalculated
                // from the real elapsed time, so the animation drops frames instead of running
                // late. Example: 150 ms elapsed gives 150 / 3.75 = 40, so the loop jumps to step
                // 40. A temp above 80 ends the loop.
                if (DateTime.Now > starttime.AddMilliseconds(temp / count * sAll))
                {
                    ts = DateTime.Now - starttime;    //检测之前的延时过程是否发生了挂起或其他
                    //刚才的延时真正执行了多少秒。
                    if (ts.Milliseconds > 0) { temp = Convert.ToInt32((ts.Seconds * 1000 + ts.Milliseconds) / (sAll / count)); }
                }

                if (temp < lastTemp)
                {
                    break;
                }

                // DrawReversibleFrame inverts the screen pixels, so drawing the previous frame
                // again erases it before the next frame is drawn.
                if (lastTemp > 0)
                {
                    CurRect = reCal(lastTemp, count, ClosePoint);
                    ControlPaint.DrawReversibleFrame(CurRect, Color.White, FrameStyle.Thick);
                }

                CurRect = reCal(temp, count, ClosePoint);
                ControlPaint.DrawReversibleFrame(CurRect, Color.White, FrameStyle.Thick);
                // lastTemp holds the only frame still on screen; the draw after the loop inverts
                // it once more to erase it.
                lastTemp = temp;
                System.Threading.Thread.Sleep(5);
            }

            // 擦除最后一帧
            CurRect = reCal(lastTemp, count, ClosePoint);
            ControlPaint.DrawReversibleFrame(CurRect, Color.White, FrameStyle.Thick);
        }

        /// <summary>
        /// Returns the main form's rectangle shrunk by the ratio count / (AllCount + 5) and moved
        /// toward ClosePoint by the same ratio. Because of the +5, even the last step (80 / 85 ≈
        /// 0.94) leaves about 6% of the size, never an empty rectangle.
        /// </summary>
        private static Rectangle reCal(int count, float AllCount, Point ClosePoint)
        {
            // Steps past the end are clamped to the last one, since the loop in
            // Animation_ChangeSmallTo can jump beyond count.
            if (count > AllCount)
            {
                count = Convert.ToInt32(AllCount);
            }

            Rectangle rect = Frame.global_Set.MainFormContent;
            double NewCount = (count / (AllCount + 5d));
            // Worked example: with height 600 at step 40, the ratio is 40 / 85 ≈ 0.4706. Then 600
            // × 0.4706 ≈ 282.35, rounded to 282, so the new height is 318.
            rect.Height = rect.Height - (int)Math.Round(rect.Height * NewCount);
            rect.Width = rect.Width - (int)Math.Round(rect.Width * NewCount);
            // Y and X move a fraction NewCount of the way from the form's corner to ClosePoint, so
            // at ratio 0.5 the corner lies halfway to the point.
            rect.Y = rect.Y - (int)Math.Round((rect.Y - ClosePoint.Y) * NewCount);
            rect.X = rect.X + (int)Math.Round((ClosePoint.X - rect.X) * NewCount);

            return rect;
        }


        /// <summary>
        /// 使用窗口实现的请求某种发生器以实现窗体逻辑
        /// 快速执行相应的发生器逻辑
        /// </summary>
        public static void PlayAction(string ActionType, string ShowText)
        {

            // Each call creates a new action form; its fields must be set before Show and
            // PlayAction, which use them.
            Frm_ActionForm Frm_ToDoAction = new Frm_ActionForm();
            Frm_ToDoAction._ActionKind = ActionType;
            Frm_ToDoAction.lb_提示.Text = ShowText;

            Frm_ToDoAction.Show();
            Frm_ToDoAction.PlayAction();
        }

        public static void PlayAction(string ActionType)
        {
            PlayAction(ActionType, "");
        }

        /// <summary>
        /// A non-null control takes the place of the matching coordinate pair, so the start and end
        /// can each be given as a control or as X/Y values.
        /// </summary>
        public static void PlayAction(string ActionType, Control ctrl_Start, Control ctrl_End, double start_X, double start_Y, double end_X, double end_Y)
        {
            Frm_ActionForm Frm_ToDoAction = new Frm_ActionForm();
            Frm_ToDoAction._ActionKind = ActionType;

            if (ctrl_Start != null) 
                Frm_ToDoAction._StartCtrl = ctrl_Start;
            else
            {
                Frm_ToDoAction._StartX = start_X;
                Frm_ToDoAction._StartY = start_Y;
            }

            if (ctrl_End != null)
                Frm_ToDoAction._EndCtrl = ctrl_End;
            else
            {
                Frm_ToDoAction._EndX = end_X;
                Frm_ToDoAction._EndY = end_Y;
            }

            // Only these two action types change speed, opacity and zoom; any other type keeps the
            // form's own defaults.
            if (ActionType == "提交中") 
            {
                Frm_ToDoAction._Speed = 3;
                Frm_ToDoAction._Opacity = true;
            }
            if (ActionType == "滑动到")
            {
                Frm_ToDoAction._Speed = 3;
                Frm_ToDoAction._Opacity = true;
                Frm_ToDoAction._Zoom = true;
            }
            Frm_ToDoAction.Show();
            Frm_ToDoAction.PlayAction();
        }

        //用逗号分隔的字符串
        public static void PlayAction(string ActionType, string ShowText, string ActionTypes, string ShowTexts) 
        {
            string[] arr_ActionType, arr_ShowText;
            List<string> lst_ActionType, lst_ShowText;
            // Items are split on the full-width comma '，', not the ASCII comma, and paired by
            // position. Show texts beyond the number of action types are ignored.
            arr_ActionType = ActionTypes.Split('，');
            arr_ShowText = ShowTexts.Split('，');
            if (arr_ActionType.Length < 1) return;
            if(arr_ShowText.Length < 1) return;
            lst_ActionType = new List<string>();
            lst_ShowText = new List<string>();

            for (int i = 0; i < arr_ActionType.Length; i++)
            {
                // If ShowTexts has fewer items than ActionTypes, indexing arr_ShowText throws. The whole
                // call is then dropped and nothing is played.
                try
                {
                    lst_ActionType.Add(arr_ActionType[i]);                   
                    lst_ShowText.Add(arr_ShowText[i]);
                }
                catch
                {
                    return;
                }
                
            }

            // The primary action and text are played together with the paired lists built above.
            PlayAction(ActionType, ShowText, lst_ActionType, lst_ShowText);
        }

        public static void PlayAction(string ActionType, string ShowText, List<string> lst_ActionType, List<string> lst_ShowText)
        {
            // The lists are handed to the form as they are, so action type i goes with show text
            // i.
            Frm_ActionForm Frm_ToDoAction = new Frm_ActionForm();
            Frm_ToDoAction._lst_ActionType = lst_ActionType;
            Frm_ToDoAction._lst_ShowText = lst_ShowText;
            Frm_ToDoAction._ActionKind = ActionType;
            Frm_ToDoAction.lb_提示.Text = ShowText;
            Frm_ToDoAction.Show();
            Frm_ToDoAction.PlayAction();
        }


        #region 解析条码
        /// <summary>
        /// Builds a WHERE fragment that matches the code exactly on 货号, OR-ed with a second test.
        /// With the multi-code switch at 1 the barcode column must contain the processed code;
        /// otherwise 货号 is matched as a prefix or exactly, per the partial-match switch. Example
        /// with both switches off and input ABC: (货号='ABC') or (Upper(货号) like 'ABC').
        /// </summary>
        public static string sBianMa_Cond(string strBianMa)
        {
            string sCond = "";
            // Special characters are filtered before the exact match, and the processed form used
            // by the LIKE tests starts from this filtered value.
            strBianMa = CommonBiz.To_过滤特殊字符(strBianMa);
            sCond = "(货号='" + ToSqlLiteral(strBianMa) + "')";

            if (Frame.global_Set.UseMultiCode == 1)
            {
                sCond += " or (Upper(条码) like '%" + ToSqlLiteral(sBianMa_处理(strBianMa)) + "%')";
            }
            else
            {
                if (Frame.global_Set.is启用条码部分匹配)
                {
                    sCond += " or (Upper(货号) like '" + ToSqlLiteral(sBianMa_处理(strBianMa)) + "%')";
                }
                else
                {
                    sCond += " or (Upper(货号) like '" + ToSqlLiteral(sBianMa_处理(strBianMa)) + "')";
                }
            }
            

            return sCond;
        }


        /// <summary>
        /// Trims the code and, when partial matching is on and the code is long enough, keeps only
        /// the configured slice; the start position is 1-based. Example: start 3, length 5, code
        /// 1234567890: 3 + 5 - 1 = 7 ≤ 10, so Substring(2, 5) gives 34567. A shorter code is
        /// returned whole.
        /// </summary>
        public static string sBianMa_处理(string strBianMa)
        {
            strBianMa = strBianMa.Trim();

            //根据起始位与条码长 截取条码
            if (Frame.global_Set.is启用条码部分匹配 && Frame.global_Set.i_条码长度 + Frame.global_Set.i_条码开始位 - 1 <= strBianMa.Length)
            {
                strBianMa = strBianMa.Substring(Frame.global_Set.i_条码开始位 - 1, Frame.global_Set.i_条码长度);
            }
            return strBianMa; 
        }

        /// <summary>
        /// Doubles every single quote so the value stays inside its SQL string literal (it's
        /// becomes it''s); null becomes an empty string.
        /// </summary>
        private static string ToSqlLiteral(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        #endregion
        /// <summary>
        /// Returns true only when the stored identifier, uppercased, equals the fixed code; any
        /// exception while reading it yields false.
        /// </summary>
        public static bool Check_软件标识()
        {
            try
            {
                string sSql = "select KEY_系统标识 from keyDatas";
                if (Frame.Database.base_db.dbFunction.GetStringValue(sSql).ToUpper() == "SCSPDZ")
                { return true; }
            }
            catch
            { }
            return false;
        }
        /// <summary>
        /// Returns false without a selection, on Cancel, when the dialog gives no category, or when
        /// the insert fails. Otherwise the new category is read back by the ID that Add returns
        /// through ref and appended under the selected node.
        /// </summary>
        public static bool TypeTree_AddType(TreeView tree_Main)
        {
            if (tree_Main.SelectedNode == null)
            {
                return false;
            }

            FrmD_GoodType frm_gt = new FrmD_GoodType();
            frm_gt._isNew = true;
            frm_gt.TopMost = true;
            frm_gt._ParentType = null;
            // The root node (level 0) has no category in its Tag, so a category added there gets a
            // null parent; deeper nodes pass their own category as the parent.
            if (tree_Main.SelectedNode.Level > 0)
            {
                frm_gt._ParentType = ((Parameters.o_GoodsType)tree_Main.SelectedNode.Tag);
            }

            if (frm_gt.ShowDialog() == DialogResult.Cancel)
            {
                return false;
            }

            if (frm_gt._oGoodsType == null)
            {
                return false;
            }

            int TypeId = 0;
            if (!Parameters.biz_GoodsType.Add(frm_gt._oGoodsType, ref TypeId))
            {
                System.Windows.Forms.MessageBox.Show("添加商品分类失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            Parameters.o_GoodsType oGt = (Parameters.o_GoodsType)Parameters.biz_GoodsType.Query_oByID(TypeId.ToString());
            TreeNode tn = new TreeNode(oGt.名称);
            tn.Tag = oGt;
            tree_Main.SelectedNode.Nodes.Add(tn);

            return true;
        }

        /// <summary>
        /// The dialog loads the category itself from _EditTypeID; the node is left unchanged only
        /// when the dialog is cancelled.
        /// </summary>
        public static bool TypeTree_EditType(TreeView tree_Main)
        {
            Parameters.o_GoodsType ot = null;
            FrmD_GoodType frm_gt = null;

            if (tree_Main.SelectedNode == null)
            { return false; }

            if (tree_Main.SelectedNode.Tag == null)
            { return false; }

            ot = (Parameters.o_GoodsType)(tree_Main.SelectedNode.Tag);
            frm_gt = new FrmD_GoodType();
            frm_gt.TopMost = true;
            frm_gt._isNew = false;
            frm_gt._EditTypeID = ot.分类ID;

            if (frm_gt.ShowDialog() == DialogResult.Cancel)
            {
                return false;
            }

            if (frm_gt._oGoodsType != null)
            {
                if (!Parameters.biz_GoodsType.Modify(frm_gt._oGoodsType))
                {
                    System.Windows.Forms.MessageBox.Show("修改商品分类失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            // The tag and the text are reloaded from storage, even if Modify failed or the dialog
            // gave no category, so they reflect what is really saved.
            tree_Main.SelectedNode.Tag = Parameters.biz_GoodsType.Query_oByID(ot.分类ID.ToString());
            tree_Main.SelectedNode.Text = ((Parameters.o_GoodsType)tree_Main.SelectedNode.Tag).名称;
            return true;
        }

        /// <summary>
        /// Deletion is refused while the category has subcategories, that is while the query by
        /// 上级分类ID returns non-null. When goods exist under it, the category and its goods go
        /// together, and only if none of those goods is in use; otherwise only the category row is
        /// deleted by ID. The tree node is removed only after the delete succeeds.
        /// </summary>
        public static bool TypeTree_DeleteType(TreeView tree_Main)
        {
            Parameters.o_GoodsType ot = null;

            if (tree_Main.SelectedNode == null)
            {
                return false;
            }

            if (tree_Main.SelectedNode.Tag == null)
            {
                return false;
            }

            ot = (Parameters.o_GoodsType)(tree_Main.SelectedNode.Tag);

            if (Parameters.biz_GoodsType.Query_osByCond("上级分类ID=" + ot.分类ID.ToString()) != null)
            {
                System.Windows.Forms.MessageBox.Show("请先删除下级分类，再删除本分类！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            Parameters.os_Goods oG;
            oG = (Parameters.os_Goods)Parameters.biz_Goods.Query_osByCond("分类编号='" + ToSqlLiteral(ot.分类编号) + "'");
            if (oG != null && oG.objs.Length > 0) 
            {
                if (System.Windows.Forms.MessageBox.Show("确定要删除该分类及该分类下所有商品吗？", "警告！", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) 
                {
                    return false;                
                }

                // Every product is checked before anything is deleted, so a single used product
                // blocks the whole delete.
                for(int i=0;i<oG.objs.Length;i++){
                    int ID_goods = oG.objs[i].商品ID;
                    if (Parameters.biz_Goods.QueryGoods_Used(ID_goods.ToString()))
                    {
                        System.Windows.Forms.MessageBox.Show("商品：" + oG.objs[i].品名 + "(" + oG.objs[i].规格 + ") \r\n当前已被使用或已存在单据记录，不能删除！");
                        return false;
                    }
                }
                
                if (Parameters.biz_GoodsType.DeleteTypeAndGoods(ot.分类编号))//调用删除分类及商品操作，才能记录进操作历史表
                {
                    tree_Main.SelectedNode.Remove();
                    return true;
                }
                System.Windows.Forms.MessageBox.Show("删除分类及商品失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            if (System.Windows.Forms.MessageBox.Show("确定要删除该分类吗？", "警告！", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return false;
            }

            if (Parameters.biz_GoodsType.Delete(ot.分类ID.ToString()))
            {
                tree_Main.SelectedNode.Remove();
                return true;
            }
            System.Windows.Forms.MessageBox.Show("删除分类失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return false;
        }

        /// <summary>
        /// Builds one label row per comma-separated item in each grid row's 备注, then copies each
        /// row as many times as its print quantity and opens a print preview; an empty grid or no
        /// labels shows nothing.
        /// </summary>
        public static void print_价签(System.Windows.Forms.DataGridView dgv_Main, bool is_新品入库)
        {
            if (dgv_Main.RowCount < 1)
            {
                return;
            }

            DataTable dtb = new DataTable();

            String[] sArray = null;
            DataRow drow = null;
            String temp;
            String str_商品ID;
            Parameters.o_Goods oGds = null;
            DataTable dtb_打印 = null;
            decimal dec_打印数量;

            dtb.Columns.Add("商品ID");
            dtb.Columns.Add("商品货号");
            dtb.Columns.Add("生产厂名");
            dtb.Columns.Add("商品品名");
            dtb.Columns.Add("零售价", typeof(decimal));
            dtb.Columns.Add("商品规格");
            dtb.Columns.Add("备注");
            dtb.Columns.Add("打印数量");
            dtb.Columns.Add("商品产地");
            dtb.Columns.Add("陈列架位");

            foreach (DataGridViewRow dw in dgv_Main.Rows)
            {
                if (dw.IsNewRow) continue;

                temp = dw.Cells["备注"].Value == null ? "" : dw.Cells["备注"].Value.ToString();

                // A remark containing 新品 loses its first and last character before it is split; a
                // remark of 7 characters keeps the middle 5.
                if (temp.Contains("新品"))
                {
                    temp = temp.Substring(1, temp.Length - 2);
                }

                // An empty remark still gives one item, so every grid row yields at least one
                // label.
                sArray = temp.Split(',');

                for (int i = 0; i < sArray.Length; i++)
                {
                    drow = dtb.NewRow();

                    drow["商品货号"] = dw.Cells["商品货号"].Value == null ? "" : dw.Cells["商品货号"].Value.ToString();
                    drow["生产厂名"] = dw.Cells["生产厂名"].Value == null ? "" : dw.Cells["生产厂名"].Value.ToString();
                    drow["商品品名"] = dw.Cells["商品品名"].Value == null ? "" : dw.Cells["商品品名"].Value.ToString();
                    drow["商品规格"] = dw.Cells["商品规格"].Value == null ? "" : dw.Cells["商品规格"].Value.ToString();
                    drow["打印数量"] = dw.Cells["打印数量"].Value == null ? "" : dw.Cells["打印数量"].Value.ToString();
                    drow["商品产地"] = dw.Cells["商品产地"].Value == null ? "" : dw.Cells["商品产地"].Value.ToString();
                    drow["陈列架位"] = dw.Cells["陈列架位"].Value == null ? "" : dw.Cells["陈列架位"].Value.ToString();

                    // New-stock labels take the price typed in the grid; others read the current
                    // price from the goods record by 商品ID and leave the price empty if no record
                    // is found.
                    if (is_新品入库)
                    {
                        drow["零售价"] = Frame.DataType.decimal_from_obj(dw.Cells["零售价"].Value);
                    }
                    else
                    {
                        str_商品ID = dw.Cells["商品ID"].Value.ToString();
                        oGds = (Parameters.o_Goods)Parameters.biz_Goods.Query_oByID(str_商品ID);
                        if (oGds != null)
                        {
                            drow["零售价"] = oGds.零售价;
                        }
                    }

                    drow["备注"] = sArray[i];
                    dtb.Rows.Add(drow);
                }
            }

            if (dtb.Rows.Count < 1)
            {
                return;
            }

            // 按打印数量复制价签行
            dtb_打印 = new DataTable();
            foreach (DataColumn dc in dtb.Columns)
            {
                dtb_打印.Columns.Add(dc.ColumnName);
            }

            for (int dd = 0, ss = dtb.Rows.Count; dd < ss; dd++)
            {
                dec_打印数量 = Frame.DataType.strToDecimal(dtb.Rows[dd]["打印数量"].ToString());
                if (dec_打印数量 > 0)
                {
                    // A fractional quantity rounds up: 2.5 prints copies for kk = 0, 1 and 2, that
                    // is 3. Zero, negative and anything strToDecimal turns into 0 or less print
                    // nothing.
                    for (int kk = 0; kk < dec_打印数量; kk++)
                    {
                        dtb_打印.ImportRow(dtb.Rows[dd]);
                    }
                }
            }

            dtb_打印.DefaultView.Sort = "商品货号";
            if (dtb_打印.Rows.Count <= 0)
            {
                return;
            }

            Frm_PrintBase frmPrint = new Frm_PrintBase("商品价签", "", printType.prType_预览_打印);
            frmPrint.fill_From_DataTable(dtb_打印);
            frmPrint.ShowDialog();
        }

        public static void SetDgvCell(DataGridView dgv_Main, int move, bool willNextRow)
        {
            SetDgvCell(dgv_Main, move, willNextRow, false);
        }

        /// <summary>
        /// Moves the current cell by move columns (negative goes left), skipping hidden columns
        /// and, unless CanSetReadOnly, read-only ones. The grid must have a column named 结束列; the
        /// usable range ends just before it. Example: from column 2 with move 1, a hidden column 3
        /// and an editable column 4 gives column 4.
        /// </summary>
        public static void SetDgvCell(DataGridView dgv_Main, int move, bool willNextRow, bool CanSetReadOnly)
        {
            int ColIndex = dgv_Main.CurrentCell.ColumnIndex + move;
            int MaxCol = dgv_Main.Columns["结束列"].Index - 1;
            int count;
            int FirstCol;

            // The search is capped at 99 steps.
            for (count = 1; count < 100; count++)
            {
                // Stepping left past the first column leaves the current cell unchanged.
                if (ColIndex < 0)
                {
                    return;
                }

                if (ColIndex > MaxCol)
                {
                    // Past the last usable column, the cursor goes to the first visible column of
                    // the grid's new row only when willNextRow is true; otherwise nothing moves.
                    if (willNextRow == false)
                    {
                        return;
                    }

                    // 跳到新行的第一个可见列
                    FirstCol = 0;
                    while (!dgv_Main.Columns[FirstCol].Visible)
                    {
                        FirstCol++;
                    }

                    // If the grid rejects the new-row cell, the exception is swallowed and the
                    // cursor stays put; editing then starts on whatever cell is current, if it is
                    // writable.
                    try
                    {
                        dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.NewRowIndex].Cells[FirstCol];
                    }
                    catch { }

                    if (dgv_Main.CurrentCell.ReadOnly == false)
                    {
                        dgv_Main.BeginEdit(true);
                    }
                    return;
                }

                if (dgv_Main.Columns[ColIndex].Visible && (CanSetReadOnly || !dgv_Main.Columns[ColIndex].ReadOnly))
                {
                    break;
                }

                ColIndex += move;
            }

            // A failed move or BeginEdit is swallowed, so the cursor stays where it was.
            try
            {
                dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells[ColIndex];
                if (dgv_Main.CurrentCell.ReadOnly == false)
                {
                    dgv_Main.BeginEdit(true);
                }
            }
            catch { }
        }


        #region 查找某关键词
        /// <summary>
        /// Stores the font in the shared static field and hooks row painting; the keyword comes
        /// later from the other overload, and the font applies to every hooked grid.
        /// </summary>
        public static void Search_KeyWords(ref DevComponents.DotNetBar.Controls.DataGridViewX dgv, Font wordFont)
        {
            _wordFont = wordFont;
            dgv.RowPostPaint += new DataGridViewRowPostPaintEventHandler(dgv_RowPostPaint);
        }
        /// <summary>
        /// Only updates shared state; hooked grids show the new keyword the next time their rows
        /// are painted.
        /// </summary>
        public static void Search_KeyWords(string keyWords, bool is_当前Ggv是否选中)
        {
            _is_当前Ggv是否选中 = is_当前Ggv是否选中;
            _keyWords = keyWords;
        }

        /// <summary>
        /// After each row is painted, paints over its 商品货号 cell with a background and redraws the
        /// text with keyword parts in red. Nothing happens while the keyword is blank or the grid
        /// has no current row.
        /// </summary>
        private static void dgv_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DevComponents.DotNetBar.Controls.DataGridViewX dgv;
            Brush brush;
            if (string.Compare(_keyWords.Trim(), "") == 0)
            {
                return;
            }

            dgv = (DevComponents.DotNetBar.Controls.DataGridViewX)sender;
            if (dgv.CurrentRow == null)
            {
                return;
            }

            brush = Brushes.White;
            // The current row gets an orange or light grey background depending on the selection
            // flag; all other rows get white.
            if (e.RowIndex == dgv.CurrentRow.Index)
            {
                if (_is_当前Ggv是否选中)
                {
                    brush = new SolidBrush(Color.FromArgb(255, 210, 127));
                }
                else
                {
                    brush = new SolidBrush(Color.FromArgb(240, 240, 240));
                }
            }

            Rectangle rect = dgv.GetCellDisplayRectangle(dgv.Columns["商品货号"].Index, e.RowIndex, false);
            rect.Height -= 3;
            rect.Width -= 2;
            e.Graphics.FillRectangle(brush, rect);
            // Only the brushes created here are disposed; the shared system brush must not be.
            if (brush != Brushes.White)
                brush.Dispose();
            // The 1 px and 4 px shifts place the redrawn text inside the cell border painted
            // above.
            rect.X += 1;
            rect.Y += 4;
            string str_Value = dgv.Rows[e.RowIndex].Cells["商品货号"].Value.ToString();
            str_Value = str_Value.Replace("\r\n", "");//过滤换行符

            Draw_DgvCell关键字变色(str_Value, 0, rect, _wordFont, e);

        }


        /// <summary>
        /// Draws the value piece by piece, recursing on the rest after each match. startLength is
        /// the x offset already used, grown by WordsCount × 7 px per piece. Example: with keyword B
        /// in ABC, A is drawn black at 0, B red at 7, then C black at 14 in the recursive call.
        /// </summary>
        private static void Draw_DgvCell关键字变色(string sValue, int startLength, Rectangle rect, Font font, DataGridViewRowPostPaintEventArgs e)
        {
            if (string.Compare(sValue.Trim(), "") == 0)
            {
                return;
            }
            if (string.Compare(_keyWords.Trim(), "") == 0)
            {
                return;
            }

            // 按拼音首字母查找关键字位置
            int keyIndex = Frame.My_数据转换.ShuRuMa(sValue).ToUpper().IndexOf(_keyWords.ToUpper());
            if (keyIndex > -1)
            {
                string BeforeStr = sValue.Substring(0, keyIndex);
                if (BeforeStr != "")
                {
                    Draw_DgvCellString(Color.Black, startLength, BeforeStr, rect, font, e);
                    //startLength:之前已经画过单元格
                    startLength += WordsCount(BeforeStr) * _wordLength;
                }

                string AfterStr = sValue.Substring(keyIndex, _keyWords.Length);
                if (AfterStr != "")
                {
                    Draw_DgvCellString(Color.Red, startLength, AfterStr, rect, font, e);
                    startLength += WordsCount(AfterStr) * _wordLength;
                }

                int nextStart = keyIndex + _keyWords.Length;
                // When the match ends the value, the recursive call gets an empty string and
                // returns at once.
                if (sValue.Length >= nextStart)
                {
                    Draw_DgvCell关键字变色(sValue.Substring(nextStart), startLength, rect, font, e);
                }
            }
            else
            {
                if (sValue != "")
                {
                    Draw_DgvCellString(Color.Black, startLength, sValue, rect, font, e);
                }
            }
             
        }

        /// <summary>
        /// Shifts the drawing rectangle right by startLength and narrows it by the same amount, so
        /// the text stays inside the cell's right edge.
        /// </summary>
        private static void Draw_DgvCellString(Color color, int startLength, string str_Value, Rectangle rect, Font font, DataGridViewRowPostPaintEventArgs e)
        {
            rect.X += startLength;
            rect.Width -= startLength;
            rect.Height -= _wordLength;
            using (SolidBrush brush = new SolidBrush(color))
                e.Graphics.DrawString(str_Value, font, brush, (RectangleF)rect);
        }

        /// <summary>
        /// Counts display width in single-byte units: a character that GB2312 encodes as two bytes
        /// counts 2, any other counts 1. Example: A中 gives 1 + 2 = 3.
        /// </summary>
        private static int WordsCount(string words)
        {
            int count = 0;
            string word;
            for (int i = 0; i < words.Length; i++)
            {
                word = words.Substring(i, 1);
                byte[] bytes = System.Text.Encoding.GetEncoding("GB2312").GetBytes(word);
                if (bytes.Length == 2)
                {
                    count += 2;
                    continue;
                }
                count++;
            }
            return count;
        }
        #endregion


        #region DataTanble 转置输出
        /// <summary>
        /// 使用旋转对称实现对sourseDataTable的旋转，主要就是列数变成了行数
        /// </summary>
        /// <param name="sourseDataTable">原始表格</param>
        /// <param name="str_纵轴">作为行的列名</param>
        /// <param name="str_横轴">其值作为新列名的列名</param>
        /// <param name="str_表体内容">金额所在的列名</param>
        /// <returns>旋转后的表格，直接用打印函数就行</returns>
        public static DataTable convertColumnRowForDataTable(DataTable sourseDataTable, string str_纵轴, string str_横轴, string str_表体内容)
        {
            // Columns are the distinct non-empty values of the 横轴 column; rows whose 横轴 is empty
            // go to a shared 金额 column. The 纵轴 column is added last.
            DataTable destable = new DataTable();
            string str_列名 = "";
            int i;
            //  添加新列
            for (i = 0; i < sourseDataTable.Rows.Count; i++)
            {
                str_列名 = sourseDataTable.Rows[i][str_横轴].ToString();
                if (destable.Columns.Contains(str_列名))
                {
                    continue;
                }

                if (string.Compare(sourseDataTable.Rows[i][str_横轴].ToString(), "") != 0)
                {
                    destable.Columns.Add(str_列名);
                }
                else if (!destable.Columns.Contains("金额"))
                {
                    destable.Columns.Add("金额");
                }
            }
            destable.Columns.Add(str_纵轴);

            DataRow drow = null;
            string str_年月 = "";
            string str_列 = "";
            decimal dec金额 = 0;
            string str_纵轴名 = "";
            string str_上一纵轴名 = "";

            destable.Rows.Clear();
            // Consecutive source rows with the same 纵轴 fill one result row, so the source must be
            // grouped by 纵轴. Example: (A, X, 1), (A, Y, 2), (B, X, 3) gives row A with X = 1.00
            // and Y = 2.00, then row B with X = 3.00.
            for (i = 0; i < sourseDataTable.Rows.Count; i++)
            {
                str_纵轴名 = sourseDataTable.Rows[i][str_纵轴].ToString();
                // A 纵轴 value of at least six characters is shown as its first four, then 年, then
                // the next two: 202403 becomes 2024年03.
                if (str_纵轴名.Length >= 6)
                {
                    str_年月 = str_纵轴名;
                    str_纵轴名 = str_年月.Substring(0, 4) + "年" + str_年月.Substring(4, 2);
                }

                if (str_纵轴名 != str_上一纵轴名)
                {
                    drow = destable.NewRow();
                }
                str_上一纵轴名 = str_纵轴名;

                if (string.Compare(sourseDataTable.Rows[i][str_横轴].ToString(), "") != 0)
                {
                    str_列 = sourseDataTable.Rows[i][str_横轴].ToString();
                }
                else 
                {
                    str_列 = "金额";
                }

                dec金额 = Frame.DataType.strToDecimal(sourseDataTable.Rows[i][str_表体内容].ToString());   //金额
                // Amounts are stored as text with two decimals; a cell set twice keeps the later
                // value.
                drow[str_列] = dec金额.ToString("0.00");

                // 最后一行或下一行换了纵轴时写入
                if (i >= sourseDataTable.Rows.Count - 1 || sourseDataTable.Rows[i + 1][str_纵轴].ToString() != str_纵轴名)
                {
                    drow[str_纵轴] = str_纵轴名;
                    // Adding a row that already belongs to the table throws; the empty catch
                    // ignores that, and cells set later still show up in the row already added.
                    try
                    {
                        destable.Rows.Add(drow);                    //写入数据控件
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return destable;
        }
        #endregion

    }

}
