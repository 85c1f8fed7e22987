/*
 * Gives the forms named images through static properties and through
 * ResourceManager.GetObject(name). Both paths go through BlankImages. For a name in Names,
 * BlankImages makes a new blank 48 by 48 bitmap; for any other name it returns null. No image is
 * cached, so every property read makes a new bitmap.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Common.Properties
{
    /// <summary>
    /// The images the forms show (warehouse pictures, bank logos, the action pictures). The art is not here:
    /// every image is a blank placeholder of the same name, also through ResourceManager.GetObject(name).
    /// </summary>
    public static class Resources
    {
        /// <summary>
        /// These are the only names that give an image. "入库实心" has no property and is reached only
        /// through ResourceManager.GetObject.
        /// </summary>
        private static readonly HashSet<string> Names = new HashSet<string>
        {
            "仓库图片1", "仓库图片2", "仓库图片3", "仓库图片4", "仓库图片5", "仓库图片6",
            "工行", "建行", "农行", "中行", "其它",
            "银行_光大", "银行_广发", "银行_华夏", "银行_交通", "银行_民生", "银行_浦发", "银行_深发", "银行_信合",
            "银行_兴业", "银行_邮政", "银行_招商", "银行_中信", "银行_平安", "银行_支付宝", "银行_支票",
            "库存增加", "入库实心"
        };

        private class BlankImages : ResourceManager
        {
            public override object GetObject(string name)
            {
                // Each call makes a new Bitmap, so callers own the result and may dispose of it.
                return Names.Contains(name) ? new Bitmap(48, 48) : null;
            }

            public override object GetObject(string name, CultureInfo culture)
            {
                // The culture is ignored, so every culture gets the same image.
                return GetObject(name);
            }
        }

        /// <summary>
        /// A single instance is created when the class is first used.
        /// </summary>
        public static ResourceManager ResourceManager { get; } = new BlankImages();

        private static Bitmap Image(string name)
        {
            // For a name not in Names the cast gives null rather than throwing.
            return (Bitmap)ResourceManager.GetObject(name);
        }

        public static Bitmap 仓库图片1 => Image("仓库图片1");
        public static Bitmap 仓库图片2 => Image("仓库图片2");
        public static Bitmap 仓库图片3 => Image("仓库图片3");
        public static Bitmap 仓库图片4 => Image("仓库图片4");
        public static Bitmap 仓库图片5 => Image("仓库图片5");
        public static Bitmap 仓库图片6 => Image("仓库图片6");
        public static Bitmap 工行 => Image("工行");
        public static Bitmap 建行 => Image("建行");
        public static Bitmap 农行 => Image("农行");
        public static Bitmap 中行 => Image("中行");
        public static Bitmap 其它 => Image("其它");
        public static Bitmap 银行_光大 => Image("银行_光大");
        public static Bitmap 银行_广发 => Image("银行_广发");
        public static Bitmap 银行_华夏 => Image("银行_华夏");
        public static Bitmap 银行_交通 => Image("银行_交通");
        public static Bitmap 银行_民生 => Image("银行_民生");
        public static Bitmap 银行_浦发 => Image("银行_浦发");
        public static Bitmap 银行_深发 => Image("银行_深发");
        public static Bitmap 银行_信合 => Image("银行_信合");
        public static Bitmap 银行_兴业 => Image("银行_兴业");
        public static Bitmap 银行_邮政 => Image("银行_邮政");
        public static Bitmap 银行_招商 => Image("银行_招商");
        public static Bitmap 银行_中信 => Image("银行_中信");
        public static Bitmap 银行_平安 => Image("银行_平安");
        public static Bitmap 银行_支付宝 => Image("银行_支付宝");
        public static Bitmap 银行_支票 => Image("银行_支票");
        public static Bitmap 库存增加 => Image("库存增加");
    }
}
