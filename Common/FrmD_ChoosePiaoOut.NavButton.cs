namespace Common
{
    public partial class FrmD_ChoosePiaoOut
    {
        /// <summary>The caption strip's navigation button that the designer sizes; this dialog does not show it.</summary>
        private DevComponents.DotNetBar.ButtonX btn_导航 = new DevComponents.DotNetBar.ButtonX { Visible = false };
    }
}
