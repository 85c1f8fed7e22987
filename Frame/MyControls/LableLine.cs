using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Frame.MyControls
{
    /// <summary>A label that stands on a line, like a filled-in blank: a line in LineColor is drawn under it.</summary>
    public class LableLine : LabelX
    {
        private Color _lineColor = Color.Black;

        public LableLine()
        {
        }

        public LableLine(IContainer container) : this()
        {
            container?.Add(this);
        }

        public Color LineColor
        {
            get => _lineColor;
            set
            {
                _lineColor = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(_lineColor))
            {
                e.Graphics.DrawLine(pen, 0, Height - 1, Width, Height - 1);
            }
        }
    }
}
