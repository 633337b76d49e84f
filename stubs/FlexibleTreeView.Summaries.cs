// Stand-in for the missing tree-view library: summary rows of the tree (the whole tree, the children of a node),
// their figures, painting and context menu, written from their callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.Events.TreeviewSummaries;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Summary;
using QuataVik.FlexibleTreeView.Summary.Providers;
using QuataVik.FlexibleTreeView.Themes;

namespace QuataVik.FlexibleTreeView
{
    /// <summary>A summary item placed in a summary row; Bounds is relative to the row.</summary>
    internal class SummaryCell
    {
        public SummaryItem Item;
        public Rectangle Bounds;
    }

    /// <summary>One level of the summaries of Owner's children (of all nodes when Owner is the root).</summary>
    internal class SummaryRow
    {
        private int m_Height = -1;
        public FlexibleTreeView Tree;
        public Node Owner;
        public List<Cell> Cells = new List<Cell>();
        public readonly List<SummaryCell> Items = new List<SummaryCell>();

        /// <summary>The row is laid out when its height is first asked for, after the columns are.</summary>
        public int Height
        {
            get
            {
                if (m_Height < 0)
                    m_Height = Tree.LayoutSummaryRow(this);
                return m_Height;
            }
        }
    }

    public partial class FlexibleTreeView
    {
        private void AddTreeviewSummaryRows()
        {
            AddSummaryRows(m_Root);
        }

        private void AddNodeSummaryRows(Node pNode)
        {
            AddSummaryRows(pNode);
        }

        private void AddSummaryRows(Node pOwner)
        {
            int levels;
            List<SummaryItem> items = GetSummaryItems(pOwner, out levels);
            if (items == null || items.Count == 0)
                return;
            foreach (List<SummaryItem> level in AssignLevels(items, levels))
            {
                SummaryRow summary = new SummaryRow { Tree = this, Owner = pOwner };
                foreach (SummaryItem item in level)
                    summary.Items.Add(new SummaryCell { Item = item });
                m_Rows.Add(new Row { Summary = summary });
            }
        }

        /// <summary>The items shown for pOwner's children and their number of rows; null when none are shown.</summary>
        private List<SummaryItem> GetSummaryItems(Node pOwner, out int pLevels)
        {
            pLevels = 0;
            if (pOwner == m_Root)
            {
                pLevels = Summaries.Treeview.LevelsCount;
                return Summaries.Treeview.Visible ? new List<SummaryItem>(Summaries.Treeview.m_Items) : null;
            }
            if (pOwner.SummaryLevelsCount >= 0)
            {
                pLevels = pOwner.SummaryLevelsCount;
                return Summaries.Node.Visible ? Summaries.Node.m_Items.FindAll(i => i.Node == pOwner).ConvertAll(i => (SummaryItem)i) : null;
            }
            pLevels = Summaries.Nodes.LevelsCount;
            return Summaries.Nodes.Visible ? new List<SummaryItem>(Summaries.Nodes.m_Items) : null;
        }

        /// <summary>Puts each item in the first row where its column has room: a stretched item takes the column alone,
        /// others one per side. Items that find no room in pLevels rows are not shown.</summary>
        private static List<List<SummaryItem>> AssignLevels(List<SummaryItem> pItems, int pLevels)
        {
            List<List<SummaryItem>> levels = new List<List<SummaryItem>>();
            for (int i = 0; i < pLevels; i++)
                levels.Add(new List<SummaryItem>());
            foreach (SummaryItem item in pItems)
                foreach (List<SummaryItem> level in levels)
                    if (!level.Exists(o => o.Column == item.Column && (o.Stretch || item.Stretch || o.Alignment == item.Alignment)))
                    {
                        level.Add(item);
                        break;
                    }
            return levels;
        }

        /// <summary>The nodes a summary row sums up: all shown nodes for the root, else the shown children.</summary>
        private List<Node> GetSummarisedNodes(SummaryRow pRow)
        {
            List<Node> nodes = new List<Node>();
            CollectNodes(pRow.Owner, pRow.Owner == m_Root, nodes);
            return nodes;
        }

        private void CollectNodes(Node pParent, bool pDeep, List<Node> pNodes)
        {
            foreach (Node node in pParent.Nodes)
            {
                if (!IsNodeShown(node))
                    continue;
                pNodes.Add(node);
                if (pDeep)
                    CollectNodes(node, true, pNodes);
            }
        }

        /// <summary>The item's text: its pattern ({0} operation, {1} separator, {2} value) over the values of its node control.</summary>
        internal string GetSummaryText(SummaryRow pRow, SummaryItem pItem)
        {
            CountableSummaryDataProvider provider = Summaries.DataProviders.Find(pItem.Operation);
            object value = null;
            if (provider != null && pItem.NodeControl != null && provider.IsNodeControlSupported(pItem.NodeControl))
                value = provider.Compute(GetSummarisedNodes(pRow).ConvertAll(n => pItem.NodeControl.GetValue(n)));
            string pattern = pItem.DisplayFormat.Enabled && !string.IsNullOrEmpty(pItem.DisplayFormat.FormatText) ? pItem.DisplayFormat.FormatText : "{0}{1}{2}";
            if (FormatSummaryValue != null)
            {
                FormatSummaryValueEventArgs args = new FormatSummaryValueEventArgs(pItem, pattern);
                FormatSummaryValue(this, args);
                pattern = args.FormatPattern ?? string.Empty;
            }
            try
            {
                return string.Format(pattern, provider != null ? provider.OperationShortName : string.Empty, ": ", value);
            }
            catch (FormatException)
            {
                return pattern;
            }
        }

        /// <summary>Places the row's items in their columns; returns the row's height.</summary>
        internal int LayoutSummaryRow(SummaryRow pRow)
        {
            int indent = pRow.Owner.HasChildren ? GetContentLeft(pRow.Owner.Nodes[0]) : RootIndent;
            int height = PreferredNodeHeight;
            foreach (SummaryCell cell in pRow.Items)
            {
                TreeColumn column = cell.Item.Column;
                cell.Bounds = Rectangle.Empty;
                if (column == null || !column.Visible || Columns.Find(column.Id) != column)
                    continue;
                int left = column.Left + (IsFirstColumn(column) ? indent : 0) + 1;
                int right = Math.Max(left + 8, column.Left + column.ActualWidth - 1);
                Size content = MeasureSummaryContent(cell.Item, LayoutSummaryText(pRow, cell.Item, right - left - 6, DrawContext.MeasureGraphics));
                int width = cell.Item.Stretch ? right - left : Math.Min(right - left, content.Width + 6);
                int x = !cell.Item.Stretch && cell.Item.Alignment == eHorizontalSideAlignment.Right ? right - width : left;
                cell.Bounds = new Rectangle(x, 1, width, 0);
                height = Math.Max(height, content.Height + 8);
            }
            foreach (SummaryCell cell in pRow.Items)
                if (cell.Bounds.Width > 0)
                    cell.Bounds.Height = height - 2;
            return height;
        }

        private RichText LayoutSummaryText(SummaryRow pRow, SummaryItem pItem, int pWidth, Graphics g)
        {
            int imageWidth = pItem.Image != null ? pItem.Image.Width + 3 : 0;
            return RichText.Layout(GetSummaryText(pRow, pItem), true, Font, ForeColor, pWidth - imageWidth, pItem.Wrap, g);
        }

        private static Size MeasureSummaryContent(SummaryItem pItem, RichText pText)
        {
            if (pItem.Image == null)
                return pText.Size;
            return new Size(pText.Size.Width + pItem.Image.Width + 3, Math.Max(pText.Size.Height, pItem.Image.Height));
        }

        private void PaintSummaryRow(Graphics g, Row pRow, Point pOrigin)
        {
            Rectangle rowBounds = new Rectangle(pOrigin.X, pOrigin.Y, Math.Max(m_ContentWidth, ClientContentWidth), pRow.Height);
            new ColorGradient(Color.FromArgb(246, 247, 250), Color.FromArgb(224, 228, 236)).Fill(g, rowBounds);
            g.DrawLine(SystemPens.ControlDark, rowBounds.Left, rowBounds.Top, rowBounds.Right, rowBounds.Top);
            foreach (SummaryCell cell in pRow.Summary.Items)
            {
                if (cell.Bounds.Width <= 0)
                    continue;
                SummaryItem item = cell.Item;
                Rectangle box = cell.Bounds;
                box.Offset(pOrigin);
                if (item.BackgroundColor != null)
                    item.BackgroundColor.Fill(g, box);
                using (Pen pen = new Pen(item.BorderColor.IsEmpty ? SystemColors.ControlDark : item.BorderColor))
                    g.DrawRectangle(pen, box.X, box.Y, box.Width - 1, box.Height - 1);
                Rectangle inner = Rectangle.Inflate(box, -3, -3);
                RichText text = LayoutSummaryText(pRow.Summary, item, inner.Width, g);
                Size content = MeasureSummaryContent(item, text);
                int width = Math.Min(inner.Width, content.Width);
                int x = item.TextAlignment == StringAlignment.Center ? inner.X + (inner.Width - width) / 2
                    : item.TextAlignment == StringAlignment.Far ? inner.Right - width : inner.X;
                int textWidth = width;
                if (item.Image != null)
                {
                    textWidth = Math.Max(0, width - item.Image.Width - 3);
                    int imageX = item.ImageAlign == eImageAlign.AfterText ? x + width - item.Image.Width : x;
                    g.DrawImage(item.Image, imageX, inner.Y + (inner.Height - item.Image.Height) / 2, item.Image.Width, item.Image.Height);
                    if (item.ImageAlign != eImageAlign.AfterText)
                        x += item.Image.Width + 3;
                }
                int textHeight = Math.Min(inner.Height, text.Size.Height);
                text.Draw(g, new Rectangle(x, inner.Y + (inner.Height - textHeight) / 2, textWidth, textHeight));
            }
        }

        /// <summary>Right click on a summary row shows the summary context menu.</summary>
        private void SummaryMouseDown(Row pRow, MouseEventArgs pArgs)
        {
            if (pArgs.Button != MouseButtons.Right || !Options.Summary.ShowContextMenu)
                return;
            ContextMenuStrip menu = CreateSummaryMenu(pRow, pArgs.Location);
            if (menu.Items.Count > 0)
                menu.Show(this, pArgs.Location);
        }

        /// <summary>The operations the item under the point may use; with AllowCustomize also adding and removing summaries.</summary>
        internal ContextMenuStrip CreateSummaryMenu(Row pRow, Point pClient)
        {
            SummaryRow summary = pRow.Summary;
            Point origin = RowOrigin(pRow);
            Point local = new Point(pClient.X - origin.X, pClient.Y - origin.Y);
            SummaryCell hit = summary.Items.Find(c => c.Bounds.Contains(local));
            TreeColumn column = ColumnAtX(pClient.X);
            ContextMenuStrip menu = new ContextMenuStrip();
            if (hit != null && hit.Item.NodeControl != null)
                foreach (CountableSummaryDataProvider provider in Summaries.DataProviders.m_Providers)
                {
                    if (!provider.IsNodeControlSupported(hit.Item.NodeControl))
                        continue;
                    SummaryItem item = hit.Item;
                    eSummaryOperation operation = provider.Operation;
                    ToolStripMenuItem menuItem = new ToolStripMenuItem(provider.OperationName) { Checked = item.Operation == operation };
                    menuItem.Click += delegate { item.Operation = operation; OnOptionsChanged(); };
                    menu.Items.Add(menuItem);
                }
            if (!Options.Summary.AllowCustomize)
                return menu;
            if (menu.Items.Count > 0)
                menu.Items.Add(new ToolStripSeparator());
            if (column != null && Summaries.DefaultNodeControls[column] != null)
                menu.Items.Add("Add summary", null, delegate { AddSummary(summary.Owner, column); });
            if (hit != null)
                menu.Items.Add("Remove summary", null, delegate { RemoveSummary(hit.Item); });
            return menu;
        }

        /// <summary>Adds a summary of the column to the list that summarises pOwner's children, with a row more if it needs one.</summary>
        private void AddSummary(Node pOwner, TreeColumn pColumn)
        {
            NodeControl control = Summaries.DefaultNodeControls[pColumn];
            CountableSummaryDataProvider provider = Summaries.DataProviders.m_Providers.Find(p => p.IsNodeControlSupported(control));
            SummaryItem item = pOwner == m_Root ? new TreeviewSummaryItem() : pOwner.SummaryLevelsCount >= 0 ? new NodeSummaryItem() : (SummaryItem)new NodesSummaryItem();
            item.Column = pColumn;
            item.NodeControl = control;
            item.Operation = provider != null ? provider.Operation : eSummaryOperation.TitlesCount;
            item.Stretch = true;
            if (item is TreeviewSummaryItem)
                Summaries.Treeview.Add((TreeviewSummaryItem)item);
            else if (item is NodeSummaryItem)
                Summaries.Node.Add(pOwner, (NodeSummaryItem)item);
            else
                Summaries.Nodes.Add((NodesSummaryItem)item);
            int levels;
            if (AssignLevels(GetSummaryItems(pOwner, out levels), levels).Exists(l => l.Contains(item)))
                return;
            if (item is TreeviewSummaryItem)
                Summaries.Treeview.LevelsCount++;
            else if (item is NodeSummaryItem)
                pOwner.SummaryLevelsCount++;
            else
                Summaries.Nodes.LevelsCount++;
        }

        private void RemoveSummary(SummaryItem pItem)
        {
            if (pItem is TreeviewSummaryItem)
                Summaries.Treeview.RemoveItem((TreeviewSummaryItem)pItem);
            else if (pItem is NodeSummaryItem)
                Summaries.Node.RemoveItem((NodeSummaryItem)pItem);
            else
                Summaries.Nodes.RemoveItem((NodesSummaryItem)pItem);
        }
    }
}
