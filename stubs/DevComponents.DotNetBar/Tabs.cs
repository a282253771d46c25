// Stand-in for the commercial DevComponents DotNetBar library: TabStrip, TabControl, TabItem and
// TabControlPanel, a strip of tab headers that shows the panel of the selected tab. Written from this
// project's callers only; the strip is drawn plainly and the ColorScheme is kept, not drawn.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class TabStripTabChangedEventArgs : EventArgs
    {
        public TabStripTabChangedEventArgs(TabItem newTab) { NewTab = newTab; }
        public TabItem NewTab { get; }
    }

    /// <summary>Header of one tab; its AttachedControl is the TabControlPanel shown when it is selected.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class TabItem : Component
    {
        private string text = "";
        private bool visible = true, closeButtonVisible = true;
        private Control attachedControl;

        public TabItem() { }
        public TabItem(IContainer container) : this() { container?.Add(this); }

        internal TabStrip Owner { get; set; }

        public string Name { get; set; } = "";
        public string Text { get { return text; } set { text = value ?? ""; Owner?.Invalidate(); } }
        public bool Visible { get { return visible; } set { visible = value; Owner?.OnTabVisibleChanged(this); } }
        public bool CloseButtonVisible { get { return closeButtonVisible; } set { closeButtonVisible = value; Owner?.Invalidate(); } }

        public Control AttachedControl
        {
            get { return attachedControl; }
            set
            {
                attachedControl = value;
                if (value is TabControlPanel panel && panel.TabItem == null) panel.TabItem = this;
                Owner?.OnTabAttached(this);
            }
        }

        public override string ToString() { return Text; }
    }

    public class TabsCollection : Collection<TabItem>
    {
        private readonly TabStrip owner;
        internal TabsCollection(TabStrip owner) { this.owner = owner; }

        protected override void InsertItem(int index, TabItem item)
        {
            base.InsertItem(index, item);
            item.Owner = owner;
            owner.OnTabAdded(item);
        }

        protected override void RemoveItem(int index)
        {
            TabItem item = this[index];
            base.RemoveItem(index);
            item.Owner = null;
            owner.OnTabRemoved(item, index);
        }

        protected override void ClearItems()
        {
            while (Count > 0) RemoveItem(Count - 1);
        }

        protected override void SetItem(int index, TabItem item)
        {
            RemoveItem(index);
            InsertItem(index, item);
        }
    }

    /// <summary>Strip of tab headers: selection by click or code, close buttons, alignment on any side.</summary>
    public class TabStrip : Control
    {
        public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);

        private const int CloseSize = 12;
        private TabItem selectedTab;
        private int pendingIndex = -1;
        private eTabStripAlignment tabAlignment = eTabStripAlignment.Top;
        private Size fixedTabSize = Size.Empty;
        private Font selectedTabFont;

        public event SelectedTabChangedEventHandler SelectedTabChanged;

        public TabStrip()
        {
            Tabs = new TabsCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        #region Properties
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TabsCollection Tabs { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TabItem SelectedTab
        {
            get { return selectedTab; }
            set { Select(value); }
        }

        /// <summary>Index in Tabs of the selected tab, -1 when none. An index set before the tabs are added is applied once they are.</summary>
        public int SelectedTabIndex
        {
            get { return selectedTab == null ? -1 : Tabs.IndexOf(selectedTab); }
            set
            {
                if (value >= 0 && value < Tabs.Count) { pendingIndex = -1; Select(Tabs[value]); }
                else { pendingIndex = value; if (value < 0) Select(null); }
            }
        }

        public eTabStripAlignment TabAlignment
        {
            get { return tabAlignment; }
            set { tabAlignment = value; PerformLayout(); Invalidate(); }
        }

        public bool AutoCloseTabs { get; set; }
        public bool CloseButtonOnTabsVisible { get; set; }
        public bool CloseButtonVisible { get; set; }
        public eTabCloseButtonPosition CloseButtonPosition { get; set; } = eTabCloseButtonPosition.Right;
        public bool CanReorderTabs { get; set; }
        public Size FixedTabSize { get { return fixedTabSize; } set { fixedTabSize = value; PerformLayout(); Invalidate(); } }
        public Font SelectedTabFont { get { return selectedTabFont; } set { selectedTabFont = value; Invalidate(); } }
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TabColorScheme ColorScheme { get; } = new TabColorScheme();
        #endregion

        #region Selection
        private void Select(TabItem tab)
        {
            if (tab != null && !Tabs.Contains(tab)) return;
            if (tab == selectedTab) return;
            selectedTab = tab;
            OnSelectedTabChanging();
            Invalidate();
            SelectedTabChanged?.Invoke(this, new TabStripTabChangedEventArgs(tab));
        }

        /// <summary>Called after the selection moved, before SelectedTabChanged is raised.</summary>
        protected virtual void OnSelectedTabChanging() { }

        internal virtual void OnTabAttached(TabItem tab) { }

        internal virtual void OnTabAdded(TabItem tab)
        {
            if (pendingIndex >= 0 && pendingIndex < Tabs.Count) { int i = pendingIndex; pendingIndex = -1; Select(Tabs[i]); }
            else if (selectedTab == null && pendingIndex < 0 && tab.Visible) Select(tab);
            PerformLayout();
            Invalidate();
        }

        internal virtual void OnTabRemoved(TabItem tab, int index)
        {
            if (tab == selectedTab) Select(NearestVisible(index));
            PerformLayout();
            Invalidate();
        }

        internal void OnTabVisibleChanged(TabItem tab)
        {
            if (!tab.Visible && tab == selectedTab) Select(NearestVisible(Tabs.IndexOf(tab)));
            else if (tab.Visible && selectedTab == null) Select(tab);
            PerformLayout();
            Invalidate();
        }

        private TabItem NearestVisible(int index)
        {
            for (int i = Math.Min(index, Tabs.Count) - 1; i >= 0; i--) if (Tabs[i].Visible && Tabs[i] != selectedTab) return Tabs[i];
            for (int i = Math.Max(index, 0); i < Tabs.Count; i++) if (Tabs[i].Visible && Tabs[i] != selectedTab) return Tabs[i];
            return null;
        }
        #endregion

        #region Layout and painting
        private bool Vertical { get { return tabAlignment == eTabStripAlignment.Left || tabAlignment == eTabStripAlignment.Right; } }

        private int StripThickness
        {
            get { return fixedTabSize.Height > 0 ? fixedTabSize.Height : Font.Height + 10; }
        }

        /// <summary>Area of the strip along the aligned side.</summary>
        protected Rectangle StripRectangle
        {
            get
            {
                Rectangle r = ClientRectangle;
                int t = Math.Min(StripThickness, Vertical ? r.Width : r.Height);
                switch (tabAlignment)
                {
                    case eTabStripAlignment.Bottom: return new Rectangle(r.X, r.Bottom - t, r.Width, t);
                    case eTabStripAlignment.Left: return new Rectangle(r.X, r.Y, t, r.Height);
                    case eTabStripAlignment.Right: return new Rectangle(r.Right - t, r.Y, t, r.Height);
                    default: return new Rectangle(r.X, r.Y, r.Width, t);
                }
            }
        }

        private bool HasCloseButton(TabItem tab)
        {
            return (CloseButtonOnTabsVisible || CloseButtonVisible) && tab.CloseButtonVisible;
        }

        /// <summary>Header rectangles of the visible tabs, shrunk to fit when they overflow the strip.</summary>
        private Rectangle[] TabBounds(Graphics g)
        {
            Rectangle strip = StripRectangle;
            int[] lengths = new int[Tabs.Count];
            int total = 0;
            for (int i = 0; i < Tabs.Count; i++)
            {
                if (!Tabs[i].Visible) continue;
                Font f = Tabs[i] == selectedTab && selectedTabFont != null ? selectedTabFont : Font;
                int len = fixedTabSize.Width > 0 ? fixedTabSize.Width : TextRenderer.MeasureText(g, Tabs[i].Text, f).Width + 16;
                if (HasCloseButton(Tabs[i])) len += CloseSize + 4;
                lengths[i] = len;
                total += len;
            }
            int room = Vertical ? strip.Height : strip.Width;
            double scale = total > room && total > 0 ? (double)room / total : 1.0;
            Rectangle[] bounds = new Rectangle[Tabs.Count];
            int pos = 0;
            for (int i = 0; i < Tabs.Count; i++)
            {
                if (!Tabs[i].Visible) continue;
                int len = (int)(lengths[i] * scale);
                bounds[i] = Vertical ? new Rectangle(strip.X, strip.Y + pos, strip.Width, len) : new Rectangle(strip.X + pos, strip.Y, len, strip.Height);
                pos += len;
            }
            return bounds;
        }

        private static Rectangle CloseBounds(Rectangle tab, bool vertical)
        {
            return vertical ? new Rectangle(tab.X + (tab.Width - CloseSize) / 2, tab.Bottom - CloseSize - 4, CloseSize, CloseSize)
                            : new Rectangle(tab.Right - CloseSize - 4, tab.Y + (tab.Height - CloseSize) / 2, CloseSize, CloseSize);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle strip = StripRectangle;
            using (Brush b = new SolidBrush(SystemColors.Control)) g.FillRectangle(b, strip);
            Rectangle[] bounds = TabBounds(g);
            for (int i = 0; i < Tabs.Count; i++)
            {
                TabItem tab = Tabs[i];
                if (!tab.Visible) continue;
                Rectangle r = bounds[i];
                bool selected = tab == selectedTab;
                g.FillRectangle(selected ? SystemBrushes.Window : SystemBrushes.ControlLight, r);
                g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                Rectangle textRect = r;
                if (HasCloseButton(tab))
                {
                    Rectangle c = CloseBounds(r, Vertical);
                    g.DrawLine(SystemPens.ControlDarkDark, c.X + 2, c.Y + 2, c.Right - 3, c.Bottom - 3);
                    g.DrawLine(SystemPens.ControlDarkDark, c.Right - 3, c.Y + 2, c.X + 2, c.Bottom - 3);
                    if (Vertical) textRect.Height -= CloseSize + 4; else textRect.Width -= CloseSize + 4;
                }
                Font f = selected && selectedTabFont != null ? selectedTabFont : Font;
                using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
                using (Brush tb = new SolidBrush(ForeColor))
                {
                    if (!Vertical) { g.DrawString(tab.Text, f, tb, textRect, sf); continue; }
                    // Side tabs: text turned a quarter clockwise, read top to bottom.
                    var state = g.Save();
                    g.TranslateTransform(textRect.Right, textRect.Y);
                    g.RotateTransform(90);
                    g.DrawString(tab.Text, f, tb, new RectangleF(0, 0, textRect.Height, textRect.Width), sf);
                    g.Restore(state);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            Rectangle[] bounds;
            using (Graphics g = CreateGraphics()) bounds = TabBounds(g);
            for (int i = 0; i < Tabs.Count; i++)
            {
                TabItem tab = Tabs[i];
                if (!tab.Visible || !bounds[i].Contains(e.Location)) continue;
                if (HasCloseButton(tab) && CloseBounds(bounds[i], Vertical).Contains(e.Location))
                {
                    if (AutoCloseTabs) CloseTab(tab);
                }
                else SelectedTab = tab;
                return;
            }
        }

        /// <summary>Closing from the tab's close button removes the tab and disposes its panel.</summary>
        private void CloseTab(TabItem tab)
        {
            Control panel = tab.AttachedControl;
            Tabs.Remove(tab);
            panel?.Dispose();
        }
        #endregion
    }

    /// <summary>TabStrip whose TabControlPanels (in Controls) fill the area beside the strip, the selected tab's panel shown.</summary>
    public class TabControl : TabStrip, ISupportInitialize
    {
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = ClientRectangle, s = StripRectangle;
                switch (TabAlignment)
                {
                    case eTabStripAlignment.Bottom: return new Rectangle(r.X, r.Y, r.Width, r.Height - s.Height);
                    case eTabStripAlignment.Left: return new Rectangle(s.Right, r.Y, r.Width - s.Width, r.Height);
                    case eTabStripAlignment.Right: return new Rectangle(r.X, r.Y, r.Width - s.Width, r.Height);
                    default: return new Rectangle(r.X, s.Bottom, r.Width, r.Height - s.Height);
                }
            }
        }

        private Control PanelOf(TabItem tab)
        {
            if (tab == null) return null;
            return tab.AttachedControl ?? Controls.OfType<TabControlPanel>().FirstOrDefault(p => p.TabItem == tab);
        }

        /// <summary>Shows the selected tab's panel and hides the others.</summary>
        internal void UpdatePanels()
        {
            Control shown = PanelOf(SelectedTab);
            foreach (Control c in Controls)
            {
                bool isPanel = c is TabControlPanel || Tabs.Any(t => t.AttachedControl == c);
                if (isPanel) c.Visible = c == shown;
            }
            shown?.BringToFront();
            PerformLayout();
        }

        protected override void OnSelectedTabChanging() { UpdatePanels(); }

        internal override void OnTabAttached(TabItem tab)
        {
            if (tab.AttachedControl != null && tab.AttachedControl.Parent != this) Controls.Add(tab.AttachedControl);
            UpdatePanels();
        }

        internal override void OnTabAdded(TabItem tab)
        {
            if (tab.AttachedControl != null && tab.AttachedControl.Parent != this) Controls.Add(tab.AttachedControl);
            base.OnTabAdded(tab);
            UpdatePanels();
        }

        internal override void OnTabRemoved(TabItem tab, int index)
        {
            Control panel = PanelOf(tab);
            base.OnTabRemoved(tab, index);
            if (panel != null && panel.Parent == this) Controls.Remove(panel);
            UpdatePanels();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            UpdatePanels();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Invalidate();
        }

        public void BeginInit() { }
        public void EndInit() { UpdatePanels(); }
    }

    /// <summary>Body of one tab, hosted in TabControl.Controls.</summary>
    [ToolboxItem(false)]
    public class TabControlPanel : Panel
    {
        private TabItem tabItem;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ItemStyle Style { get; } = new ItemStyle();

        public TabItem TabItem
        {
            get { return tabItem; }
            set
            {
                tabItem = value;
                if (value != null && value.AttachedControl == null) value.AttachedControl = this;
                (Parent as TabControl)?.UpdatePanels();
            }
        }
    }
}
