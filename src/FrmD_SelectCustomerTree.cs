/*
 * Shows a customer category tree in a dialog, pre-checks the nodes whose 分类编号 appears in the
 * comma-separated _CustomerTreeNums, and hands back the choice on OK. Load copies _CheckBoxes and
 * _CanEditTree to the tree before Refresh_Tree, then walks down from the first root node to set
 * check states. In checkbox mode OK stores the tree's GetSelectSQL result in _CustomerTreeNums.
 * Otherwise it stores the selected node's Tag and full path name. When _is注册事件 is set, OK raises
 * Boiled and leaves the dialog open instead of closing with DialogResult.OK.
 */
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
  public partial class FrmD_SelectCustomerTree : FrmBaseDialog
  {
    #region 变量定义区
    public delegate void BoiledEventHandler(object sender);
    public event BoiledEventHandler Boiled;
    #endregion

    #region 构造函数
    /// <summary>
    /// 构造函数
    /// </summary>
    public FrmD_SelectCustomerTree()
    {
      InitializeComponent();
    }
    #endregion

    #region 事件处理
    /// <summary>
    /// 窗体加载
    /// </summary>
    private void FrmD_选择顾客分类_Load(object sender, EventArgs e)
    {
      // The flags are applied before Refresh_Tree, and check states are set only after it, on the
      // refreshed nodes.
      tree_Menu.CheckBoxes = _CheckBoxes;
      tree_Menu.canEditTree = _CanEditTree;
      tree_Menu.Refresh_Tree();
      SetNodeState(tree_Menu.Nodes[0], _CustomerTreeNums);
    }
    #endregion

    #region 公共函数
    //判断是否为选中状态的节点
    private bool IsCheckedNode(TreeNode tn, string CustomerTreeNums)
    {
      // Matching is exact per comma-separated item: with "3,12", a node coded "1" stays unchecked
      // while "12" is checked. A node without a Tag is never checked.
      string[] codes = CustomerTreeNums.Split(',');
      o_CustomerTree oTree = null;
      string code = "";
      bool RefBool = false;
      if (tn.Tag != null)
      {
        oTree = (o_CustomerTree)tn.Tag;
        for (int i = 0; i < codes.Length; i++)
        {
          code = codes[i];
          if (code == oTree.分类编号)
          {
            RefBool = true;
            break;
          }
        }
      }
      return RefBool;
    }
    #endregion

    /// <summary>
    /// Recurses depth-first and sets every node's Checked state from the same code list, so earlier
    /// checks are overwritten.
    /// </summary>
    private void SetNodeState(TreeNode tn, string CustomerTrees)
    {
      if (tn != null)
      {
        tn.Checked = IsCheckedNode(tn, CustomerTrees);
      }
      else
      {
        return;
      }

      foreach (TreeNode tmpNode in tn.Nodes)
      {
        SetNodeState(tmpNode, CustomerTrees);
      }
    }

    #region IDialogForm 成员方法
    /// <summary>
    /// 确定按扭按扭处理
    /// </summary>
    private void btn_Ok_Click(object sender, EventArgs e)
    {
      if (tree_Menu.CheckBoxes)
      {
        _CustomerTreeNums = (string)tree_Menu.GetSelectSQL(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(514), _is优化返回值);
        // An empty result shows the message and keeps the dialog open.
        if (_CustomerTreeNums == "")
        {
          MessageBox.Show(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(69732));
          return;
        }
      }
      else
      {
        // Single-select mode needs a selected node that carries a Tag.
        if (tree_Menu.SelectedNode == null || tree_Menu.SelectedNode.Tag == null)
        {
          MessageBox.Show(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(69756));
          return;
        }
        _oCustomerTree = (o_CustomerTree)tree_Menu.SelectedNode.Tag;
        _CustomerTreeName = tree_Menu.getFullPathName(tree_Menu.SelectedNode);
      }
      // In event mode the dialog passes itself as sender and stays open.
      if (_is注册事件)
      {
        if (Boiled != null)
          Boiled(this);
      }
      else
      {
        DialogResult = DialogResult.OK;
        Close();
      }
    }

    /// <summary>
    /// 双击处理
    /// </summary>
    private void tree_Menu_NodeMouseDoubleClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
    {
      // Double-click confirms only in single-select mode, and goes through the same checks as OK.
      if (!_CheckBoxes)
      {
        btn_Ok.PerformClick();
      }
    }

    /// <summary>
    /// 取消按扭处理
    /// </summary>
    private void btn_Cancel_Click(object sender, EventArgs e)
    {
      // In event mode Cancel closes without setting DialogResult.
      if (_is注册事件)
      {
        Close();
      }
      else
      {
        DialogResult = DialogResult.Cancel;
        Close();
      }
    }
    #endregion

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
          components.Dispose();
      }
      base.Dispose(disposing);
    }
    #region Windows 窗体设计器生成的代码

    /// <summary>
    /// 设计器支持所需的方法 - 不要使用代码编辑器修改
    /// 此方法的内容。
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.tree_Menu = new CustomerTree(this.components);
      this.panel_Bottom.SuspendLayout();
      this.panel_BottomBtn.SuspendLayout();
      this.panel_Close.SuspendLayout();
      this.panel_Top.SuspendLayout();
      this.panel_Main.SuspendLayout();
      this.SuspendLayout();
      this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
      this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
      this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
      this.panel_Bottom.Location = new System.Drawing.Point(0, 388);
      this.panel_Bottom.Size = new System.Drawing.Size(371, 44);
      this.panel_BottomBtn.Location = new System.Drawing.Point(130, 0);
      this.lb_Caption.Size = new System.Drawing.Size(371, 40);
      this.lb_Caption.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(69774);
      this.panel_Close.Location = new System.Drawing.Point(274, 0);
      this.panel_Top.Size = new System.Drawing.Size(371, 40);
      this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
      this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
      this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.panel_Top.Style.GradientAngle = 90;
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
      this.tree_Menu.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.tree_Menu.AutoChangeState = false;
      this.tree_Menu.HideSelection = false;
      this.tree_Menu.ItemHeight = 20;
      this.tree_Menu.Location = new System.Drawing.Point(9, 6);
      this.tree_Menu.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(60576);
      this.tree_Menu.Size = new System.Drawing.Size(353, 376);
      this.tree_Menu.TabIndex = 6;
      this.tree_Menu.NodeMouseDoubleClick += this.tree_Menu_NodeMouseDoubleClick;
      this.AcceptButton = null;
      this.ClientSize = new System.Drawing.Size(371, 472);
      this.FormBorderStyle = FormBorderStyle.Sizable;
      this.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(69790);
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "";
      this.Load += FrmD_选择顾客分类_Load;
      this.panel_Bottom.ResumeLayout(false);
      this.panel_BottomBtn.ResumeLayout(false);
      this.panel_Close.ResumeLayout(false);
      this.panel_Top.ResumeLayout(false);
      this.panel_Main.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion
  }
}
