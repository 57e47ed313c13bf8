// Stand-in of the DevComponents.DotNetBar tab strip: TabStrip on a WinForms TabControl, TabItem on a TabPage.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class TabStripTabChangedEventArgs : EventArgs { }

    public class TabsCollection
    {
        private readonly TabControl.TabPageCollection tpcPages;

        public TabsCollection(TabControl.TabPageCollection pages) { tpcPages = pages; }

        public int Count { get { return tpcPages.Count; } }
        public TabItem this[int index] { get { return (TabItem)tpcPages[index]; } }

        public void Add(TabItem tab) { tpcPages.Add(tab); }
    }

    /// <summary>A tab; its header is drawn in PredefinedColor, and a mouse-down on the header raises MouseDown with the tab as sender.</summary>
    public class TabItem : TabPage
    {
        private eTabItemColor tcoColor;

        public TabItem() { }

        // The TabStrip disposes its tabs, so the container is not needed.
        public TabItem(IContainer container) { }

        public Color BackColor2 { get; set; }

        public eTabItemColor PredefinedColor
        {
            get { return tcoColor; }
            set { tcoColor = value; if (Parent != null) Parent.Invalidate(); }
        }

        internal void RaiseMouseDown(MouseEventArgs e) { OnMouseDown(e); }
    }

    /// <summary>
    /// One line of tabs. SelectedTabChanged is raised whenever another tab becomes selected, by
    /// the user or by code; with CanReorderTabs a tab dragged over another takes its place.
    /// </summary>
    public class TabStrip : TabControl
    {
        public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);

        public event SelectedTabChangedEventHandler SelectedTabChanged;

        private TabItem titLast;
        private TabItem titDrag;
        private bool bolMoving;

        public TabStrip()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
            Tabs = new TabsCollection(TabPages);
        }

        public bool AutoSelectAttachedControl { get; set; }
        public bool CanReorderTabs { get; set; }
        /// <summary>
        /// Only stored: no close button is drawn on the tabs, unlike DotNetBar, whose tabs then
        /// show one.
        /// </summary>
        public bool CloseButtonVisible { get; set; }
        public Font SelectedTabFont { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        public TabsCollection Tabs { get; }

        public new TabItem SelectedTab
        {
            get { return base.SelectedTab as TabItem; }
            set { base.SelectedTab = value; RaiseSelectedTabChanged(); }
        }

        public int SelectedTabIndex
        {
            set { SelectedIndex = value; RaiseSelectedTabChanged(); }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            RaiseSelectedTabChanged();
        }

        private void RaiseSelectedTabChanged()
        {
            if (bolMoving || SelectedTab == titLast) return;
            titLast = SelectedTab;
            SelectedTabChanged?.Invoke(this, new TabStripTabChangedEventArgs());
        }

        private TabItem TabAt(Point pntAt)
        {
            for (int i = 0; i < TabCount; i++) if (GetTabRect(i).Contains(pntAt)) return Tabs[i];
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            TabItem titHit = TabAt(e.Location);
            if (titHit == null) return;
            titDrag = e.Button == MouseButtons.Left ? titHit : null;
            titHit.RaiseMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            titDrag = null;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            TabItem titOver = TabAt(e.Location);
            if (!CanReorderTabs || titDrag == null || e.Button != MouseButtons.Left || titOver == null || titOver == titDrag) return;

            bolMoving = true;
            int intTo = TabPages.IndexOf(titOver);
            TabPages.Remove(titDrag);
            TabPages.Insert(intTo, titDrag);
            SelectedTab = titDrag;
            bolMoving = false;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            TabItem titTab = Tabs[e.Index];
            using (Brush brsBack = new SolidBrush(TabColor(titTab.PredefinedColor))) e.Graphics.FillRectangle(brsBack, e.Bounds);
            Font fntTab = e.Index == SelectedIndex && SelectedTabFont != null ? SelectedTabFont : Font;
            TextRenderer.DrawText(e.Graphics, titTab.Text, fntTab, e.Bounds, Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            base.OnDrawItem(e);
        }

        private static Color TabColor(eTabItemColor tcoColor)
        {
            switch (tcoColor)
            {
                case eTabItemColor.Green: return Color.LightGreen;
                case eTabItemColor.Blue: return Color.LightSkyBlue;
                case eTabItemColor.DarkGray: return Color.DarkGray;
                case eTabItemColor.Orange: return Color.Orange;
                default: return SystemColors.Control;
            }
        }
    }
}
