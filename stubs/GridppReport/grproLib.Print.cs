// Stands in for more of Grid++Report's report engine (grproLib), as Frm_PrintBase and Utility.FillRecordToReport
// call it: a column's title cell, and filling the detail records one by one (Recordset.Append, then
// Report.FieldByName(name).Value = ..., then Recordset.Post). Any field name is accepted; Generate prints the
// template's columns (or every field when the template names none).
using System.Collections.Generic;

namespace grproLib
{
    public class IGRColumnTitleCell { public string Text { get; set; } = ""; }

    public partial class IGRColumn
    {
        IGRColumnTitleCell _titleCell;
        /// <summary>The column's header; its text is the column name until set.</summary>
        public IGRColumnTitleCell TitleCell => _titleCell ?? (_titleCell = new IGRColumnTitleCell { Text = Name });
    }

    public partial class IGRRecordset
    {
        internal Dictionary<string, object> Current;
        /// <summary>Starts a new record.</summary>
        public void Append() { Current = new Dictionary<string, object>(); }
        /// <summary>Adds the record started by Append to the records.</summary>
        public void Post()
        {
            if (Current != null) Records.Add(Current);
            Current = null;
        }
    }

    public partial class IGRField
    {
        internal IGRRecordset Recordset;
        public string Name { get; internal set; }
        /// <summary>The field's value in the record being appended.</summary>
        public object Value
        {
            get => Recordset.Current != null && Recordset.Current.TryGetValue(Name, out var v) ? v : null;
            set { if (Recordset.Current != null) Recordset.Current[Name] = value; }
        }
    }

    public abstract partial class GridppReport
    {
        /// <summary>The detail field of that name.</summary>
        public IGRField FieldByName(string name) => new IGRField { Name = name, Recordset = DetailGrid.Recordset };
    }
}
