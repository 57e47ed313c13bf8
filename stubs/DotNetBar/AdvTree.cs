// Stand-in of DevComponents.AdvTree: the tree on a WinForms TreeView, its nodes, columns and node drag and drop.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
    public delegate void TreeDragDropEventHandler(object sender, TreeDragDropEventArgs e);

    public class TreeDragDropEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }

    /// <summary>A tree node; Image is shown through the tree's ImageList once the node is in the tree.</summary>
    public class Node : TreeNode
    {
        public Image Image { get; set; }
        public bool DragDropEnabled { get; set; }

        public bool Expanded { set { if (value) Expand(); else Collapse(); } }
    }

    public class ColumnWidth
    {
        public int Relative { get; set; }
    }

    public class ColumnHeader : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public ColumnWidth Width { get; } = new ColumnWidth();
        public bool DoubleClickAutoSize { get; set; }
        public bool Editable { get; set; }
    }

    public class NodeConnector : Component
    {
        public Color LineColor { get; set; }
    }

    /// <summary>
    /// TreeView used as a list. A mouse-down selects the node under it; dragging a node with
    /// DragDropEnabled starts DoDragDrop with the Node itself; a node dropped on another node of
    /// this tree raises BeforeNodeDrop and, unless cancelled, moves there.
    /// </summary>
    public class AdvTree : TreeView, ISupportInitialize
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public List<ColumnHeader> Columns { get; } = new List<ColumnHeader>();
        public bool ColumnsVisible { get; set; }
        // No expand area: the root nodes are drawn without lines and expand buttons.
        public int ExpandWidth { set { ShowRootLines = value > 0; } }
        public string LicenseKey { get; set; }
        public NodeConnector NodesConnector { get; set; }
        public ElementStyle NodeStyle { get; set; }
        public List<ElementStyle> Styles { get; } = new List<ElementStyle>();

        public event TreeDragDropEventHandler BeforeNodeDrop;

        public List<TreeNode> SelectedNodes
        {
            get { return SelectedNode == null ? new List<TreeNode>() : new List<TreeNode> { SelectedNode }; }
        }

        public int SelectedIndex
        {
            set { SelectedNode = Nodes[value]; }
        }

        /// <summary>Ends an update; images of nodes added since are put into the ImageList.</summary>
        public void EndUpdate(bool performLayout)
        {
            foreach (TreeNode tnoNode in Nodes)
            {
                Node nodNode = tnoNode as Node;
                if (nodNode == null || nodNode.Image == null || nodNode.ImageIndex >= 0) continue;
                if (ImageList == null) ImageList = new ImageList { ImageSize = new Size(32, 32), ColorDepth = ColorDepth.Depth32Bit };
                ImageList.Images.Add(nodNode.Image);
                nodNode.ImageIndex = nodNode.SelectedImageIndex = ImageList.Images.Count - 1;
            }
            EndUpdate();
        }

        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(true); }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            TreeNode tnoHit = GetNodeAt(e.Location);
            if (tnoHit != null) SelectedNode = tnoHit;
            base.OnMouseDown(e);
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            Node nodDrag = e.Item as Node;
            if (nodDrag != null && nodDrag.DragDropEnabled) DoDragDrop(nodDrag, DragDropEffects.Copy | DragDropEffects.Move);
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            e.Effect = e.Data.GetDataPresent(typeof(Node)) ? DragDropEffects.Move : DragDropEffects.None;
        }

        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            Node nodDrag = e.Data.GetData(typeof(Node)) as Node;
            TreeNode tnoTarget = GetNodeAt(PointToClient(new Point(e.X, e.Y)));
            if (nodDrag == null || tnoTarget == null || tnoTarget == nodDrag || nodDrag.TreeView != this) return;

            TreeDragDropEventArgs tdeDrop = new TreeDragDropEventArgs();
            BeforeNodeDrop?.Invoke(this, tdeDrop);
            if (tdeDrop.Cancel) return;

            nodDrag.Remove();
            (tnoTarget.Parent == null ? Nodes : tnoTarget.Parent.Nodes).Insert(tnoTarget.Index, nodDrag);
        }
    }
}
