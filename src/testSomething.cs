/*
 * Decides whether the program counts as validated, and supplies a current time that cannot fall
 * below a recorded date. dai_ma_right accepts a matching reg_type at once; otherwise it decrypts
 * the shared uuu and rrr strings and checks that a seeded random number matches. If that check
 * fails or throws, it falls back to gou_cuo_wu3, which polls the DogFunction checks up to three
 * times. uuu and rrr start empty and are read only by dai_ma_right.
 */
using Frame;
using System;
using System.IO;
using System.Threading;

namespace Common
{
    public static class testSomething
    {
        public static string uuu;

        public static string rrr;

        public static bool _testHenHao;

        public static bool _tested;

        public static bool dai_ma_right()
        {
            if (global_Set.reg_type == GetText(57238))
            {
                return true;
            }
            bool result;
            try
            {
                SymmetryCrypt symmetryCrypt = new SymmetryCrypt(GetText(57260));
                string sDogInfo = (string)symmetryCrypt.DecryptString(uuu);
                string text = (string)symmetryCrypt.DecryptString(rrr);
                string[] array2 = sDogInfo.Split(new char[]
                {
                    '-'
                });
                string[] array = text.Split(new char[]
                {
                    '-'
                });
                // The third dash-separated field of uuu's plaintext is XORed with a constant and
                // offset by safeSetting.xor_add to seed Random. Fewer than three fields, or a
                // non-numeric field, throws and goes to the catch.
                int num = Convert.ToInt32(array2[2]) ^ 667981;
                num += safeSetting.xor_add;
                Random random = new Random(num);
                // Random.Next excludes its upper bound, so rrr's third field must be the first
                // draw, between 10000 and 99998.
                bool flag = array[2] == random.Next(10000, 99999).ToString();
                if (flag)
                {
                    result = true;
                }
                else
                {
                    // Even when the comparison fails, the method still succeeds if gou_cuo_wu3
                    // reports no error.
                    result = !gou_cuo_wu3();
                }
            }
            catch
            {
                result = !gou_cuo_wu3();
            }
            return result;
        }

        /// <summary>
        /// Returns true only when all three gou_cuo_wu calls fail, with 300 ms between them. The
        /// first success stops the retries and returns false.
        /// </summary>
        private static bool gou_cuo_wu3()
        {
            bool flag = gou_cuo_wu();
            if (flag)
            {
                Thread.Sleep(300);
                flag = gou_cuo_wu();
                if (flag)
                {
                    Thread.Sleep(300);
                    flag = gou_cuo_wu();
                }
            }
            return flag;
        }

        /// <summary>
        /// True means failure: no device found, open refused, PIN rejected, mismatched hashes or
        /// any exception. It returns false only when Hard_MD5 and Soft_MD5 agree.
        /// </summary>
        private static bool gou_cuo_wu()
        {
            bool result;
            try
            {
                if (DogFunction.FindDog() < 1)
                {
                    result = true;
                }
                else if (!DogFunction.OpenDog())
                {
                    result = true;
                }
                else if (!DogFunction.Check_UserPin())
                {
                    DogFunction.CloseDog();
                    result = true;
                }
                else
                {
                    string text = (string)DogFunction.Hard_MD5(1, GetText(57272));
                    string text2 = (string)DogFunction.Soft_MD5(GetText(57272), GetText(57290));
                    DogFunction.CloseDog();
                    result = text != text2;
                }
            }
            catch
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Returns the later of the stored date and DateTime.Now.
        /// </summary>
        public static DateTime getNow_RRQQ()
        {
            DateTime xxtt_RRQQ = testSomething.getXXTT_RRQQ();
            if (xxtt_RRQQ > DateTime.Now)
            {
                return xxtt_RRQQ;
            }
            return DateTime.Now;
        }

        private static DateTime getXXTT_RRQQ()
        {
            string text = Environment.GetFolderPath(Environment.SpecialFolder.System);
            // A path shorter than three characters is replaced by the next source in turn.
            if (text.Length < 3)
            {
                text = Environment.SystemDirectory;
            }
            if (text.Length < 3)
            {
                text = GetText(57316);
            }
            if (Directory.Exists(text))
            {
                DirectoryInfo directoryInfo = new DirectoryInfo(text);
                return directoryInfo.CreationTime;
            }
            // When the folder is missing, the loaded integer counts seconds from a fixed base
            // date. A result before the year 2000 falls back to the clock.
            int num = CommonX.LoadRegInt(GetText(57340));
            DateTime dateTime = DateTime.Parse(GetText(57366));
            DateTime dateTime2 = dateTime.AddSeconds((double)num);
            if (dateTime2.Year >= 2000)
            {
                return dateTime2;
            }
            return DateTime.Now;
        }

        static testSomething()
        {
            testSomething.uuu = "";
            testSomething.rrr = "";
            testSomething._testHenHao = true;
            testSomething._tested = false;
        }

        /// <summary>
        /// Every literal string used here comes from this lookup by numeric id.
        /// </summary>
        private static string GetText(int id)
        {
            return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
