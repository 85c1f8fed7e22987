using System.ComponentModel;
using Parameters;

namespace Common
{
    /// <summary>The goods category tree (see CategoryTree).</summary>
    public partial class GoodsTree : CategoryTree<o_GoodsType>
    {
        public GoodsTree(IContainer container) : base(container, () => biz_GoodsType.GetList("1=1").objs)
        {
        }
    }
}
