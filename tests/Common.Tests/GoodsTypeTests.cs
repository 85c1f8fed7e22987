using System.Windows.Forms;
using Parameters;
using Xunit;

namespace Common.Tests
{
    public class GoodsTypeTests
    {
        private static TreeNode Find(TreeNodeCollection nodes, int id)
        {
            foreach (TreeNode n in nodes)
            {
                if (n.Tag is o_GoodsType t && t.分类ID == id) return n;
                TreeNode found = Find(n.Nodes, id);
                if (found != null) return found;
            }
            return null;
        }

        [Fact]
        public void SelectGoodsType_returns_the_picked_category_or_the_ticked_numbers()
        {
            o_GoodsType top = new o_GoodsType { 名称 = "饮料", 分类编号 = new db_GoodsType().Get新编号(null) };
            Assert.True(biz_GoodsType.Add(top));
            o_GoodsType child = new o_GoodsType { 上级ID = top.分类ID, 名称 = "果汁", 分类编号 = new db_GoodsType().Get新编号(top) };
            Assert.True(biz_GoodsType.Add(child));

            using (FrmD_SelectGoodsType frm = new FrmD_SelectGoodsType())
            {
                frm.Show();
                frm.tree_Menu.SelectedNode = Find(frm.tree_Menu.Nodes, child.分类ID);
                frm.btn_Ok.PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal(child.分类编号, frm._oGoodsType.分类编号);
                Assert.Equal("饮料\\果汁", frm._GoodsTypeName);
            }

            // The child comes ticked from _GoodTypeNums; once its parent is ticked too, the parent's number covers it.
            using (FrmD_SelectGoodsType frm = new FrmD_SelectGoodsType { _CheckBoxes = true, _GoodTypeNums = child.分类编号 })
            {
                frm.Show();
                Assert.True(Find(frm.tree_Menu.Nodes, child.分类ID).Checked);
                Find(frm.tree_Menu.Nodes, top.分类ID).Checked = true;
                frm.btn_Ok.PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal(top.分类编号, frm._GoodTypeNums);
            }
        }
    }
}
