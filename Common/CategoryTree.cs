using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// A category tree (GoodsTree, CustomerTree): a root node (no Tag) with the categories T under it by
    /// 上级ID, each node's Tag its T (fields 分类ID, 上级ID, 名称, 分类编号, 序号). With CheckBoxes the ticked
    /// categories are read back by GetSelectSQL.
    /// </summary>
    public class CategoryTree<T> : TreeView where T : class
    {
        /// <summary>Ticking a category ticks or clears its subcategories with it.</summary>
        public bool AutoChangeState = true;
        /// <summary>Whether the user may add, rename and delete categories in the tree.</summary>
        public bool canEditTree;

        private readonly Func<T[]> _all;

        protected CategoryTree(IContainer container, Func<T[]> all)
        {
            container.Add(this);
            _all = all;
        }

        private static object Field(T t, string name)
        {
            FieldInfo f = typeof(T).GetField(name);
            if (f == null)
            {
                throw new ArgumentException(typeof(T).Name + " has no column " + name, nameof(name));
            }
            return f.GetValue(t);
        }

        /// <summary>Rebuilds the nodes from the category table.</summary>
        public void Refresh_Tree()
        {
            BeginUpdate();
            Nodes.Clear();
            TreeNode root = Nodes.Add("全部分类");
            AddChildren(root, 0, _all().OrderBy(t => (int)Field(t, "序号")).ThenBy(t => (string)Field(t, "分类编号")).ToArray());
            root.Expand();
            EndUpdate();
        }

        private static void AddChildren(TreeNode node, int id, T[] all)
        {
            foreach (T t in all.Where(t => (int)Field(t, "上级ID") == id))
            {
                TreeNode child = node.Nodes.Add((string)Field(t, "名称"));
                child.Tag = t;
                AddChildren(child, (int)Field(t, "分类ID"), all);
            }
        }

        /// <summary>
        /// The values of field (e.g. 分类编号) of the ticked categories, comma-separated ("" when none is
        /// ticked); with 优化 a category whose parent category is ticked is left out, the parent covering it.
        /// </summary>
        public string GetSelectSQL(string field, bool 优化)
        {
            return string.Join(",", Ticked(Nodes).Where(n => !(优化 && n.Parent != null && n.Parent.Tag != null && n.Parent.Checked))
                .Select(n => Field((T)n.Tag, field)));
        }

        private static IEnumerable<TreeNode> Ticked(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                if (n.Checked && n.Tag != null) yield return n;
                foreach (TreeNode c in Ticked(n.Nodes)) yield return c;
            }
        }

        /// <summary>The category names from the top level down to node, joined by PathSeparator.</summary>
        public string getFullPathName(TreeNode node)
        {
            string name = node.Text;
            for (TreeNode n = node.Parent; n != null && n.Tag != null; n = n.Parent)
            {
                name = n.Text + PathSeparator + name;
            }
            return name;
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (AutoChangeState && e.Action != TreeViewAction.Unknown)
            {
                SetSubtree(e.Node);
            }
        }

        private static void SetSubtree(TreeNode node)
        {
            foreach (TreeNode c in node.Nodes)
            {
                c.Checked = node.Checked;
                SetSubtree(c);
            }
        }
    }
}
