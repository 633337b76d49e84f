// Stand-in for the missing tree-view library: rows, columns and the place of each node control in its node.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.Events.NodeControls;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView
{
    /// <summary>One node control placed in a node: its cell relative to the row's top-left corner.</summary>
    internal class Cell
    {
        public NodeControl Control;
        public Rectangle Bounds;
        public int ColumnId = -1;
    }

    /// <summary>A shown row: a node, or a summary row.</summary>
    internal class Row
    {
        public Node Node;
        public int Top, Height;
        /// <summary>Null until the row is measured or painted.</summary>
        public List<Cell> Cells;
        public SummaryRow Summary;
        public int Generation;
        /// <summary>Of a cached layout: the content left (indent) it was laid out for.</summary>
        public int ContentLeft;
    }

    public partial class FlexibleTreeView
    {
        internal const int PlusMinusSize = 9;
        internal const int Indent = 19;

        private readonly List<Row> m_Rows = new List<Row>();
        private readonly Dictionary<Node, Row> m_RowOfNode = new Dictionary<Node, Row>();
        private readonly Dictionary<Node, Row> m_CellCache = new Dictionary<Node, Row>();
        private bool m_StructureDirty = true, m_NeedsSort;
        private int m_Generation, m_ContentHeight, m_ContentWidth;

        internal void OnStructureChanged()
        {
            m_StructureDirty = true;
            if (Options != null && Options.Sorting.AutoReSort)
                m_NeedsSort = true;
            if (!IsUpdating)
                Invalidate();
        }

        /// <summary>Options, columns or node controls changed: every node is measured again.</summary>
        internal void OnOptionsChanged()
        {
            m_Generation++;
            m_CellCache.Clear();
            m_StructureDirty = true;
            if (!IsUpdating)
                Invalidate();
        }

        internal void OnNodeContentChanged(Node pNode)
        {
            InvalidateNodeLayout(pNode);
            if (!IsUpdating)
                Invalidate();
        }

        internal void InvalidateNodeLayout(Node pNode)
        {
            if (m_CellCache.Remove(pNode) && Options.Node.AutoNodeHeight)
                m_StructureDirty = true;
        }

        /// <summary>Selection, hot node or focus changed: repaint.</summary>
        internal void OnStateChanged()
        {
            if (!IsUpdating)
                Invalidate();
        }

        private void OnColumnsWidthChanged()
        {
            m_Generation++;
            m_CellCache.Clear();
            m_StructureDirty = true;
            Invalidate();
        }

        internal void OnColumnWidthChanged(TreeColumn pColumn)
        {
            OnColumnsWidthChanged();
            if (ColumnWidthChanged != null)
                ColumnWidthChanged(this, pColumn);
        }

        internal int HeaderHeight
        {
            get { return Columns.Count > 0 ? Font.Height + 10 : 0; }
        }

        /// <summary>Visible rows, laid out.</summary>
        internal List<Row> Rows
        {
            get { EnsureLayout(); return m_Rows; }
        }

        internal int GetRow(Node pNode)
        {
            EnsureLayout();
            Row row;
            return m_RowOfNode.TryGetValue(pNode, out row) ? m_Rows.IndexOf(row) : -1;
        }

        internal Row FindRow(Node pNode)
        {
            EnsureLayout();
            Row row;
            return m_RowOfNode.TryGetValue(pNode, out row) ? row : null;
        }

        /// <summary>The node's IsNodeVisible is asked in every mode (nodes may use the answer), and hides it only in HideFilteredOut.</summary>
        internal bool IsNodeShown(Node pNode)
        {
            bool visible = pNode.IsNodeVisible(this);
            return Options.Node.FilterMode != eNodeFilterMode.HideFilteredOut || visible;
        }

        private void EnsureLayout()
        {
            if (m_NeedsSort && !IsUpdating)
            {
                m_NeedsSort = false;
                SortAll();
            }
            if (!m_StructureDirty)
                return;
            if (DataBinding.NeedsBuild)
                DataBinding.Build();
            // A scroll bar that appears narrows the rows, which may change their heights; the
            // second pass lays them out for the new width and keeps the bar.
            for (int pass = 0; pass < 2 && m_StructureDirty; pass++)
            {
                m_StructureDirty = false;
                m_Rows.Clear();
                m_RowOfNode.Clear();
                AddRows(m_Root);
                AddTreeviewSummaryRows();
                LayoutColumns();
                int top = 0;
                foreach (Row row in m_Rows)
                {
                    row.Top = top;
                    row.Height = MeasureRowHeight(row);
                    top += row.Height;
                }
                m_ContentHeight = top;
                UpdateScrollBars(pass == 0);
            }
            m_StructureDirty = false;
        }

        private void AddRows(Node pParent)
        {
            foreach (Node node in pParent.Nodes)
            {
                if (!IsNodeShown(node))
                    continue;
                Row row = new Row { Node = node };
                m_Rows.Add(row);
                m_RowOfNode[node] = row;
                if (node.Expanded && node.HasChildren)
                {
                    AddRows(node);
                    AddNodeSummaryRows(node);
                }
            }
        }

        private int MeasureRowHeight(Row pRow)
        {
            if (pRow.Summary != null)
                return pRow.Summary.Height;
            Node node = pRow.Node;
            if (node.Height >= 0)
                return node.Height;
            if (!Options.Node.AutoNodeHeight)
                return PreferredNodeHeight;
            List<Cell> cells = GetCells(pRow);
            int bottom = 0;
            foreach (Cell cell in cells)
                bottom = Math.Max(bottom, cell.Bounds.Bottom);
            return Math.Max(bottom, 4);
        }

        /// <summary>Left edge of a node's content, after the indent and the plus/minus slots.</summary>
        internal int GetContentLeft(Node pNode)
        {
            int slots = pNode.Level + (Options.Appearance.ShowRootPlusMinus ? 1 : 0);
            return RootIndent + Math.Max(0, slots) * Indent;
        }

        /// <summary>Whether the node shows a plus/minus button.</summary>
        internal bool HasPlusMinus(Node pNode)
        {
            if (!pNode.HasChildren && !pNode.LoadOnDemand)
                return false;
            if (Options.Node.AlwaysExpanded)
                return false;
            return pNode.Level > 0 || Options.Appearance.ShowRootPlusMinus;
        }

        private bool HasPlusMinusControl
        {
            get
            {
                foreach (NodeControl control in NodeControls)
                    if (control is NodePlusMinus)
                        return true;
                return false;
            }
        }

        /// <summary>The tree's own plus/minus button of a node, relative to the row, or empty.</summary>
        internal Rectangle GetPlusMinusBounds(Row pRow)
        {
            if (pRow.Node == null || HasPlusMinusControl || !HasPlusMinus(pRow.Node))
                return Rectangle.Empty;
            int left = GetContentLeft(pRow.Node) - Indent;
            int lineHeight = Math.Min(pRow.Height, FirstLineHeight(pRow));
            return new Rectangle(left + (Indent - PlusMinusSize) / 2, (lineHeight - PlusMinusSize) / 2, PlusMinusSize, PlusMinusSize);
        }

        private int FirstLineHeight(Row pRow)
        {
            int height = 0;
            foreach (Cell cell in GetCells(pRow))
                if (cell.Bounds.Y == 0)
                    height = Math.Max(height, cell.Bounds.Height);
            return height > 0 ? height : pRow.Height;
        }

        private int ClientContentWidth
        {
            get { return Math.Max(1, ClientSize.Width - (m_VScroll.Visible ? m_VScroll.Width : 0) - BorderWidth * 2); }
        }

        private void LayoutColumns()
        {
            if (Columns.Count == 0)
            {
                m_ContentWidth = ClientContentWidth;
                return;
            }
            int left = 0;
            int fixedWidth = 0;
            TreeColumn fill = null;
            foreach (TreeColumn column in Columns.Shown)
            {
                if (!column.Visible)
                    continue;
                column.ActualWidth = column.AutoSize ? MeasureColumnContent(column) : column.Width;
                if (column.FillFreeSpace)
                    fill = column;
                fixedWidth += column.ActualWidth;
            }
            if (fill != null)
                fill.ActualWidth = Math.Max(Math.Max(fill.MinWidth, fill.ActualWidth), fill.ActualWidth + ClientContentWidth - fixedWidth);
            foreach (TreeColumn column in Columns.Shown)
            {
                if (!column.Visible)
                    continue;
                column.Left = left;
                left += column.ActualWidth;
            }
            m_ContentWidth = left;
        }

        private int MeasureColumnContent(TreeColumn pColumn)
        {
            int width = Math.Max(pColumn.MinWidth, MeasureHeaderWidth(pColumn));
            Graphics graphics = DrawContext.MeasureGraphics;
            foreach (Row row in m_Rows)
            {
                if (row.Node == null)
                    continue;
                int left = IsFirstColumn(pColumn) ? GetContentLeft(row.Node) : 0;
                int x = left;
                foreach (NodeControl control in NodeControls)
                    if (control.ColumnId == pColumn.Id && !control.Wrap && IsControlShown(row.Node, control))
                        x += control.Measure(row.Node, graphics, int.MaxValue / 4).Width;
                width = Math.Max(width, x + 2);
            }
            return width;
        }

        private bool IsFirstColumn(TreeColumn pColumn)
        {
            foreach (TreeColumn column in Columns.Shown)
                if (column.Visible)
                    return column == pColumn;
            return false;
        }

        /// <summary>Whether the node control is shown for the node, by every visibility rule.</summary>
        internal bool IsControlShown(Node pNode, NodeControl pControl)
        {
            if (!pControl.Visible)
                return false;
            eNodeControlVisibility rule = GetControlRule(pNode, pControl);
            if (rule == eNodeControlVisibility.Hide)
                return false;
            if (rule == eNodeControlVisibility.HideIfEmpty)
            {
                object value = pControl.GetValue(pNode);
                if (value == null || (value is string && ((string)value).Length == 0))
                    return false;
            }
            NodeControl old = m_EvaluatedControl;
            m_EvaluatedControl = pControl;
            try
            {
                return pControl.IsVisibleFor(pNode);
            }
            finally
            {
                m_EvaluatedControl = old;
            }
        }

        /// <summary>The rule for a node and control from the NodeControlFilter table and the FilterNodeControl event.</summary>
        internal eNodeControlVisibility GetControlRule(Node pNode, NodeControl pControl)
        {
            eNodeControlFilterMode mode = Options.NodeControl.NodeControlFilterMode;
            eNodeControlVisibility rule = eNodeControlVisibility.UseColumnDefaults;
            if (((int)mode & (int)eNodeControlFilterMode.Static) != 0)
                for (Node node = pNode; node != null && rule == eNodeControlVisibility.UseColumnDefaults; node = mode == eNodeControlFilterMode.StopAtFilter ? node.Parent : null)
                    rule = NodeControlFilter[node, pControl];
            if (((int)mode & (int)eNodeControlFilterMode.Dynamic) != 0 && FilterNodeControl != null)
            {
                FilterNodeControlEventArgs args = new FilterNodeControlEventArgs(pNode, pControl, rule);
                FilterNodeControl(this, args);
                rule = args.ControlVisibility;
            }
            return rule;
        }

        /// <summary>The cells of a node row, laid out line by line (a control with Wrap starts a line).</summary>
        internal List<Cell> GetCells(Row pRow)
        {
            if (pRow.Summary != null)
                return pRow.Summary.Cells;
            Row cached;
            int contentLeft = GetContentLeft(pRow.Node);
            if (m_CellCache.TryGetValue(pRow.Node, out cached) && cached.Generation == m_Generation && cached.Cells != null && cached.ContentLeft == contentLeft)
                return cached.Cells;
            List<Cell> cells = LayoutNode(pRow.Node);
            m_CellCache[pRow.Node] = new Row { Node = pRow.Node, Cells = cells, Generation = m_Generation, ContentLeft = contentLeft };
            return cells;
        }

        /// <summary>A line of cells inside one column (or several, for a spanning control).</summary>
        private class Line
        {
            public int Top, Height, X, Right, First, Last;
            public List<Cell> Cells = new List<Cell>();
        }

        /// <summary>
        /// Places the node's controls. Each column keeps its own lines: a control goes on the
        /// current line of its column, and one with Wrap starts a new line under everything in the
        /// columns it spans. FillFreeSpace controls share the free width of their line.
        /// </summary>
        private List<Cell> LayoutNode(Node pNode)
        {
            Graphics graphics = DrawContext.MeasureGraphics;
            int contentLeft = GetContentLeft(pNode);
            List<TreeColumn> columns = new List<TreeColumn>();
            foreach (TreeColumn column in Columns.Shown)
                if (column.Visible)
                    columns.Add(column);
            int count = Math.Max(1, columns.Count);
            Line[] current = new Line[count];
            List<Line> lines = new List<Line>();
            List<Cell> cells = new List<Cell>();
            foreach (NodeControl control in NodeControls)
            {
                int index = columns.Count == 0 ? 0 : columns.FindIndex(c => c.Id == control.ColumnId);
                if (index < 0 || !IsControlShown(pNode, control))
                    continue;
                int last = control.ColumnSpan < 0 ? count - 1 : Math.Min(count - 1, index + Math.Max(1, control.ColumnSpan) - 1);
                int left = columns.Count == 0 ? contentLeft : columns[index].Left + (index == 0 ? contentLeft : 0);
                int right = columns.Count == 0 ? Math.Max(contentLeft + 1, ClientContentWidth)
                    : (control.ColumnSpan < 0 ? Math.Max(columns[last].Left + columns[last].ActualWidth, ClientContentWidth) : columns[last].Left + columns[last].ActualWidth);
                Line line = current[index];
                if (line == null || control.Wrap || last > index)
                {
                    // A wrapped or spanning line goes under every line of the columns it covers; a
                    // column's first own line starts at the top unless a spanning line is there.
                    int top = 0;
                    foreach (Line other in lines)
                        if (other.First <= last && other.Last >= index && (control.Wrap || last > index || other.Top == 0))
                            top = Math.Max(top, other.Top + other.Height);
                    line = new Line { Top = top, X = left, Right = right, First = index, Last = last };
                    lines.Add(line);
                    current[index] = line;
                }
                Size size = control.Measure(pNode, graphics, Math.Max(1, line.Right - line.X));
                Cell cell = new Cell { Control = control, Bounds = new Rectangle(line.X, line.Top, size.Width, size.Height), ColumnId = columns.Count == 0 ? -1 : control.ColumnId };
                line.X += size.Width;
                line.Height = Math.Max(line.Height, size.Height);
                line.Cells.Add(cell);
                cells.Add(cell);
            }
            foreach (Line line in lines)
                FinishLine(pNode, line, columns.Count > 0, graphics);
            // The last line of each column reaches the bottom of the node, so its cells align in the whole row.
            int nodeBottom = 0;
            foreach (Line line in lines)
                nodeBottom = Math.Max(nodeBottom, line.Top + line.Height);
            foreach (Line line in lines)
                if (!lines.Any(o => o != line && o.First <= line.Last && o.Last >= line.First && o.Top >= line.Top + line.Height))
                {
                    line.Height = nodeBottom - line.Top;
                    foreach (Cell cell in line.Cells)
                        cell.Bounds.Height = line.Height;
                }
            // A fixed row height (the node's own, or PreferredNodeHeight without AutoNodeHeight) ends the bottom lines.
            int rowHeight = pNode.Height >= 0 ? pNode.Height : Options.Node.AutoNodeHeight ? -1 : PreferredNodeHeight;
            if (rowHeight >= 0)
                foreach (Line line in lines)
                    if (line.Top + line.Height == nodeBottom)
                    {
                        line.Height = Math.Max(0, rowHeight - line.Top);
                        foreach (Cell cell in line.Cells)
                            cell.Bounds.Height = line.Height;
                    }
            return cells;
        }

        /// <summary>Gives the free width of a line to its FillFreeSpace controls and the line's height to every cell.</summary>
        private void FinishLine(Node pNode, Line pLine, bool pInColumns, Graphics pGraphics)
        {
            int fillCount = pLine.Cells.Count(c => c.Control.FillFreeSpace);
            int free = pLine.Right - pLine.X;
            int shift = 0;
            foreach (Cell cell in pLine.Cells)
            {
                cell.Bounds.X += shift;
                if (fillCount > 0 && free > 0 && cell.Control.FillFreeSpace)
                {
                    int extra = free / fillCount;
                    cell.Bounds.Width += extra;
                    shift += extra;
                    free -= extra;
                    fillCount--;
                    Size size = cell.Control.Measure(pNode, pGraphics, cell.Bounds.Width);
                    pLine.Height = Math.Max(pLine.Height, size.Height);
                }
            }
            if (pInColumns && pLine.Cells.Count > 0 && pLine.Cells.All(c => !c.Control.FillFreeSpace))
            {
                // In a column the last control ends at the column's edge, so its content aligns in the column.
                Cell last = pLine.Cells[pLine.Cells.Count - 1];
                last.Bounds.Width = Math.Max(last.Bounds.Width, pLine.Right - last.Bounds.X);
            }
            foreach (Cell cell in pLine.Cells)
            {
                if (pInColumns)
                    cell.Bounds.Width = Math.Max(0, Math.Min(cell.Bounds.Right, pLine.Right) - cell.Bounds.X);
                cell.Bounds.Height = pLine.Height;
            }
        }

        /// <summary>The row under a client point, or null.</summary>
        internal Row RowAt(Point pClient)
        {
            if (pClient.Y < HeaderHeight + BorderWidth)
                return null;
            int y = pClient.Y - HeaderHeight - BorderWidth + m_VScroll.Value;
            foreach (Row row in Rows)
                if (y >= row.Top && y < row.Top + row.Height)
                    return row;
            return null;
        }

        /// <summary>Client position of a row's top-left corner.</summary>
        internal Point RowOrigin(Row pRow)
        {
            return new Point(BorderWidth - m_HScroll.Value, BorderWidth + HeaderHeight + pRow.Top - m_VScroll.Value);
        }

        internal Cell CellAt(Row pRow, Point pClient)
        {
            Point origin = RowOrigin(pRow);
            Point local = new Point(pClient.X - origin.X, pClient.Y - origin.Y);
            foreach (Cell cell in GetCells(pRow))
                if (cell.Bounds.Contains(local))
                    return cell;
            return null;
        }

        internal void EnsureVisible(Node pNode)
        {
            for (Node parent = pNode.Parent; parent != null && parent != m_Root; parent = parent.Parent)
                if (!parent.Expanded)
                    parent.Expanded = true;
            Row row = FindRow(pNode);
            if (row == null)
                return;
            int view = ViewHeight;
            if (row.Top < m_VScroll.Value)
                SetScroll(row.Top);
            else if (row.Top + row.Height > m_VScroll.Value + view)
                SetScroll(Math.Min(row.Top, row.Top + row.Height - view));
        }
    }
}
