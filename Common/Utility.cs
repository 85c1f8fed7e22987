using System.Data;

namespace Common
{
    /// <summary>
    /// Report helpers.
    /// </summary>
    public static partial class Utility
    {
        /// <summary>
        /// Fills the report's detail records from a table: one record per row, each report field
        /// taking the value of the table column of the same name; columns the report has no field
        /// for, and DBNull cells, are skipped. Called from the report's FetchRecord event.
        /// </summary>
        public static void FillRecordToReport(grproLib.GridppReport Report, DataTable dt)
        {
            foreach (DataRow row in dt.Rows)
            {
                Report.DetailGrid.Recordset.Append();
                foreach (DataColumn column in dt.Columns)
                {
                    grproLib.IGRField field = Report.FieldByName(column.ColumnName);
                    if (field != null && !row.IsNull(column))
                        field.Value = row[column];
                }
                Report.DetailGrid.Recordset.Post();
            }
        }
    }
}
