/*
 * Adds a nested parameterless, void delegate type to the dialog.
 */
namespace Common
{
    using Frame;

    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        /// <summary>
        /// Matches any method that takes no arguments and returns nothing.
        /// </summary>
        public delegate void BoiledEventHandler();
    }
}
