/*
 * A dialog for picking goods categories from a GoodsTree, either one selected node or several
 * checked nodes. Callers set the public option fields before showing it, because Load reads them
 * to configure and refresh the tree. Load also re-checks the nodes whose codes are listed in
 * _GoodTypeNums. OK validates the choice and stores it in public fields. It then either raises
 * Boiled and keeps the dialog open, or closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public class FrmD_SelectGoodsType : FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tree_Menu = new GoodsTree(this.components);
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            //
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            //
            this.panel_Bottom.Location = new System.Drawing.Point(0, 388);
            this.panel_Bottom.Size = new System.Drawing.Size(371, 44);
            this.panel_BottomBtn.Location = new System.Drawing.Point(130, 0);
            this.lb_Caption.Size = new System.Drawing.Size(371, 40);
            this.lb_Caption.Text = "请选择商品分类";
            this.panel_Close.Location = new System.Drawing.Point(274, 0);
            //
            this.panel_Top.Size = new System.Drawing.Size(371, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            //
            this.panel_Main.Controls.Add(this.tree_Menu);
            this.panel_Main.Size = new System.Drawing.Size(371, 432);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.tree_Menu, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            //
            this.tree_Menu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tree_Menu.AutoChangeState = false;
            this.tree_Menu.HideSelection = false;
            this.tree_Menu.ItemHeight = 20;
            this.tree_Menu.Location = new System.Drawing.Point(12, 0);
            this.tree_Menu.Name = "tree_Menu";
            this.tree_Menu.Size = new System.Drawing.Size(347, 376);
            this.tree_Menu.TabIndex = 6;
            this.tree_Menu.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tree_Menu_NodeMouseDoubleClick);
            this.tree_Menu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tree_Menu_KeyDown);
            //窗体
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(371, 472);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.Name = "FrmD_SelectGoodsType";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            this.Shown += new System.EventHandler(this.FrmD_SelectGoodsType_Shown);
            this.Load += new System.EventHandler(this.FrmD_选择商品分类_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public FrmD_SelectGoodsType()
        {
            InitializeComponent();
            // Defaults to true, so GetSelectSQL gets true unless a caller changes it before
            // clicking OK.
            _is优化返回值 = true;
        }

        public GoodsTree tree_Menu;
        public bool _CheckBoxes = false;
        public bool _CanEditTree = false;

        public bool _is注册事件;
        public bool _is优化返回值;

        public Parameters.o_GoodsType _oGoodsType;
        public string _GoodsTypeName = "";
        public string _GoodTypeNums = "";

        //委托商品分类选择
        public delegate void BoiledEventHandler(object sender);
        public event BoiledEventHandler Boiled;
        private void FrmD_选择商品分类_Load(object sender, EventArgs e)
        {
            tree_Menu.CheckBoxes = _CheckBoxes;
            tree_Menu.canEditTree = _CanEditTree;
            tree_Menu.Refresh_Tree();
            // Only the first root and its descendants get their checked state restored. For
            // example, "01,0203" checks the nodes whose 分类编号 is 01 or 0203.
            SetNodeState(tree_Menu.Nodes[0], _GoodTypeNums);
        }

        private void FrmD_SelectGoodsType_Shown(object sender, EventArgs e)
        {
            tree_Menu.Focus();
        }

        /// <summary>
        /// 判断是否已选择当前节点（商品分类）
        /// </summary>
        /// <param name="tn"></param>
        /// <param name="GoodTypeNums"></param>
        /// <returns></returns>
        private bool IsCheckedNode(TreeNode tn, string GoodTypeNums)
        {
            // Each piece is compared exactly, without trimming, so "01, 02" yields " 02", which
            // matches no code. Nodes with a null Tag are never checked.
            string[] GoodTypeNumsArr = GoodTypeNums.Split(',');
            for (int i = 0; i < GoodTypeNumsArr.Length; i++)
            {
                string nums = GoodTypeNumsArr[i];

                if (tn.Tag != null)
                {
                    o_GoodsType t = (o_GoodsType)tn.Tag;
                    if (nums == t.分类编号)
                    {
                        return true;
                    }
                    continue;
                }

            }
            return false;
        }
        /// <summary>
        /// 设置节点的选择状态
        /// </summary>
        /// <param name="tn"></param>
        /// <param name="GoodTypeNums"></param>
        private void SetNodeState(TreeNode tn, string GoodTypeNums)
        {
            if (tn == null) return;
            tn.Checked = IsCheckedNode(tn, GoodTypeNums);//设置节点的状态
            foreach (TreeNode item in tn.Nodes)
            {
                //递归子节点
                SetNodeState(item, GoodTypeNums);
            }
        }

        //选择
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Checkbox mode collects the checked codes. Single mode instead requires a selected
            // node with a Tag, and stores that node and its full path name.
            if (tree_Menu.CheckBoxes)
            {
                _GoodTypeNums = tree_Menu.GetSelectSQL("分类编号",_is优化返回值);
                if (_GoodTypeNums == "")
                {
                    MessageBox.Show("请选商品分类！");
                    return;
                }
            }
            else
            {
                if (tree_Menu.SelectedNode == null || tree_Menu.SelectedNode.Tag == null)
                {
                    MessageBox.Show("请选择商品分类！");
                    return;
                }
                _oGoodsType = (o_GoodsType)tree_Menu.SelectedNode.Tag;
                _GoodsTypeName = tree_Menu.getFullPathName(tree_Menu.SelectedNode);
            }

            // In event mode, subscribers read the public result fields from the sender. The dialog
            // stays open and no DialogResult is set.
            if (_is注册事件)
            {
                if (Boiled != null)
                {
                    Boiled(this);
                }
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();

        }

        private void tree_Menu_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // This tests the _CheckBoxes field rather than the tree's CheckBoxes, so a
            // double-click confirms only in single-select mode.
            if (!_CheckBoxes)
            {
                btn_Ok.PerformClick();
            }
        }

        /// <summary>   
        /// 取消   
        /// </summary>   
        /// <param name="sender"></param>   
        /// <param name="e"></param>   
        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {

            // In event mode, Cancel just closes the dialog and leaves DialogResult as it is.
            if (!_is注册事件) 
            {
                this.DialogResult = DialogResult.Cancel;
            }
            this.Close();

        }

        private void tree_Menu_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter confirms in both modes, going through the same validation as OK.
            if (e.KeyCode == Keys.Enter)
            {
                btn_Ok.PerformClick();
            }
        }
    }
}
