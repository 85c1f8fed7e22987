// Stands in for Grid++Report's report engine (COM library grproLib), which can't be had. No rendering engine:
// the report holds the template it loads, the parameters and records it is given, and writes what it would
// print as text (Print appends it to PrintedText and LastPrinted). The caller fills the detail records one by one
// (Recordset.Append, then Report.FieldByName(name).Value = ..., then Recordset.Post); any field name is accepted.
// Generate prints the template's columns (or every field when the template names none).
//
// Template file (plain UTF-8 text, one item a line, "#" starts a comment):
//   StaticBox <name>=<text>      a text box of the report
//   SubReport <name>             a sub-report box
//   Column <name>                a column of the detail grid, showing the record field of that name
//   Parameter <name>=<default>   a report parameter
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace grproLib
{
    public interface IGridppReport { }

    public class IGRStaticBox { public string Text { get; set; } = ""; }
    public class IGRSubReport { public GridppReport Report { get; set; } }

    public class IGRControl
    {
        public string Name { get; internal set; }
        public bool Visible { get; set; } = true;
        public IGRStaticBox AsStaticBox { get; internal set; }
        public IGRSubReport AsSubReport { get; internal set; }
    }

    public class IGRColumnTitleCell { public string Text { get; set; } = ""; }

    public class IGRColumn
    {
        IGRColumnTitleCell _titleCell;
        public string Name { get; internal set; }
        public bool Visible { get; set; } = true;
        /// <summary>The column's header; its text is the column name until set.</summary>
        public IGRColumnTitleCell TitleCell => _titleCell ?? (_titleCell = new IGRColumnTitleCell { Text = Name });
    }

    public class IGRParameter
    {
        public string Name { get; internal set; }
        public string Value { get; set; } = "";
    }

    public class IGRParameters
    {
        internal readonly List<IGRParameter> Items = new List<IGRParameter>();
        /// <summary>Index of the parameter, -1 when the template has none of that name.</summary>
        public int IndexByName(string name) => Items.FindIndex(p => p.Name == name);
    }

    public class IGRPrinter { public string PrinterName { get; set; } = ""; }

    /// <summary>A record field; the records hold field values by field name.</summary>
    public class IGRField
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

    public class IGRRecordset
    {
        internal Dictionary<string, object> Current;
        public string ConnectionString { get; set; } = "";
        public string QuerySQL { get; set; } = "";
        /// <summary>The records given to the report, each a field name → value map.</summary>
        public List<Dictionary<string, object>> Records { get; } = new List<Dictionary<string, object>>();
        /// <summary>Starts a new record.</summary>
        public void Append() { Current = new Dictionary<string, object>(); }
        /// <summary>Adds the record started by Append to the records.</summary>
        public void Post()
        {
            if (Current != null) Records.Add(Current);
            Current = null;
        }
    }

    public class IGRDetailGrid { public IGRRecordset Recordset { get; } = new IGRRecordset(); }

    public abstract class GridppReport : IGridppReport
    {
        readonly List<IGRControl> _controls = new List<IGRControl>();
        readonly List<IGRColumn> _columns = new List<IGRColumn>();

        public IGRDetailGrid DetailGrid { get; } = new IGRDetailGrid();
        public IGRParameters Parameters { get; } = new IGRParameters();
        public IGRPrinter Printer { get; } = new IGRPrinter();
        public string ConnectionString { get; set; } = "";
        public string QuerySQL { get; set; } = "";
        /// <summary>Everything this report printed, in order.</summary>
        public string PrintedText { get; private set; } = "";
        /// <summary>The text of the last Print of any report.</summary>
        public static string LastPrinted { get; private set; } = "";

        /// <summary>Raised when the report is generated, before the records are fetched.</summary>
        public event Action Initialize;
        /// <summary>Raised when the report wants its records (the detail records are emptied first).</summary>
        public event Action FetchRecord;

        public IGRControl ControlByName(string name) => _controls.FirstOrDefault(c => c.Name == name);
        public IGRColumn ColumnByName(string name) => _columns.FirstOrDefault(c => c.Name == name);
        public IGRParameter ParameterByName(string name) => Parameters.Items.FirstOrDefault(p => p.Name == name);
        /// <summary>The detail field of that name.</summary>
        public IGRField FieldByName(string name) => new IGRField { Name = name, Recordset = DetailGrid.Recordset };

        public void Clear()
        {
            _controls.Clear();
            _columns.Clear();
            Parameters.Items.Clear();
            DetailGrid.Recordset.Records.Clear();
        }

        /// <summary>Loads a template; false when the file is missing.</summary>
        public bool LoadFromFile(string path)
        {
            if (!File.Exists(path)) return false;
            Template = File.ReadAllText(path, Encoding.UTF8);
            return true;
        }

        public void SaveToFile(string path) => File.WriteAllText(path, Template, Encoding.UTF8);

        /// <summary>Prints: the generated text is appended to PrintedText (no device is driven).</summary>
        public void Print(bool showPrintDialog)
        {
            LastPrinted = Generate();
            PrintedText += LastPrinted;
        }

        /// <summary>The template text (see the top of this file).</summary>
        public string Template
        {
            get
            {
                var sb = new StringBuilder();
                foreach (var c in _controls)
                    sb.AppendLine(c.AsStaticBox != null ? $"StaticBox {c.Name}={c.AsStaticBox.Text}" : $"SubReport {c.Name}");
                foreach (var c in _columns) sb.AppendLine($"Column {c.Name}");
                foreach (var p in Parameters.Items) sb.AppendLine($"Parameter {p.Name}={p.Value}");
                return sb.ToString();
            }
            set
            {
                Clear();
                foreach (var raw in value.Split('\n'))
                {
                    string line = raw.Trim();
                    int sp = line.IndexOf(' ');
                    if (line.StartsWith("#") || sp < 0) continue;
                    string rest = line.Substring(sp + 1), name = rest, text = "";
                    int eq = rest.IndexOf('=');
                    if (eq >= 0) { name = rest.Substring(0, eq); text = rest.Substring(eq + 1); }
                    switch (line.Substring(0, sp))
                    {
                        case "StaticBox": _controls.Add(new IGRControl { Name = name, AsStaticBox = new IGRStaticBox { Text = text } }); break;
                        case "SubReport": _controls.Add(new IGRControl { Name = name, AsSubReport = new IGRSubReport() }); break;
                        case "Column": _columns.Add(new IGRColumn { Name = name }); break;
                        case "Parameter": Parameters.Items.Add(new IGRParameter { Name = name, Value = text }); break;
                    }
                }
            }
        }

        /// <summary>Generates the report (raises Initialize and FetchRecord) and returns it as text.</summary>
        public string Generate()
        {
            Initialize?.Invoke();
            DetailGrid.Recordset.Records.Clear();
            FetchRecord?.Invoke();
            var sb = new StringBuilder();
            if (Printer.PrinterName != "") sb.AppendLine("打印机: " + Printer.PrinterName);
            foreach (var c in _controls.Where(c => c.Visible))
            {
                if (c.AsStaticBox != null) sb.AppendLine($"{c.Name}: {c.AsStaticBox.Text}");
                else if (c.AsSubReport.Report != null) sb.Append(c.AsSubReport.Report.Generate());
            }
            foreach (var p in Parameters.Items) sb.AppendLine($"{p.Name} = {p.Value}");
            var records = DetailGrid.Recordset.Records;
            var cols = _columns.Count > 0 ? _columns.Where(c => c.Visible).Select(c => c.Name).ToList()
                : records.SelectMany(r => r.Keys).Distinct().ToList();
            if (cols.Count > 0) sb.AppendLine(string.Join("\t", cols.Select(c => ColumnByName(c)?.TitleCell.Text ?? c)));
            foreach (var r in records)
                sb.AppendLine(string.Join("\t", cols.Select(c => r.TryGetValue(c, out var v) ? Convert.ToString(v) : "")));
            return sb.ToString();
        }
    }

    public class GridppReportClass : GridppReport { }
}
