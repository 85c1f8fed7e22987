// Stands in for DevComponents DotNetBar (its style and colour types), which no registry serves.
// The designers in src/ set these as plain properties; nothing here draws.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public enum eColorSchemePart { None, PanelBorder, PanelText, PanelBackground, PanelBackground2, BarBackground2, BarBackground, BarDockedBorder }
    /// <summary>
    /// Only the two styles the designers set are declared here, while DotNetBar's own
    /// eDotNetBarStyle has further members such as Office2003 and VS2005; choosing a style changes
    /// nothing, because nothing in these stubs draws.
    /// </summary>
    public enum eDotNetBarStyle { StyleManagerControlled, Office2007 }
    public enum eButtonColor { Orange, OrangeWithBackground, MagentaWithBackground }
    public enum eStyleBorderType { None, Solid }
    public enum eBorderType { None, SingleLine }
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8 }
    public enum eCornerType { Square, Rounded }
    public enum eStyleTextAlignment { Near, Center, Far }
    public enum eShortcut { None, AltDown }
    public enum eTabLayoutType { FixedWithNavigationBox }
    public enum eTabStripStyle { Office2007Dock }

    /// <summary>A colour given directly or as a part of the colour scheme.</summary>
    public class ColorEx
    {
        public Color Color { get; set; } = Color.Empty;
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>Style of PanelEx and TabControlPanel.</summary>
    public class ItemStyle
    {
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public int GradientAngle { get; set; }
        public StringAlignment Alignment { get; set; }
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public int BorderWidth { get; set; }
    }

    /// <summary>Background and border style of the newer controls.</summary>
    public class ElementStyle
    {
        public string Class { get; set; } = "";
        public Color BackColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public Color BorderBottomColor { get; set; } = Color.Empty;
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public eCornerType CornerType { get; set; }
        public int CornerDiameter { get; set; }
    }
}
