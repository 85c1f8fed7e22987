using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>A notice to the user.</summary>
    public static class MessageForm
    {
        public static void Show(string text)
        {
            MessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    /// <summary>An error message to the user.</summary>
    public static class Msg
    {
        public static void ShowError(string text)
        {
            MessageBox.Show(text, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>A message that stops the user's action.</summary>
    public static class BralaroMessageBox
    {
        public static void ShowStop(string text)
        {
            MessageBox.Show(text, "停止", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }
    }

    public static class ImageUtility
    {
        /// <summary>The image scaled down (aspect kept) so that neither side is longer than maxSize; a smaller image as it is.</summary>
        public static Image GetReducedImage(Image image, int maxSize)
        {
            int longer = System.Math.Max(image.Width, image.Height);
            if (longer <= maxSize)
            {
                return image;
            }
            return new Bitmap(image, image.Width * maxSize / longer, image.Height * maxSize / longer);
        }
    }

    /// <summary>The search code (pinyin initials) of a name.</summary>
    public static class m_Cearch
    {
        public static string getCode(string text)
        {
            return Frame.Pinyin.GetFirstSpell(text);
        }
    }

    /// <summary>Conversions of the goods dialog's values.</summary>
    public static class ConvertExtensions
    {
        /// <summary>The text as a number, 0 when it is none.</summary>
        public static decimal TD(this string text)
        {
            return decimal.TryParse(text, out decimal d) ? d : 0;
        }

        /// <summary>The value as an integer, 0 when it is null or none.</summary>
        public static int TI(this object value)
        {
            return value != null && int.TryParse(value.ToString(), out int i) ? i : 0;
        }
    }
}
