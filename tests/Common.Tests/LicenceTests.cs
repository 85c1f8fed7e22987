/*
 * Checks that testSomething.dai_ma_right refuses registration in the cases shown, and that
 * CommonFunction.Check_软件标识 follows the keyDatas table. The tests set static fields directly. The
 * second and third tests rewrite the settings file or tables and put them back afterwards.
 */
using System;
using System.IO;
using Frame.Database;
using Xunit;

namespace Common.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void Registration_is_refused_without_a_pair_and_a_dongle_and_with_a_wrong_pair()
        {
            testSomething.uuu = testSomething.rrr = "";
            Assert.False(testSomething.dai_ma_right());

            // Well-formed Base64 values of 16 and 24 bytes are still refused.
            testSomething.uuu = Convert.ToBase64String(new byte[16]);
            testSomething.rrr = Convert.ToBase64String(new byte[24]);
            Assert.False(testSomething.dai_ma_right());
        }

        [Fact]
        public void Registration_is_refused_when_the_settings_file_and_SysSetting_name_reg_type()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Common.settings");
            string[] saved = File.ReadAllLines(file);
            try
            {
                File.AppendAllText(file, "reg_type=57238\n");
                base_db.dbFunction.ExecuteSQL("replace into SysSetting (设置名, 设置值) values ('reg_type', '57238')");
                // sServer is cleared first, so the next checks prove LoadAll_LocalSetting set it
                // again from the file.
                Frame.global_Set.sServer = null;
                Assert.True(Frame.global_Set.LoadAll_LocalSetting());
                Assert.True(Frame.global_Set.LoadAll_ServerSetting());
                Assert.Equal("127.0.0.1", Frame.global_Set.sServer);
                testSomething.uuu = testSomething.rrr = "";
                Assert.False(testSomething.dai_ma_right());
            }
            finally
            {
                // Runs even when an assert fails, restoring the original lines and removing the
                // added SysSetting row.
                File.WriteAllLines(file, saved);
                base_db.dbFunction.ExecuteSQL("delete from SysSetting where 设置名 = 'reg_type'");
            }
        }

        [Fact]
        public void Product_identity_holds_only_for_the_makers_row()
        {
            // No row, or a row with another value, fails the check. Only the value set below
            // passes. The table is emptied again at the end.
            base_db.dbFunction.ExecuteSQL("delete from keyDatas");
            Assert.False(CommonFunction.Check_软件标识());

            base_db.dbFunction.ExecuteSQL("insert into keyDatas (KEY_系统标识) values (@p0)", "OTHER");
            Assert.False(CommonFunction.Check_软件标识());

            base_db.dbFunction.ExecuteSQL("update keyDatas set KEY_系统标识 = @p0", "scspdz");
            Assert.True(CommonFunction.Check_软件标识());
            base_db.dbFunction.ExecuteSQL("delete from keyDatas");
        }
    }
}
