// Stands in for the AdvancedDataGridView tree grid (TreeGridView, TreeGridNode, TreeGridColumn), an
// outside Windows Forms control library that no package registry here serves. It holds only what the
// statistics screens use: a DataGridView whose rows are nodes, a node's child nodes shown as rows under
// it while it is expanded, and a tree column drawn indented by the node's level with a +/- box that
// expands or collapses the node. Nodes start collapsed; top nodes are Level 1.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AdvancedDataGridView
{
    public class TreeGridView : DataGridView
    {
        public TreeGridView()
        {
            Nodes = new TreeGridNodeCollection(this, null);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TreeGridNodeCollection Nodes { get; private set; }

        /// <summary>Kept for the designer; no lines are drawn between nodes.</summary>
        public bool ShowLines { get; set; }

        /// <summary>Kept for the designer; nodes show no images.</summary>
        public ImageList ImageList { get; set; }
    }

    public class TreeGridColumn : DataGridViewTextBoxColumn
    {
        public TreeGridColumn()
        {
            CellTemplate = new TreeGridCell();
        }

        /// <summary>Kept for the designer; nodes show no images.</summary>
        public Image DefaultNodeImage { get; set; }
    }

    public class TreeGridCell : DataGridViewTextBoxCell
    {
        private const int Indent = 16;

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            TreeGridNode node = OwningRow as TreeGridNode;
            if (node == null)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }
            // The text is drawn here, after the node's indent and box; the base draws the rest of the cell.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
            if ((paintParts & DataGridViewPaintParts.ContentForeground) != 0 && formattedValue != null)
            {
                int left = cellStyle.Padding.Left + node.Level * Indent;
                Rectangle text = new Rectangle(cellBounds.X + left, cellBounds.Y, Math.Max(cellBounds.Width - left - 2, 0), cellBounds.Height - 1);
                bool selected = (cellState & DataGridViewElementStates.Selected) != 0;
                TextRenderer.DrawText(graphics, formattedValue.ToString(), cellStyle.Font ?? DataGridView.Font, text,
                    selected ? cellStyle.SelectionForeColor : cellStyle.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            }
            if (node.Nodes.Count == 0)
                return;
            Rectangle box = new Rectangle(cellBounds.Left + (node.Level - 1) * Indent + 4, cellBounds.Top + cellBounds.Height / 2 - 4, 8, 8);
            graphics.FillRectangle(Brushes.White, box);
            graphics.DrawRectangle(Pens.Gray, box);
            graphics.DrawLine(Pens.Black, box.Left + 2, box.Top + 4, box.Right - 2, box.Top + 4);
            if (!node.IsExpanded)
                graphics.DrawLine(Pens.Black, box.Left + 4, box.Top + 2, box.Left + 4, box.Bottom - 2);
        }

        protected override void OnMouseDown(DataGridViewCellMouseEventArgs e)
        {
            TreeGridNode node = OwningRow as TreeGridNode;
            // A click on the +/- box of a node with children turns it over; any other click is the grid's.
            if (node != null && node.Nodes.Count > 0 && e.X >= (node.Level - 1) * Indent && e.X < node.Level * Indent)
            {
                if (node.IsExpanded)
                    node.Collapse();
                else
                    node.Expand();
                return;
            }
            base.OnMouseDown(e);
        }
    }

    public class TreeGridNode : DataGridViewRow
    {
        internal TreeGridNode(TreeGridView grid, TreeGridNode parent, int index)
        {
            Grid = grid;
            Parent = parent;
            Index = index;
            Nodes = new TreeGridNodeCollection(grid, this);
        }

        internal TreeGridView Grid { get; private set; }

        public TreeGridNode Parent { get; private set; }

        public TreeGridNodeCollection Nodes { get; private set; }

        /// <summary>Place of the node among its parent's nodes (the grid row is RowIndex).</summary>
        public new int Index { get; private set; }

        /// <summary>Row of the node in the grid, -1 while it is not shown.</summary>
        public int RowIndex
        {
            get { return DataGridView == null ? -1 : base.Index; }
        }

        public int Level
        {
            get { return Parent == null ? 1 : Parent.Level + 1; }
        }

        public bool IsExpanded { get; private set; }

        internal bool ShowsChildren
        {
            get { return IsExpanded && RowIndex >= 0; }
        }

        public void Expand()
        {
            if (IsExpanded)
                return;
            IsExpanded = true;
            if (RowIndex >= 0)
                ShowChildren(RowIndex + 1);
        }

        public void Collapse()
        {
            if (!IsExpanded)
                return;
            if (RowIndex >= 0)
                HideChildren();
            IsExpanded = false;
        }

        private int ShowChildren(int row)
        {
            foreach (TreeGridNode child in Nodes)
            {
                Grid.Rows.Insert(row++, child);
                if (child.IsExpanded)
                    row = child.ShowChildren(row);
            }
            return row;
        }

        internal void HideChildren()
        {
            foreach (TreeGridNode child in Nodes)
            {
                if (child.IsExpanded)
                    child.HideChildren();
                Grid.Rows.Remove(child);
            }
        }

        /// <summary>Row of the last node shown under this one (its own row when none is).</summary>
        internal int LastRowIndex()
        {
            TreeGridNode last = this;
            while (last.IsExpanded && last.Nodes.Count > 0)
                last = last.Nodes[last.Nodes.Count - 1];
            return last.RowIndex;
        }
    }

    public class TreeGridNodeCollection : IEnumerable<TreeGridNode>
    {
        private readonly List<TreeGridNode> _nodes = new List<TreeGridNode>();
        private readonly TreeGridView _grid;
        private readonly TreeGridNode _owner;

        internal TreeGridNodeCollection(TreeGridView grid, TreeGridNode owner)
        {
            _grid = grid;
            _owner = owner;
        }

        public TreeGridNode this[int index]
        {
            get { return _nodes[index]; }
        }

        public int Count
        {
            get { return _nodes.Count; }
        }

        /// <summary>Adds a node with one value per grid column; it is shown at once when its parent's nodes are.</summary>
        public TreeGridNode Add(params object[] values)
        {
            TreeGridNode node = new TreeGridNode(_grid, _owner, _nodes.Count);
            node.CreateCells(_grid, values);
            if (_owner == null)
                _grid.Rows.Add(node);
            else if (_owner.ShowsChildren)
                _grid.Rows.Insert(_owner.LastRowIndex() + 1, node);
            _nodes.Add(node);
            return node;
        }

        public void Clear()
        {
            if (_owner == null)
                _grid.Rows.Clear();
            else if (_owner.ShowsChildren)
                _owner.HideChildren();
            _nodes.Clear();
        }

        public IEnumerator<TreeGridNode> GetEnumerator()
        {
            return _nodes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _nodes.GetEnumerator();
        }
    }
}
