using System;

namespace Frame
{
    /// <summary>Common number helpers.</summary>
    public static partial class CommFun
    {
        /// <summary>
        /// Rounds the value to the given decimal places (-1: to tens) by the carry rule 进位规则:
        /// "只入不舍" always carries up, "只舍不入" always drops; any other rule (e.g. "四舍五入", "") rounds half up.
        /// </summary>
        public static decimal To_四舍五入(decimal value, int places, string 进位规则)
        {
            decimal unit = 1m;
            for (int i = 0; i < Math.Abs(places); i++)
            {
                unit *= 10m;
            }
            decimal scaled = places >= 0 ? value * unit : value / unit;
            switch (进位规则)
            {
                case "只入不舍":
                    scaled = Math.Ceiling(scaled);
                    break;
                case "只舍不入":
                    scaled = Math.Floor(scaled);
                    break;
                default:
                    scaled = Math.Round(scaled, MidpointRounding.AwayFromZero);
                    break;
            }
            return places >= 0 ? scaled / unit : scaled * unit;
        }
    }
}
