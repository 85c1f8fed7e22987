// Stands in for Grid++Report's viewer and designer ActiveX controls (AxgrproLib.AxGRPrintViewer,
// AxgrdesLib.AxGRDesigner) and the designer's enums (grdesLib), which can't be had. They are plain WinForms
// controls: the viewer shows the report's generated text; the designer edits the template as text.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using grproLib;

namespace grdesLib
{
    public enum GRDesignerWindowLayout { gdlLeft, gdlRight }

    public enum GRDesignerAction
    {
        gdaUndo, gdaRedo, gdaCut, gdaCopy, gdaPaste, gdaDelete, gdaSelectAll, gdaAutoSize, gdaBuildField, gdaBuildColumn,
        gdaPageOptions, gdaReportDataSetSql, gdaColumnHeaderFooter, gdaFieldCollecions, gdaGroupCollection,
        gdaColumnCollection, gdaParameterCollections, gdaPageHeader, gdaPageFooter, gdaReportHeader, gdaReportFooter,
        gdaDetailGrid, gdaGroup, gdaColumn, gdaField, gdaParameter, gdaAlignLeft, gdaAlignCenter, gdaAlignRight,
        gdaAlignTop, gdaAlignMiddle, gdaAlignBottom, gdaAlignGrid, gdaSameWidth, gdaSameHeight, gdaSameWidthAndHeight,
        gdaSameSizeAsGrid, gdaHSpaceEqually, gdaHSpaceIncrease, gdaHSpaceDecrease, gdaHSpaceRemove, gdaVSpaceEqually,
        gdaVSpaceIncrease, gdaVSpaceDecrease, gdaVSpaceRemove, gdaBringToFront, gdaSendToBack
    }
}

namespace AxgrproLib
{
    /// <summary>Report preview: Start shows the generated report as text, Stop clears it.</summary>
    public class AxGRPrintViewer : Control, ISupportInitialize
    {
        readonly TextBox _text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };

        public AxGRPrintViewer() { Controls.Add(_text); }

        public GridppReport Report { get; set; }
        public bool ShowToolbar { get; set; }
        public AxHost.State OcxState { get; set; }
        /// <summary>The text shown.</summary>
        public override string Text { get => _text.Text; set => _text.Text = value; }

        public void Start() { Text = Report == null ? "" : Report.Generate(); }
        public void Stop() { Text = ""; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace AxgrdesLib
{
    using grdesLib;

    /// <summary>Report designer: the template as editable text. Reload shows the report's template, Post takes the edits back.</summary>
    public class AxGRDesigner : Control, ISupportInitialize
    {
        readonly TextBox _text = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, AcceptsReturn = true };

        public AxGRDesigner() { Controls.Add(_text); }

        public GridppReport Report { get; set; }
        public AxHost.State OcxState { get; set; }
        public GRDesignerWindowLayout WindowLayout { get; set; }
        public bool AsFormUI { get; set; }
        public bool AsNativeUI { get; set; }
        public bool DefaultAction { get; set; } = true;
        public bool ShowExplorer { get; set; }
        public bool ShowInspector { get; set; }
        public bool ShowToolbar { get; set; }
        /// <summary>The template text being edited.</summary>
        public override string Text { get => _text.Text; set => _text.Text = value; }

        public void Reload() { Text = Report == null ? "" : Report.Template; }
        public void Post() { if (Report != null) Report.Template = Text; }

        /// <summary>Edit actions work on the text; layout actions have no meaning for a text template.</summary>
        public void DoAction(GRDesignerAction action)
        {
            switch (action)
            {
                case GRDesignerAction.gdaUndo: _text.Undo(); break;
                case GRDesignerAction.gdaCut: _text.Cut(); break;
                case GRDesignerAction.gdaCopy: _text.Copy(); break;
                case GRDesignerAction.gdaPaste: _text.Paste(); break;
                case GRDesignerAction.gdaDelete: _text.SelectedText = ""; break;
                case GRDesignerAction.gdaSelectAll: _text.SelectAll(); break;
            }
        }

        /// <summary>Would arm the mouse to place a new box of the given kind; a text template has no canvas.</summary>
        public void PrepareInsertControl(int kind) { }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
