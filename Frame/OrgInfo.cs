using System.Windows.Forms;

namespace Frame
{
    /// <summary>Information to the user.</summary>
    public static class OrgInfo
    {
        /// <summary>The picture owner ID that a picture's key is compared with (a setting; empty by default).</summary>
        public static string PicOwinID = "";

        /// <summary>Shows the text in a message box.</summary>
        public static void Show(string text)
        {
            MessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
