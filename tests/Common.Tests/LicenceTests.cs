using System;
using Frame.Database;
using Xunit;

namespace Common.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void Registration_is_refused_without_a_pair_and_a_dongle_and_with_a_wrong_pair()
        {
            Frame.global_Set.reg_type = "";
            testSomething.uuu = testSomething.rrr = "";
            Assert.False(testSomething.dai_ma_right());

            testSomething.uuu = Convert.ToBase64String(new byte[16]);
            testSomething.rrr = Convert.ToBase64String(new byte[24]);
            Assert.False(testSomething.dai_ma_right());
        }

        [Fact]
        public void Product_identity_holds_only_for_the_makers_row()
        {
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
