namespace Common
{
    using Frame;

    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        public delegate void BoiledEventHandler();

        /// <summary>
        /// Values are explicit and start at 1, so default zero matches none.
        /// </summary>
        public enum en_操作类型
        {
            采购入库 = 1,
            采购退货 = 2,
            报损 = 3,
            报溢 = 4,
            销售出库 = 5,
            销售退货 = 6,
            调库 = 7,
            采购订单 = 8,
            销售订单 = 9,
            加工模板 = 10
        }
    }
}
