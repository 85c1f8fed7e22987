// Stands in for DevComponents DotNetBar's tab control (TabControl, TabItem, TabControlPanel, TabStrip), which no
// registry serves. A working tab control: a strip of buttons above the panels; selecting a TabItem shows its
// attached panel, hides the others and raises SelectedTabChanged. Style members are plain properties.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class TabStripTabChangedEventArgs : EventArgs { }

    /// <summary>The row of tab buttons at the top of a TabControl.</summary>
    public class TabStrip : FlowLayoutPanel
    {
        public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);
    }

    public class TabItem : Component
    {
        internal TabControl Owner;
        string _text = "";
        bool _visible = true;
        Control _attached;

        public TabItem() { }
        public TabItem(IContainer container) { container?.Add(this); }

        public string Name { get; set; } = "";
        public string Text { get => _text; set { _text = value; Owner?.Sync(); } }
        public bool Visible { get => _visible; set { _visible = value; Owner?.Sync(); } }
        public Control AttachedControl { get => _attached; set { _attached = value; Owner?.Sync(); } }

        public bool IsSelected
        {
            get => Owner != null && Owner.SelectedTab == this;
            set { if (value && Owner != null) Owner.SelectedTab = this; }
        }
    }

    public class TabsCollection : List<TabItem>
    {
        readonly TabControl _owner;
        internal TabsCollection(TabControl owner) { _owner = owner; }

        public new int Add(TabItem item)
        {
            base.Add(item);
            item.Owner = _owner;
            if (_owner.SelectedTab == null && Count - 1 >= _owner.SelectedTabIndex) _owner.SelectedTab = item;
            else _owner.Sync();
            return Count - 1;
        }
    }

    public class TabControlPanel : Panel
    {
        public TabItem TabItem { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
    }

    public class TabControl : Control, ISupportInitialize
    {
        readonly TabStrip _strip = new TabStrip { Height = 27, WrapContents = false, Padding = new Padding(0), Margin = new Padding(0) };
        TabItem _selected;
        int _selectedIndex;

        public TabControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Tabs = new TabsCollection(this);
            Controls.Add(_strip);
        }

        public TabsCollection Tabs { get; }
        public eTabLayoutType TabLayoutType { get; set; }
        public eTabStripStyle Style { get; set; }
        public bool CanReorderTabs { get; set; }
        public Font SelectedTabFont { get; set; }
        public event TabStrip.SelectedTabChangedEventHandler SelectedTabChanged;

        public TabItem SelectedTab
        {
            get => _selected;
            set
            {
                if (_selected == value) return;
                _selected = value;
                _selectedIndex = Tabs.IndexOf(value);
                Sync();
                SelectedTabChanged?.Invoke(this, new TabStripTabChangedEventArgs());
            }
        }

        public int SelectedTabIndex
        {
            get => _selectedIndex;
            set { if (value >= 0 && value < Tabs.Count) SelectedTab = Tabs[value]; else _selectedIndex = value; }
        }

        /// <summary>The panels fill the area below the strip.</summary>
        public override Rectangle DisplayRectangle =>
            new Rectangle(0, _strip.Height, ClientSize.Width, Math.Max(0, ClientSize.Height - _strip.Height));

        protected override void OnLayout(LayoutEventArgs e)
        {
            _strip.SetBounds(0, 0, ClientSize.Width, _strip.Height);
            base.OnLayout(e);
        }

        /// <summary>A resize with layout suspended (Mono lays out no more then) still spans the strip across the control.</summary>
        protected override void OnResize(EventArgs e)
        {
            _strip.Width = ClientSize.Width;
            base.OnResize(e);
        }

        /// <summary>Shows the selected tab's panel only and rebuilds the strip's buttons.</summary>
        internal void Sync()
        {
            foreach (var t in Tabs)
                if (t.AttachedControl != null) t.AttachedControl.Visible = t == _selected;
            _strip.SuspendLayout();
            // a clicked tab button that Mono sees removed while focused takes the keyboard with it: focus the control first
            if (_strip.ContainsFocus) Focus();
            _strip.Controls.Clear();
            foreach (var t in Tabs)
            {
                if (!t.Visible) continue;
                var b = new Button { Text = t.Text, AutoSize = true, Margin = new Padding(0), Height = _strip.Height,
                    FlatStyle = t == _selected ? FlatStyle.Standard : FlatStyle.Flat };
                if (t == _selected && SelectedTabFont != null) b.Font = SelectedTabFont;
                b.Click += (s, e) => SelectedTab = t;
                _strip.Controls.Add(b);
            }
            _strip.ResumeLayout();
        }

        public void BeginInit() { }
        public void EndInit() { Sync(); }
    }
}
