using System;
using Frame.Database;
using Xunit;

namespace Common.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void Update_in_transaction_is_undone_by_RollBack_and_kept_by_Commit()
        {
            base_db.dbFunction.ExecuteSQL("replace into SysSetting (设置名, 设置值) values (@p0, @p1)", "测试", "旧");
            const string read = "select 设置值 from SysSetting where 设置名 = @p0";

            base_db.dbFunction.BeginTransaction();
            Assert.Equal(1, base_db.dbFunction.ExecuteSQL("update SysSetting set 设置值 = @p0 where 设置名 = @p1", "新", "测试"));
            base_db.dbFunction.RollBack(new Exception("数据库连接失败！"));
            Assert.Equal("旧", base_db.dbFunction.GetStringValue(read, "测试"));

            base_db.dbFunction.BeginTransaction();
            base_db.dbFunction.ExecuteSQL("update SysSetting set 设置值 = @p0 where 设置名 = @p1", "新", "测试");
            base_db.dbFunction.Commit();
            Assert.Equal("新", base_db.dbFunction.GetStringValue(read, "测试"));
        }
    }
}
