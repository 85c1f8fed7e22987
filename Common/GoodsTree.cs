using System.ComponentModel;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    /// <summary>The goods category tree (see CategoryTree).</summary>
    public class GoodsTree : CategoryTree<o_GoodsType>
    {
        /// <summary>A control joined to the tree that lists its entries (refreshed with the tree); none by default.</summary>
        public Control Tree_AddEnter_Goods1;

        public GoodsTree(IContainer container) : base(container, () => biz_GoodsType.GetList("1=1").objs)
        {
        }

        /// <summary>Reloads the categories and selects again the category that was selected.</summary>
        public void ReFresh_Child()
        {
            int 分类ID = SelectedNode?.Tag is o_GoodsType t ? t.分类ID : 0;
            Refresh_Tree();
            SelectedNode = Find(Nodes, 分类ID) ?? (Nodes.Count > 0 ? Nodes[0] : null);
        }

        private static TreeNode Find(TreeNodeCollection nodes, int 分类ID)
        {
            foreach (TreeNode n in nodes)
            {
                if (n.Tag is o_GoodsType t && t.分类ID == 分类ID)
                {
                    return n;
                }
                TreeNode found = Find(n.Nodes, 分类ID);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }
    }
}
