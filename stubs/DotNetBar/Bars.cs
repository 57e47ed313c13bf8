// Stand-in of the DevComponents.DotNetBar bars and items: Bar on a MenuStrip, items on ToolStrip items, pop-ups on their drop-downs.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>What ButtonItem, LabelItem and ProgressBarItem share; an item with BeginGroup gets a separator before it.</summary>
    public interface BaseItem
    {
        bool BeginGroup { get; set; }
    }

    /// <summary>Items of a Bar or sub items of a ButtonItem, kept in the WinForms item collection.</summary>
    public class BaseItemCollection
    {
        private readonly ToolStripItemCollection tsiItems;

        public BaseItemCollection(ToolStripItemCollection items) { tsiItems = items; }

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem bitItem in items) tsiItems.Add((ToolStripItem)bitItem);
        }

        // BeginGroup may be set after AddRange, so the separators are put in just before the items show.
        internal static void Group(ToolStripItemCollection items)
        {
            for (int i = items.Count - 1; i > 0; i--)
            {
                BaseItem bitItem = items[i] as BaseItem;
                if (bitItem != null && bitItem.BeginGroup && !(items[i - 1] is ToolStripSeparator))
                    items.Insert(i, new ToolStripSeparator { Alignment = items[i].Alignment });
            }
        }
    }

    public static class DotNetBarManager
    {
        public delegate void PopupOpenEventHandler(object sender, PopupOpenEventArgs e);
    }

    public class PopupOpenEventArgs : EventArgs { }

    /// <summary>
    /// Menu or status bar. BeginInit/EndInit suspend the layout; EndInit puts in the group separators.
    /// </summary>
    public class Bar : MenuStrip, ISupportInitialize
    {
        public new BaseItemCollection Items { get { return new BaseItemCollection(base.Items); } }
        public eBarType BarType { get; set; }
        public bool MenuBar { get; set; }
        public bool CanReorderTabs { get; set; }
        public bool RoundCorners { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public eGrabHandleStyle GrabHandleStyle { get; set; }

        public int PaddingLeft
        {
            set { Padding = new Padding(value, Padding.Top, Padding.Right, Padding.Bottom); }
        }

        public void BeginInit() { SuspendLayout(); }

        public void EndInit()
        {
            BaseItemCollection.Group(base.Items);
            ResumeLayout();
        }
    }

    /// <summary>Holder of pop-up menus (its items are shown with ButtonItem.Popup); never visible itself.</summary>
    public class ContextMenuBar : Bar
    {
        public ContextMenuBar() { Visible = false; }

        public eDockSide DockSide { get; set; }
    }

    /// <summary>
    /// Menu item. PopupOpen is raised before its sub items show (from the menu or from Popup),
    /// PopupClose when they close.
    /// </summary>
    public class ButtonItem : ToolStripMenuItem, BaseItem
    {
        public ButtonItem()
        {
            DropDownOpening += (sender, e) => OpenSubItems();
            DropDownClosed += (sender, e) => PopupClose?.Invoke(this, e);
        }

        public bool BeginGroup { get; set; }
        public bool AutoExpandOnClick { get; set; }
        public BaseItemCollection SubItems { get { return new BaseItemCollection(DropDownItems); } }

        public event DotNetBarManager.PopupOpenEventHandler PopupOpen;
        public event EventHandler PopupClose;

        /// <summary>Shows the sub items as a context menu at the screen point x, y.</summary>
        public void Popup(int x, int y)
        {
            OpenSubItems();
            DropDown.Show(new Point(x, y));
        }

        private void OpenSubItems()
        {
            BaseItemCollection.Group(DropDownItems);
            PopupOpen?.Invoke(this, new PopupOpenEventArgs());
        }
    }

    /// <summary>Label of a bar; Cursor shows over it, ItemAlignment Far puts it at the right end.</summary>
    public class LabelItem : ToolStripLabel, BaseItem
    {
        public bool BeginGroup { get; set; }
        public Cursor Cursor { get; set; }

        public eItemAlignment ItemAlignment
        {
            set { Alignment = value == eItemAlignment.Far ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left; }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (Cursor != null && Owner != null) Owner.Cursor = Cursor;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (Cursor != null && Owner != null) Owner.Cursor = Cursors.Default;
        }
    }

    /// <summary>Progress bar of a bar; the text and look settings are kept only.</summary>
    public class ProgressBarItem : ToolStripProgressBar, BaseItem
    {
        public bool BeginGroup { get; set; }
        public bool TextVisible { get; set; }
        public float ChunkGradientAngle { get; set; }
        public eMenuVisibility MenuVisibility { get; set; }
        public bool RecentlyUsed { get; set; }
    }
}
