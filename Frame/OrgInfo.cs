using System.Windows.Forms;

namespace Frame
{
    /// <summary>Information to the user.</summary>
    public static class OrgInfo
    {
        /// <summary>Shows the text in a message box.</summary>
        public static void Show(string text)
        {
            MessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
