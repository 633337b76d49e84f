// Stand-in for the missing tree-view library: painting of the tree (background, rows, node controls, header).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.Events.Nodes;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Themes;

namespace QuataVik.FlexibleTreeView
{
    public partial class FlexibleTreeView
    {
        private readonly HashSet<ControlContainer> m_PlacedContainers = new HashSet<ControlContainer>();
        private readonly HashSet<ControlContainer> m_ShownContainers = new HashSet<ControlContainer>();

        internal int BorderWidth
        {
            get { return Border == eBorder.None ? 0 : 1; }
        }

        protected override void OnPaintBackground(PaintEventArgs pArgs)
        {
        }

        protected override void OnPaint(PaintEventArgs pArgs)
        {
            EnsureLayout();
            Graphics g = pArgs.Graphics;
            g.SmoothingMode = Options.Appearance.AntiAlias ? SmoothingMode.AntiAlias : SmoothingMode.None;
            g.TextRenderingHint = Options.Appearance.AntiAlias ? TextRenderingHint.AntiAliasGridFit : TextRenderingHint.SingleBitPerPixelGridFit;
            Rectangle client = ClientRectangle;
            using (SolidBrush back = new SolidBrush(BackColor))
                g.FillRectangle(back, client);
            Background.Color.Fill(g, client);

            Rectangle view = new Rectangle(BorderWidth, BorderWidth + HeaderHeight, ClientContentWidth, ViewHeight);
            m_PlacedContainers.Clear();
            GraphicsState state = g.Save();
            g.IntersectClip(view);
            int index = 0;
            foreach (Row row in m_Rows)
            {
                Point origin = RowOrigin(row);
                if (origin.Y + row.Height >= view.Top && origin.Y < view.Bottom)
                    PaintRow(g, row, origin, index);
                index++;
            }
            if (Options.Column.ShowVertLines)
                foreach (TreeColumn column in Columns)
                    if (column.Visible)
                    {
                        int x = BorderWidth - m_HScroll.Value + column.Left + column.ActualWidth - 1;
                        g.DrawLine(SystemPens.ControlLight, x, view.Top, x, view.Top + Math.Min(view.Height, m_ContentHeight - m_VScroll.Value));
                    }
            g.Restore(state);
            HideUnplacedContainers();
            PaintDragFeedback(g);
            if (Columns.Count > 0)
                PaintHeader(g);
            if (Border != eBorder.None)
                using (Pen pen = new Pen(Colors.Appearance.TreeBorder))
                    g.DrawRectangle(pen, 0, 0, client.Width - 1, client.Height - 1);
            if (m_VScroll.Visible && m_HScroll.Visible)
                g.FillRectangle(SystemBrushes.Control, m_VScroll.Left, m_HScroll.Top, m_VScroll.Width, m_HScroll.Height);
        }

        private void PaintRow(Graphics g, Row pRow, Point pOrigin, int pIndex)
        {
            Rectangle rowBounds = new Rectangle(pOrigin.X, pOrigin.Y, Math.Max(m_ContentWidth, ClientContentWidth), pRow.Height);
            if (pRow.Summary != null)
            {
                PaintSummaryRow(g, pRow, pOrigin);
                return;
            }
            Node node = pRow.Node;
            List<Cell> cells = GetCells(pRow);
            if (pIndex % 2 == 1)
                Colors.Background.EvenRowBackground.Fill(g, rowBounds);
            foreach (TreeColumn column in Columns)
                if (column.Visible)
                    column.Style.NodesBackgroundColor.Fill(g, new Rectangle(pOrigin.X + column.Left, pOrigin.Y, column.ActualWidth, pRow.Height));
            if (node.HasStyle && node.Style.BgndEnabledColor != null)
            {
                ColorGradient color = Focused || node.Style.BgndEnabledInactiveColor == null ? node.Style.BgndEnabledColor : node.Style.BgndEnabledInactiveColor;
                color.Fill(g, new Rectangle(pOrigin.X + GetContentLeft(node), pOrigin.Y, rowBounds.Width - GetContentLeft(node), pRow.Height));
            }
            if (PaintRowBackground != null)
                PaintRowBackground(this, new PaintRowBackgroundEventArgs(node, new DrawContext(g, rowBounds)));
            PaintHighlight(g, pRow, pOrigin, rowBounds, cells);
            if (Options.Appearance.ShowHorzLines)
                g.DrawLine(SystemPens.ControlLight, rowBounds.Left, rowBounds.Bottom - 1, rowBounds.Right, rowBounds.Bottom - 1);

            Rectangle plusMinus = GetPlusMinusBounds(pRow);
            if (!plusMinus.IsEmpty)
            {
                plusMinus.Offset(pOrigin);
                DrawPlusMinus(g, plusMinus, node.Expanded);
            }
            GraphicsState rowState = g.Save();
            g.IntersectClip(rowBounds);
            foreach (Cell cell in cells)
            {
                Rectangle bounds = cell.Bounds;
                bounds.Offset(pOrigin);
                Rectangle content = cell.Control.GetContentBounds(node, g, bounds);
                if (cell.Control is TextNodeControl || cell.Control is NodeImage || cell.Control is NodeCheckBox)
                    cell.Control.PaintContent(node, new DrawContext(g, content));
                else
                {
                    // Content drawn by events or other controls is kept inside its cell.
                    GraphicsState state = g.Save();
                    g.IntersectClip(bounds);
                    cell.Control.PaintContent(node, new DrawContext(g, content));
                    g.Restore(state);
                }
            }
            g.Restore(rowState);
        }

        /// <summary>Selection and hover highlight of a node row.</summary>
        private void PaintHighlight(Graphics g, Row pRow, Point pOrigin, Rectangle pRowBounds, List<Cell> pCells)
        {
            Node node = pRow.Node;
            bool selected = m_Selected.Contains(node) && !(Options.Selection.HideSelection && !Focused);
            bool hot = node == m_Hot && Options.Selection.HoverStyle != eHoverStyle.SelectionOnly;
            if (!selected && !hot)
                return;
            // Soft select draws the hot node as a selection of an unfocused tree.
            bool soft = !selected && Options.Selection.HoverStyle == eHoverStyle.SoftSelect;
            Rectangle area = HighlightArea(pRow, pOrigin, pRowBounds, pCells, selected || soft);
            if (area.Width <= 0 || area.Height <= 0)
                return;
            Color begin, end;
            if (selected || soft)
            {
                bool focused = Focused && !soft;
                begin = GetThemeColor(focused ? Themes.eColor.ecFocusedRowBegin : Themes.eColor.ecSelectedRowBegin);
                end = GetThemeColor(focused ? Themes.eColor.ecFocusedRowEnd : Themes.eColor.ecSelectedRowEnd);
            }
            else
            {
                begin = Blend(GetThemeColor(Themes.eColor.ecFocusedRowBegin), BackColor, 0.4);
                end = Blend(GetThemeColor(Themes.eColor.ecFocusedRowEnd), BackColor, 0.4);
            }
            new ColorGradient(begin, end).Fill(g, area);
            Color border = Blend(end, Color.Black, 0.75);
            using (Pen pen = new Pen(border))
                g.DrawRectangle(pen, area.X, area.Y, area.Width - 1, area.Height - 1);
        }

        /// <summary>The highlighted part of a row: for the selection by HighlightMode, for the hot node by HoverStyle.</summary>
        private Rectangle HighlightArea(Row pRow, Point pOrigin, Rectangle pRowBounds, List<Cell> pCells, bool pSelected)
        {
            eHoverStyle hover = Options.Selection.HoverStyle;
            eNodeHighlightMode mode = Options.Selection.HighlightMode;
            if (pSelected ? mode == eNodeHighlightMode.FullRow : (hover == eHoverStyle.FullRow))
                return pRowBounds;
            // The hot cell as laid out now: the row may have grown since the mouse found it.
            Cell hot = m_HotCell == null ? null : pCells.Find(c => c.Control == m_HotCell.Control);
            if (!pSelected && hover == eHoverStyle.Cell && hot != null)
                return new Rectangle(pOrigin.X + hot.Bounds.X, pOrigin.Y + hot.Bounds.Y, hot.Bounds.Width, hot.Bounds.Height);
            int left = int.MaxValue, right = 0;
            foreach (Cell cell in pCells)
            {
                NodeImage image = cell.Control as NodeImage;
                if ((image != null && image.ExcludeFromSelection) || cell.Control is NodeCheckBox || cell.Control is NodePlusMinus)
                    continue;
                left = Math.Min(left, cell.Bounds.Left);
                right = Math.Max(right, cell.Bounds.Right);
            }
            if (left == int.MaxValue)
                left = right = GetContentLeft(pRow.Node);
            if (pSelected && mode == eNodeHighlightMode.HighlightColumn && Columns.Count > 0)
            {
                TreeColumn first = Columns.Shown.FirstOrDefault(c => c.Visible);
                if (first != null)
                    right = first.Left + first.ActualWidth;
            }
            else if (!pSelected && hover == eHoverStyle.HighlightPartialRow)
                right = Math.Max(right, pRowBounds.Width);
            return new Rectangle(pOrigin.X + left, pOrigin.Y, Math.Max(0, right - left), pRow.Height);
        }

        private static Color Blend(Color pColor, Color pOther, double pShare)
        {
            return Color.FromArgb(
                (int)(pColor.R * pShare + pOther.R * (1 - pShare)),
                (int)(pColor.G * pShare + pOther.G * (1 - pShare)),
                (int)(pColor.B * pShare + pOther.B * (1 - pShare)));
        }

        internal void DrawPlusMinus(Graphics g, Rectangle pBounds, bool pExpanded)
        {
            Image image = ThemeManager.GetImage(pExpanded ? eVisualElement.veCategoryExpand : eVisualElement.veCategoryCollapse);
            if (image != null)
            {
                g.DrawImage(image, pBounds.X + (pBounds.Width - image.Width) / 2, pBounds.Y + (pBounds.Height - image.Height) / 2, image.Width, image.Height);
                return;
            }
            Rectangle box = new Rectangle(pBounds.X, pBounds.Y, PlusMinusSize - 1, PlusMinusSize - 1);
            g.FillRectangle(SystemBrushes.Window, box);
            g.DrawRectangle(SystemPens.ControlDark, box);
            int mid = box.Y + box.Height / 2;
            g.DrawLine(SystemPens.ControlText, box.X + 2, mid, box.Right - 2, mid);
            if (!pExpanded)
            {
                int center = box.X + box.Width / 2;
                g.DrawLine(SystemPens.ControlText, center, box.Y + 2, center, box.Bottom - 2);
            }
        }

        private void PaintHeader(Graphics g)
        {
            Rectangle header = new Rectangle(BorderWidth, BorderWidth, ClientContentWidth, HeaderHeight);
            using (LinearGradientBrush brush = new LinearGradientBrush(header, Color.White, Color.FromArgb(222, 226, 234), 90f))
                g.FillRectangle(brush, header);
            GraphicsState state = g.Save();
            g.IntersectClip(header);
            foreach (TreeColumn column in Columns)
            {
                if (!column.Visible)
                    continue;
                Rectangle bounds = new Rectangle(header.X - m_HScroll.Value + column.Left, header.Y, column.ActualWidth, header.Height);
                PaintColumnHeader(g, column, bounds);
            }
            g.Restore(state);
            g.DrawLine(SystemPens.ControlDark, header.Left, header.Bottom - 1, header.Right, header.Bottom - 1);
        }

        private int MeasureHeaderWidth(TreeColumn pColumn)
        {
            Size text = RichText.Layout(pColumn.Text, pColumn.SupportHtml, Font, ForeColor, int.MaxValue, false, DrawContext.MeasureGraphics).Size;
            return text.Width + (pColumn.Image != null ? pColumn.Image.Width + 4 : 0) + 20;
        }

        private void PaintColumnHeader(Graphics g, TreeColumn pColumn, Rectangle pBounds)
        {
            g.DrawLine(SystemPens.ControlDark, pBounds.Right - 1, pBounds.Top + 3, pBounds.Right - 1, pBounds.Bottom - 4);
            Rectangle inner = Rectangle.Inflate(pBounds, -4, 0);
            int dropDowns = 0;
            foreach (Column.Controls.DropDownColumnControl control in pColumn.Controls)
            {
                Rectangle button = new Rectangle(control.Align == eHorizontalSideAlignment.Left ? inner.Left : inner.Right - control.Width, inner.Top + 3, control.Width, inner.Height - 6);
                PaintDropDownButton(g, control, button);
                if (control.Align == eHorizontalSideAlignment.Left)
                    inner = new Rectangle(inner.X + control.Width + 2, inner.Y, inner.Width - control.Width - 2, inner.Height);
                else
                    inner.Width -= control.Width + 2;
                dropDowns++;
            }
            if (pColumn.SortOrder != SortOrder.None)
            {
                int cx = inner.Right - 6, cy = inner.Top + inner.Height / 2;
                Point[] glyph = pColumn.SortOrder == SortOrder.Ascending
                    ? new[] { new Point(cx - 4, cy + 2), new Point(cx + 4, cy + 2), new Point(cx, cy - 2) }
                    : new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) };
                g.FillPolygon(SystemBrushes.ControlDark, glyph);
                inner.Width -= 12;
            }
            int x = inner.X;
            if (pColumn.Image != null)
            {
                g.DrawImage(pColumn.Image, x, inner.Y + (inner.Height - pColumn.Image.Height) / 2, pColumn.Image.Width, pColumn.Image.Height);
                x += pColumn.Image.Width + 4;
            }
            RichText text = RichText.Layout(pColumn.Text, pColumn.SupportHtml, Font, ForeColor, int.MaxValue, false, g);
            int free = inner.Right - x;
            int tx = x;
            switch (pColumn.TextAlign)
            {
                case ContentAlignment.TopCenter: case ContentAlignment.MiddleCenter: case ContentAlignment.BottomCenter:
                    tx = x + Math.Max(0, (free - text.Size.Width) / 2); break;
                case ContentAlignment.TopRight: case ContentAlignment.MiddleRight: case ContentAlignment.BottomRight:
                    tx = x + Math.Max(0, free - text.Size.Width); break;
            }
            text.Draw(g, new Rectangle(tx, inner.Y + (inner.Height - text.Size.Height) / 2, Math.Max(0, inner.Right - tx), text.Size.Height));
        }

        private void PaintDropDownButton(Graphics g, Column.Controls.DropDownColumnControl pControl, Rectangle pBounds)
        {
            g.DrawRectangle(SystemPens.ControlDark, pBounds.X, pBounds.Y, pBounds.Width - 1, pBounds.Height - 1);
            if (pControl.Image != null)
                g.DrawImage(pControl.Image, pBounds.X + 1, pBounds.Y + 1, Math.Min(pControl.Image.Width, pBounds.Width - 2), Math.Min(pControl.Image.Height, pBounds.Height - 2));
            if (pControl.ShowDropDownArrow)
            {
                int cx = pBounds.X + pBounds.Width / 2, cy = pBounds.Y + pBounds.Height / 2;
                g.FillPolygon(SystemBrushes.ControlText, new[] { new Point(cx - 3, cy - 1), new Point(cx + 4, cy - 1), new Point(cx, cy + 3) });
            }
        }

        /// <summary>Shows a hosted control over its cell when its visibility rule says so.</summary>
        internal void PlaceHostedControl(Node pNode, NodeControl pControl, ControlContainer pContainer, Rectangle pBounds)
        {
            if (pContainer.Control == null)
                return;
            if (pContainer.Node != pNode)
                pContainer.AttachTo(pNode);
            Control control = pContainer.Control;
            Rectangle bounds = new Rectangle(pBounds.Location, control.Size);
            // Painting does not clip a child control: one that would reach over the header stays hidden.
            if (!pContainer.IsShownFor(this, pNode, pControl) || bounds.Top < BorderWidth + HeaderHeight)
                return;
            if (control.Parent != this)
                Controls.Add(control);
            if (control.Bounds != bounds)
                control.Bounds = bounds;
            if (!control.Visible)
                control.Visible = true;
            m_PlacedContainers.Add(pContainer);
            m_ShownContainers.Add(pContainer);
        }

        private void HideUnplacedContainers()
        {
            foreach (ControlContainer container in new List<ControlContainer>(m_ShownContainers))
            {
                if (m_PlacedContainers.Contains(container))
                    continue;
                if (container.Control != null && container.Control.Parent == this)
                    container.Control.Visible = false;
                m_ShownContainers.Remove(container);
            }
        }
    }
}
