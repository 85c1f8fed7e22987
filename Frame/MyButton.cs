using System;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// A flat button whose text is ButtonText and whose click runs labelClickHanderl; ButtonColor is its face,
    /// GlowColor the face under the mouse; isRoule/isClickRoule are design flags its designer sets.
    /// </summary>
    public class MyButton : Button
    {
        public EventHandler labelClickHanderl;
        public bool isRoule;
        public bool isClickRoule;

        public MyButton()
        {
            FlatStyle = FlatStyle.Flat;
        }

        public string ButtonText
        {
            get => Text;
            set => Text = value;
        }

        public Color ButtonColor
        {
            get => BackColor;
            set => BackColor = value;
        }

        public Color GlowColor
        {
            get => FlatAppearance.MouseOverBackColor;
            set => FlatAppearance.MouseOverBackColor = value;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            labelClickHanderl?.Invoke(this, e);
        }
    }
}
