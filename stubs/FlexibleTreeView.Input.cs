// Stand-in for the missing tree-view library: scrolling, mouse and keyboard handling of the tree.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.Events.Treeview;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView
{
    public partial class FlexibleTreeView
    {
        private VScrollBar m_VScroll;
        private HScrollBar m_HScroll;
        private Cell m_HotCell;
        private bool m_InScrollUpdate;
        private Point m_LastMouse = new Point(-1, -1);

        private void InitializeScrollBars()
        {
            m_VScroll = new VScrollBar { Visible = false, SmallChange = 20 };
            m_HScroll = new HScrollBar { Visible = false, SmallChange = 20 };
            m_VScroll.ValueChanged += delegate { Invalidate(); };
            m_HScroll.ValueChanged += delegate { Invalidate(); };
            Controls.Add(m_VScroll);
            Controls.Add(m_HScroll);
        }

        internal int ViewHeight
        {
            get { return Math.Max(1, ClientSize.Height - HeaderHeight - BorderWidth * 2 - (m_HScroll.Visible ? m_HScroll.Height : 0)); }
        }

        private void UpdateScrollBars(bool pMayHide)
        {
            if (m_InScrollUpdate)
                return;
            m_InScrollUpdate = true;
            try
            {
                bool vertical = m_ContentHeight > ClientSize.Height - HeaderHeight - BorderWidth * 2 || (!pMayHide && m_VScroll.Visible);
                if (m_VScroll.Visible != vertical)
                {
                    m_VScroll.Visible = vertical;
                    if (Columns.Count == 0)
                    {
                        m_Generation++;
                        m_CellCache.Clear();
                        m_StructureDirty = true;
                    }
                }
                bool horizontal = Columns.Count > 0 && m_ContentWidth > ClientContentWidth;
                m_HScroll.Visible = horizontal;
                int view = ViewHeight;
                m_VScroll.Bounds = new Rectangle(ClientSize.Width - BorderWidth - m_VScroll.Width, BorderWidth, m_VScroll.Width, ClientSize.Height - BorderWidth * 2 - (horizontal ? m_HScroll.Height : 0));
                m_HScroll.Bounds = new Rectangle(BorderWidth, ClientSize.Height - BorderWidth - m_HScroll.Height, ClientContentWidth, m_HScroll.Height);
                m_VScroll.LargeChange = Math.Max(1, view);
                m_VScroll.Maximum = Math.Max(0, m_ContentHeight - 1);
                if (m_VScroll.Value > Math.Max(0, m_ContentHeight - view))
                    m_VScroll.Value = Math.Max(0, m_ContentHeight - view);
                if (!vertical)
                    m_VScroll.Value = 0;
                m_HScroll.LargeChange = Math.Max(1, ClientContentWidth);
                m_HScroll.Maximum = Math.Max(0, m_ContentWidth - 1);
                if (!horizontal)
                    m_HScroll.Value = 0;
            }
            finally
            {
                m_InScrollUpdate = false;
            }
        }

        internal void SetScroll(int pValue)
        {
            int max = Math.Max(0, m_ContentHeight - ViewHeight);
            m_VScroll.Value = Math.Max(0, Math.Min(max, pValue));
        }

        internal int VerticalScroll
        {
            get { return m_VScroll.Value; }
        }

        protected override void OnResize(EventArgs pArgs)
        {
            base.OnResize(pArgs);
            if (Options != null)
                OnColumnsWidthChanged();
        }

        protected override void OnFontChanged(EventArgs pArgs)
        {
            base.OnFontChanged(pArgs);
            OnOptionsChanged();
        }

        protected override void OnEnabledChanged(EventArgs pArgs)
        {
            base.OnEnabledChanged(pArgs);
            OnOptionsChanged();
        }

        protected override void OnGotFocus(EventArgs pArgs)
        {
            base.OnGotFocus(pArgs);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs pArgs)
        {
            base.OnLostFocus(pArgs);
            Invalidate();
        }

        protected override void OnMouseWheel(MouseEventArgs pArgs)
        {
            base.OnMouseWheel(pArgs);
            SetScroll(m_VScroll.Value - pArgs.Delta / 120 * 3 * PreferredNodeHeight);
        }

        protected override void OnMouseDown(MouseEventArgs pArgs)
        {
            base.OnMouseDown(pArgs);
            if (!Focused)
                Focus();
            Row row = RowAt(pArgs.Location);
            if (MouseDown != null)
            {
                MouseActionArgs args = new MouseActionArgs(pArgs.Button, row == null ? null : row.Node, pArgs.Location);
                MouseDown(this, args);
                if (args.Handled)
                    return;
            }
            if (pArgs.Y >= BorderWidth && pArgs.Y < BorderWidth + HeaderHeight)
            {
                OnHeaderMouseDown(pArgs);
                return;
            }
            if (row != null && row.Summary != null)
                SummaryMouseDown(row, pArgs);
            if (row == null || row.Node == null)
            {
                if (pArgs.Button == MouseButtons.Left && Options.Selection.AllowEmptySelection)
                    ClearSelection();
                return;
            }
            Node node = row.Node;
            Point origin = RowOrigin(row);
            Rectangle plusMinus = GetPlusMinusBounds(row);
            plusMinus.Offset(origin);
            plusMinus.Inflate(3, 3);
            if (pArgs.Button == MouseButtons.Left && plusMinus.Contains(pArgs.Location))
            {
                node.Expanded = !node.Expanded;
                return;
            }
            Cell cell = CellAt(row, pArgs.Location);
            if (cell != null)
            {
                Rectangle bounds = cell.Bounds;
                bounds.Offset(origin);
                Rectangle content = cell.Control.GetContentBounds(node, DrawContext.MeasureGraphics, bounds);
                if (content.Contains(pArgs.Location) && cell.Control.MouseDown(node, content, pArgs.Location, pArgs.Button))
                    return;
            }
            if (!node.Selectable)
                return;
            bool wasSelected = m_Selected.Contains(node) && m_Selected.Count == 1;
            if (Options.Selection.SelectionMode == eNodeSelectionMode.Multiple && (ModifierKeys & Keys.Control) != 0)
            {
                if (m_Selected.Contains(node) && (m_Selected.Count > 1 || Options.Selection.AllowEmptySelection))
                    m_Selected.Remove(node);
                else if (m_Selected.Contains(node))
                    return;
                else
                    m_Selected.Add(node);
                SetFocusedNode(node);
                InvalidateNodeLayout(node);
                OnStateChanged();
                RaiseSelectionChanged();
            }
            else if (Options.Selection.SelectionMode == eNodeSelectionMode.Multiple && (ModifierKeys & Keys.Shift) != 0 && m_Focused != null)
                SelectRange(m_Focused, node);
            else if (pArgs.Button == MouseButtons.Left || !m_Selected.Contains(node))
                SelectOnly(node, true);
            if (pArgs.Button == MouseButtons.Left)
                OnNodeClicked(node, cell, wasSelected, pArgs);
        }

        private void SelectRange(Node pFrom, Node pTo)
        {
            int a = GetRow(pFrom), b = GetRow(pTo);
            if (a < 0 || b < 0)
                return;
            m_Selected.Clear();
            for (int i = Math.Min(a, b); i <= Math.Max(a, b); i++)
                if (m_Rows[i].Node != null && m_Rows[i].Node.Selectable)
                    m_Selected.Add(m_Rows[i].Node);
            m_CellCache.Clear();
            m_StructureDirty = true;
            OnStateChanged();
            RaiseSelectionChanged();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs pArgs)
        {
            base.OnMouseDoubleClick(pArgs);
            Row row = RowAt(pArgs.Location);
            if (row == null || row.Node == null || pArgs.Button != MouseButtons.Left)
                return;
            if (StartEditOnDoubleClick(row, pArgs.Location))
                return;
            if (row.Node.HasChildren || row.Node.LoadOnDemand)
                row.Node.Expanded = !row.Node.Expanded;
        }

        protected override void OnMouseMove(MouseEventArgs pArgs)
        {
            base.OnMouseMove(pArgs);
            if (ResizeColumnMouseMove(pArgs) || MoveColumnMouseMove(pArgs))
                return;
            // Moves reported without a change of position (after a repaint) keep the hot node,
            // so a row that grows when hot does not hand the hot state to its neighbour.
            if (pArgs.Location == m_LastMouse && pArgs.Button == MouseButtons.None)
                return;
            m_LastMouse = pArgs.Location;
            Row row = RowAt(pArgs.Location);
            Node node = row == null ? null : row.Node;
            Cell cell = row == null || node == null ? null : CellAt(row, pArgs.Location);
            if (node != m_Hot)
            {
                m_HotCell = cell;
                SetHotNode(node);
            }
            else if (cell != m_HotCell)
            {
                m_HotCell = cell;
                if (node != null)
                    OnNodeContentChanged(node);
            }
            UpdateTooltip(node, pArgs.Location);
            DragMouseMove(pArgs);
        }

        protected override void OnMouseLeave(EventArgs pArgs)
        {
            base.OnMouseLeave(pArgs);
            // Moving onto a control hosted in the hot node keeps that node hot.
            if (ClientRectangle.Contains(PointToClient(Cursor.Position)))
                return;
            m_LastMouse = new Point(-1, -1);
            m_HotCell = null;
            SetHotNode(null);
        }

        /// <summary>Whether the mouse is over the control's cell, or over its column in the hot row.</summary>
        internal bool IsControlHovered(NodeControl pControl)
        {
            if (m_HotCell != null && m_HotCell.Control == pControl)
                return true;
            TreeColumn column = Columns.Count > 0 ? ColumnAtX(m_LastMouse.X) : null;
            return column != null && column.Id == pControl.ColumnId;
        }

        internal bool IsImageHovered(Node pNode, NodeImage pControl)
        {
            if (pNode != m_Hot || m_HotCell == null || m_HotCell.Control != pControl)
                return pControl.UseHoverImageForSelectedNode && m_Selected.Contains(pNode);
            return true;
        }

        protected override bool IsInputKey(Keys pKey)
        {
            switch (pKey & Keys.KeyCode)
            {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right:
                case Keys.Home: case Keys.End: case Keys.PageUp: case Keys.PageDown:
                    return true;
            }
            return base.IsInputKey(pKey);
        }

        protected override void OnKeyDown(KeyEventArgs pArgs)
        {
            base.OnKeyDown(pArgs);
            if (pArgs.Handled || StartEditByKey(pArgs.KeyData))
                return;
            List<Row> rows = Rows;
            int index = m_Focused == null ? -1 : GetRow(m_Focused);
            int target = index;
            switch (pArgs.KeyCode)
            {
                case Keys.Up: target = NextSelectable(rows, index - 1, -1); break;
                case Keys.Down: target = NextSelectable(rows, index + 1, 1); break;
                case Keys.Home: target = NextSelectable(rows, 0, 1); break;
                case Keys.End: target = NextSelectable(rows, rows.Count - 1, -1); break;
                case Keys.PageUp: target = NextSelectable(rows, Math.Max(0, index - Math.Max(1, ViewHeight / PreferredNodeHeight)), -1); break;
                case Keys.PageDown: target = NextSelectable(rows, Math.Min(rows.Count - 1, index + Math.Max(1, ViewHeight / PreferredNodeHeight)), 1); break;
                case Keys.Right:
                    if (m_Focused != null && !m_Focused.Expanded && (m_Focused.HasChildren || m_Focused.LoadOnDemand))
                        m_Focused.Expanded = true;
                    else if (m_Focused != null && m_Focused.Expanded && m_Focused.HasChildren)
                        target = NextSelectable(rows, index + 1, 1);
                    break;
                case Keys.Left:
                    if (m_Focused != null && m_Focused.Expanded && m_Focused.HasChildren)
                        m_Focused.Expanded = false;
                    else if (m_Focused != null && m_Focused.Parent != null && m_Focused.Parent != m_Root)
                        target = GetRow(m_Focused.Parent);
                    break;
                case Keys.Space:
                    if (m_Focused != null && HasCheckBox)
                        ToggleCheck(m_Focused);
                    break;
                default:
                    return;
            }
            pArgs.Handled = true;
            if (target >= 0 && target != index && target < rows.Count && rows[target].Node != null)
                FocusNode(rows[target].Node);
        }

        private static int NextSelectable(List<Row> pRows, int pStart, int pStep)
        {
            for (int i = pStart; i >= 0 && i < pRows.Count; i += pStep)
                if (pRows[i].Node != null && pRows[i].Node.Selectable)
                    return i;
            return -1;
        }

        private bool HasCheckBox
        {
            get
            {
                foreach (NodeControl control in NodeControls)
                    if (control is NodeCheckBox)
                        return true;
                return false;
            }
        }

        /// <summary>Toggles a node's check box; with InteractiveCheckMode the state goes down to the children and up to the parents.</summary>
        internal void ToggleCheck(Node pNode)
        {
            eCheckState state = pNode.CheckState == eCheckState.Checked ? eCheckState.Unchecked : eCheckState.Checked;
            if (pNode.CheckType == eCheckType.RadioButton)
            {
                state = eCheckState.Checked;
                if (pNode.Parent != null)
                    foreach (Node sibling in pNode.Parent.Nodes)
                        if (sibling != pNode && sibling.CheckType == eCheckType.RadioButton)
                            sibling.CheckState = eCheckState.Unchecked;
            }
            pNode.CheckState = state;
            if (pNode.InteractiveCheckMode != eInteractiveCheckMode.None)
            {
                foreach (Node child in pNode.Descendants())
                    child.CheckState = state;
                for (Node parent = pNode.Parent; parent != null && parent != m_Root && parent.InteractiveCheckMode != eInteractiveCheckMode.None; parent = parent.Parent)
                {
                    bool all = true, none = true;
                    foreach (Node child in parent.Nodes)
                    {
                        all &= child.CheckState == eCheckState.Checked;
                        none &= child.CheckState == eCheckState.Unchecked;
                    }
                    parent.CheckState = all ? eCheckState.Checked : none || !parent.ThreeCheckState ? eCheckState.Unchecked : eCheckState.Indeterminate;
                }
            }
            Invalidate();
        }
    }
}
