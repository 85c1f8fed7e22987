using Frame.Database;

namespace Parameters
{
    /// <summary>Who is logged on.</summary>
    public static class FrmLogon_Flag
    {
        /// <summary>The employee ID of the operator logged on (global_Set.sNowOperatorName); 0 when no employee has that name.</summary>
        public static int 得到经手人ID()
        {
            return Frame.DataType.int_from_obj(base_db.dbFunction.ExecuteScalar("select 员工ID from t_Employee where 姓名=@p0 order by 员工ID limit 1", Frame.global_Set.sNowOperatorName));
        }
    }
}
