// Stands in for DevComponents DotNetBar (its panels, buttons, labels and message box), which no registry serves.
// Each control is the WinForms control that does the same work; the style members are plain properties.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class PanelEx : Panel
    {
        public ItemStyle Style { get; } = new ItemStyle();
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color CanvasColor { get; set; }
    }

    /// <summary>The drop-down items of a ButtonX.</summary>
    public class SubItemsCollection : List<object> { }

    /// <summary>Base of the buttons (a WinForms Button).</summary>
    public class PopupItemControl : Button
    {
        public eDotNetBarStyle Style { get; set; }

        /// <summary>Clicks the item even while it is hidden (FrmD_ChooseDays confirms through its hidden OK button).</summary>
        public new void PerformClick()
        {
            OnClick(System.EventArgs.Empty);
        }
    }

    public class ButtonX : PopupItemControl
    {
        public eButtonColor ColorTable { get; set; }
        public string Tooltip { get; set; } = "";
        public SubItemsCollection SubItems { get; } = new SubItemsCollection();
    }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool WordWrap { get; set; }
        StringAlignment _h, _v = StringAlignment.Center;
        public StringAlignment TextAlignment { get => _h; set { _h = value; Align(); } }
        public StringAlignment TextLineAlignment { get => _v; set { _v = value; Align(); } }

        public LabelX() { Align(); }

        void Align()
        {
            var a = new[,] {
                { ContentAlignment.TopLeft, ContentAlignment.TopCenter, ContentAlignment.TopRight },
                { ContentAlignment.MiddleLeft, ContentAlignment.MiddleCenter, ContentAlignment.MiddleRight },
                { ContentAlignment.BottomLeft, ContentAlignment.BottomCenter, ContentAlignment.BottomRight } };
            TextAlign = a[(int)_v, (int)_h];
        }
    }

    public class BaseItemControl : Control
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>Help balloons for controls (a WinForms ToolTip drawn as a balloon).</summary>
    public class BalloonTip : ToolTip
    {
        public BalloonTip() { IsBalloon = true; }
        public bool ShowBalloonOnFocus { get; set; }
        public void SetBalloonText(Control control, string text) => SetToolTip(control, text);
        public void SetBalloonCaption(Control control, string caption) => ToolTipTitle = caption;
    }

    /// <summary>Hands on to System.Windows.Forms.MessageBox.</summary>
    public static class MessageBoxEx
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) =>
            MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon,
            MessageBoxDefaultButton def) => MessageBox.Show(text, caption, buttons, icon, def);
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public bool FocusHighlightEnabled { get; set; }
        public ElementStyle Border { get; } = new ElementStyle();
    }

    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
        public bool FocusHighlightEnabled { get; set; }

        DrawItemEventHandler _drawItem;
        public new event DrawItemEventHandler DrawItem { add => _drawItem += value; remove => _drawItem -= value; }

        /// <summary>An owner-drawn item that no DrawItem handler draws shows its text, as DotNetBar draws it.</summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (_drawItem != null)
            {
                _drawItem(this, e);
                return;
            }
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            e.DrawFocusRectangle();
        }
    }

    public class DataGridViewX : DataGridView
    {
        public bool HighlightSelectedColumnHeaders { get; set; }
    }

    public class GroupPanel : Panel
    {
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color CanvasColor { get; set; }
    }
}

namespace DevComponents.Editors
{
    /// <summary>An item of a ComboBoxEx; the combo shows its Text.</summary>
    public class ComboItem
    {
        public string Text { get; set; } = "";
        public StringAlignment TextLineAlignment { get; set; }
        public Image Image { get; set; }
        public override string ToString() => Text;
    }
}

// Namespaces that src/ names in using directives only; no type of theirs is used.
namespace DevComponents.DotNetBar.SuperGrid { internal class Placeholder { } }
namespace DevComponents.AdvTree { internal class Placeholder { } }
