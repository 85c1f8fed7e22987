using System.Collections.Generic;
using System.Data;

namespace Common
{
    /// <summary>
    /// Report helpers.
    /// </summary>
    public static partial class Utility
    {
        /// <summary>
        /// Fills the report's detail recordset from a table: one record per row, each report field
        /// taking the value of the table column of the same name (case ignored); fields with no such
        /// column, and DBNull cells, are left empty. Called from the report's FetchRecord event.
        /// </summary>
        public static void FillRecordToReport(grproLib.GridppReport Report, DataTable dt)
        {
            grproLib.IGRRecordset recordset = Report.DetailGrid.Recordset;
            List<KeyValuePair<grproLib.IGRField, int>> matches = new List<KeyValuePair<grproLib.IGRField, int>>();
            foreach (grproLib.IGRField field in recordset.Fields)
            {
                int index = dt.Columns.IndexOf(field.Name);
                if (index >= 0)
                    matches.Add(new KeyValuePair<grproLib.IGRField, int>(field, index));
            }

            foreach (DataRow row in dt.Rows)
            {
                recordset.Append();
                foreach (KeyValuePair<grproLib.IGRField, int> match in matches)
                {
                    if (!row.IsNull(match.Value))
                        match.Key.Value = row[match.Value];
                }
                recordset.Post();
            }
        }
    }
}
