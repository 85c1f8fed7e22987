/*
 * A category tree whose items are every customer-tree record, fetched through the always-true
 * filter "1=1".
 */
using System.ComponentModel;
using Parameters;

namespace Common
{
    /// <summary>The customer category tree (see CategoryTree).</summary>
    public class CustomerTree : CategoryTree<o_CustomerTree>
    {
        public CustomerTree(IContainer container) : base(container, () => biz_CustomerTree.GetList("1=1").objs)
        {
        }
    }
}
