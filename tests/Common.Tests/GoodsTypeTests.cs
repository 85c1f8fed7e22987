/*
 * Exercises goods categories against the database. Categories are added through biz_GoodsType,
 * with numbers from db_GoodsType.Get新编号. FrmD_SelectGoodsType, a GoodsTree and CommonFunction's
 * TypeTree_AddType, TypeTree_EditType and TypeTree_DeleteType are then driven as a user would.
 * Each outcome is checked twice: on the tree nodes, and by querying the rows back. Find links the
 * two views by locating a category's node through the o_GoodsType kept in each node's Tag.
 */
using System.Windows.Forms;
using Parameters;
using Xunit;
using static Common.Tests.TestData;

namespace Common.Tests
{
    public class GoodsTypeTests
    {
        /// <summary>
        /// Searches depth-first in pre-order: a node's own Tag is tested before its children, and
        /// nodes whose Tag is not an o_GoodsType are still descended into. The first match is
        /// returned, or null when no node anywhere carries the id.
        /// </summary>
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
            // The child's number comes from Get新编号(top), so it starts with the parent's number.
            // The ticked case below relies on that.
            o_GoodsType top = new o_GoodsType { 名称 = "饮料", 分类编号 = new db_GoodsType().Get新编号(null) };
            // The lines after this rely on Add having filled in top.分类ID, since the child's 上级ID
            // and Find both use it.
            Assert.True(biz_GoodsType.Add(top));
            o_GoodsType child = new o_GoodsType { 上级ID = top.分类ID, 名称 = "果汁", 分类编号 = new db_GoodsType().Get新编号(top) };
            Assert.True(biz_GoodsType.Add(child));

            using (FrmD_SelectGoodsType frm = new FrmD_SelectGoodsType())
            {
                // The form is shown, not run modally, so it can still be driven after OK.
                // Button.PerformClick does nothing on a button that cannot be selected, which
                // includes one whose form is not shown.
                frm.Show();
                frm.tree_Menu.SelectedNode = Find(frm.tree_Menu.Nodes, child.分类ID);
                frm.btn_Ok.PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal(child.分类编号, frm._oGoodsType.分类编号);
                // The C# literal is the two names, top first, joined by one backslash.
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
                // Exactly the parent's number comes back. The covered child adds nothing to the
                // string.
                Assert.Equal(top.分类编号, frm._GoodTypeNums);
            }
        }

        /// <summary>
        /// TypeTree_AddType gets a bare TreeView whose selected node is a plain text node with no
        /// Tag. Reusing an existing name shows the message checked here and makes AddType return
        /// false.
        /// </summary>
        [Fact]
        public void TypeTree_refuses_a_new_category_with_a_name_already_used()
        {
            o_GoodsType used = new o_GoodsType { 名称 = Unique("类"), 分类编号 = new db_GoodsType().Get新编号(null) };
            Assert.True(biz_GoodsType.Add(used));
            TreeView tree = new TreeView();
            tree.SelectedNode = tree.Nodes.Add("全部分类");
            Assert.Equal(new[] { "编号重复!" }, Ui.Run(() => Assert.False(CommonFunction.TypeTree_AddType(tree)), f =>
            {
                Ui.Get<DevComponents.DotNetBar.Controls.TextBoxX>(f, "txt_名称").Text = used.名称;
                ((Frame.FrmBaseDialog)f).btn_Ok.PerformClick();
                // A refused OK leaves the dialog open, so the callback cancels it to let
                // TypeTree_AddType return.
                f.DialogResult = DialogResult.Cancel;
            }));
            // Only the one row carries that name, so the refused add wrote nothing.
            Assert.Single(biz_GoodsType.Query_osByCond("名称='" + used.名称 + "'").objs);
        }

        [Fact]
        public void TypeTree_adds_renames_and_deletes_categories_as_the_database_holds_them()
        {
            string name = Unique("类");
            // A refused name leaves the dialog open, and it is then cancelled.
            System.Func<string, System.Action<Form>> type = text => f =>
            {
                // type(text) builds a dialog callback that types text into txt_名称 and presses OK.
                Ui.Get<DevComponents.DotNetBar.Controls.TextBoxX>(f, "txt_名称").Text = text;
                ((Frame.FrmBaseDialog)f).btn_Ok.PerformClick();
                if (f.DialogResult != DialogResult.OK) f.DialogResult = DialogResult.Cancel;
            };
            using (Form host = new Form())
            {
                GoodsTree tree = new GoodsTree(new System.ComponentModel.Container());
                host.Controls.Add(tree);
                host.Show();
                // Refresh_Tree fills the tree from the database. Nodes[0] is the root that
                // top-level categories go under, with 上级ID 0.
                tree.Refresh_Tree();

                tree.SelectedNode = tree.Nodes[0];
                Assert.Empty(Ui.Run(() => Assert.True(CommonFunction.TypeTree_AddType(tree)), type(name)));
                // AddType returns only a bool, so the new row is looked up by name and its node
                // found by 分类ID.
                TreeNode topNode = Find(tree.Nodes, biz_GoodsType.Query_oByCond("名称='" + name + "'").分类ID);
                o_GoodsType top = (o_GoodsType)topNode.Tag;
                Assert.Same(tree.Nodes[0], topNode.Parent);
                Assert.Equal(0, top.上级ID);

                tree.SelectedNode = topNode;
                Assert.Empty(Ui.Run(() => Assert.True(CommonFunction.TypeTree_AddType(tree)), type(name + "子")));
                o_GoodsType child = (o_GoodsType)topNode.Nodes[0].Tag;
                Assert.Equal(top.分类ID, biz_GoodsType.Query_oByID(child.分类ID.ToString()).上级ID);
                // A child number is the parent's number plus exactly two digits. For a parent
                // numbered T, the first child gets T01.
                Assert.Matches("^" + top.分类编号 + "[0-9]{2}$", child.分类编号);

                tree.SelectedNode = topNode.Nodes[0];
                // A name of only a space is refused with this message, and EditType returns false.
                Assert.Equal(new[] { "请输入名称!" }, Ui.Run(() => Assert.False(CommonFunction.TypeTree_EditType(tree)), type(" ")));
                Assert.Empty(Ui.Run(() => Assert.True(CommonFunction.TypeTree_EditType(tree)), type(name + "改")));
                Assert.Equal(name + "改", topNode.Nodes[0].Text);
                Assert.Equal(name + "改", biz_GoodsType.Query_oByID(child.分类ID.ToString()).名称);

                tree.SelectedNode = topNode;
                // A category that still has children is refused with this message. The row is
                // kept.
                Assert.Equal(new[] { "请先删除下级分类，再删除本分类！" }, Ui.Run(() => Assert.False(CommonFunction.TypeTree_DeleteType(tree))));
                Assert.NotNull(biz_GoodsType.Query_oByID(top.分类ID.ToString()));

                tree.SelectedNode = topNode.Nodes[0];
                // A leaf asks for confirmation, and the dialog is answered so that the delete
                // proceeds. The node leaves the tree and the row leaves the table.
                Assert.Equal(new[] { "确定要删除该分类吗？" }, Ui.Run(() => Assert.True(CommonFunction.TypeTree_DeleteType(tree))));
                Assert.Empty(topNode.Nodes);
                Assert.Null(biz_GoodsType.Query_oByID(child.分类ID.ToString()));
            }
        }
    }
}
