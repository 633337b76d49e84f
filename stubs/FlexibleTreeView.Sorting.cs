// Stand-in for the missing tree-view library: sorting by columns and sortable node controls, and the column header's mouse actions.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.Column.Controls;
using QuataVik.FlexibleTreeView.Events.Columns;
using QuataVik.FlexibleTreeView.Events.Nodes;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView
{
    public partial class FlexibleTreeView
    {
        private readonly List<TreeColumn> m_SortColumns = new List<TreeColumn>();
        private bool m_SortFrozen, m_InColumnSort;
        private TreeColumn m_ResizedColumn;
        private int m_ResizeOffset;
        private TreeColumn m_PressedColumn;
        private Point m_PressPoint;
        private bool m_ColumnDragged;

        /// <summary>Sorts every level again by the current sort columns (or sortable controls).</summary>
        public void ReSort()
        {
            m_NeedsSort = false;
            if (Options.Sorting.ManualSort)
                RaiseColumnSortOrderChanged();
            else
                SortAll();
        }

        /// <summary>Keeps the current order: nodes are no longer sorted again by themselves.</summary>
        public void FreezeSortResult()
        {
            SortAll();
            m_SortFrozen = true;
            m_NeedsSort = false;
        }

        private void SortAll()
        {
            if (Options.Sorting.ManualSort || (m_SortFrozen && m_NeedsSort))
                return;
            SortRecursive(m_Root, null);
            OnStructureChanged();
            m_NeedsSort = false;
        }

        private void SortRecursive(Node pNode, SortOrder? pOrder)
        {
            SortChildren(pNode, pOrder, true);
            foreach (Node child in pNode.Nodes)
                if (child.HasChildren)
                    SortRecursive(child, pOrder);
        }

        /// <summary>The sort keys: each sorted column's node controls in that column's order, or the Sortable controls ascending.</summary>
        private List<KeyValuePair<SortOrder, NodeControl>> GetSortKeys(SortOrder? pOrder)
        {
            List<KeyValuePair<SortOrder, NodeControl>> keys = new List<KeyValuePair<SortOrder, NodeControl>>();
            if (Columns.Count > 0)
            {
                foreach (TreeColumn column in m_SortColumns)
                    if (column.SortOrder != SortOrder.None)
                        foreach (NodeControl control in NodeControls)
                            if (control.ColumnId == column.Id)
                                keys.Add(new KeyValuePair<SortOrder, NodeControl>(pOrder ?? column.SortOrder, control));
                if (keys.Count == 0 && pOrder.HasValue)
                    foreach (NodeControl control in NodeControls)
                        if (control.ColumnId == Columns[0].Id)
                            keys.Add(new KeyValuePair<SortOrder, NodeControl>(pOrder.Value, control));
            }
            else
                foreach (NodeControl control in NodeControls)
                    if (control.Sortable || (pOrder.HasValue && control is TextNodeControl))
                        keys.Add(new KeyValuePair<SortOrder, NodeControl>(pOrder ?? SortOrder.Ascending, control));
            return keys;
        }

        /// <summary>Sorts the children of pParent (stable); pOrder overrides the columns' orders.</summary>
        internal void SortChildren(Node pParent, SortOrder? pOrder, bool pQuiet)
        {
            if (pParent.Nodes.Count < 2)
                return;
            List<KeyValuePair<SortOrder, NodeControl>> keys = GetSortKeys(pOrder);
            if (keys.Count == 0 && !Options.Sorting.GroupsAlwaysOnTop)
                return;
            SortOrder first = keys.Count > 0 ? keys[0].Key : SortOrder.Ascending;
            Comparer<Node> comparer = Comparer<Node>.Create((a, b) => CompareNodes(a, b, keys, first));
            List<Node> sorted = pParent.Nodes.OrderBy(n => n, comparer).ToList();
            pParent.Nodes.SetOrder(sorted);
            if (!pQuiet)
                OnStructureChanged();
        }

        internal int CompareNodes(Node pNode1, Node pNode2, List<KeyValuePair<SortOrder, NodeControl>> pKeys, SortOrder pOrder)
        {
            if (pNode1 == pNode2)
                return 0;
            if (Options.Sorting.GroupsAlwaysOnTop)
            {
                GroupNodeEventArgs groups = new GroupNodeEventArgs(pNode1, pNode2) { IsNode1Group = pNode1.HasChildren, IsNode2Group = pNode2.HasChildren };
                if (IsGroupNodes != null)
                    IsGroupNodes(this, groups);
                if (groups.IsNode1Group != groups.IsNode2Group)
                    return groups.IsNode1Group ? -1 : 1;
            }
            int result = 0;
            foreach (KeyValuePair<SortOrder, NodeControl> key in pKeys)
            {
                int compare = (int)key.Value.CompareNodes(pNode1, pNode2);
                if (key.Key == SortOrder.Descending)
                    compare = -compare;
                if (compare != 0)
                {
                    result = compare;
                    break;
                }
            }
            if (Options.Sorting.NodePostCompareAudit && NodePostCompareAudit != null)
            {
                NodeCompareEventArgs audit = new NodeCompareEventArgs(pNode1, pNode2, pOrder, eCompareResult.NothingToDo);
                NodePostCompareAudit(this, audit);
                if (audit.CompareResult != eCompareResult.NothingToDo)
                    result = (int)audit.CompareResult;
            }
            return result;
        }

        internal void OnColumnSortOrderChanged(TreeColumn pColumn)
        {
            m_SortColumns.Remove(pColumn);
            if (pColumn.SortOrder != SortOrder.None)
                m_SortColumns.Add(pColumn);
            if (m_InColumnSort)
                return;
            m_SortFrozen = false;
            if (Options.Sorting.ManualSort)
                RaiseColumnSortOrderChanged();
            else
            {
                SortAll();
                RaiseColumnSortOrderChanged();
            }
            Invalidate();
        }

        private void RaiseColumnSortOrderChanged()
        {
            if (ColumnSortOrderChanged == null)
                return;
            Dictionary<SortOrder, List<NodeControl>> controls = new Dictionary<SortOrder, List<NodeControl>>();
            foreach (KeyValuePair<SortOrder, NodeControl> key in GetSortKeys(null))
            {
                if (Columns.Count == 0)
                    break;
                List<NodeControl> list;
                if (!controls.TryGetValue(key.Key, out list))
                    controls[key.Key] = list = new List<NodeControl>();
                list.Add(key.Value);
            }
            ColumnSortOrderChanged(this, new ColumnSortOrderChangedEventArgs(controls));
            OnStructureChanged();
        }

        /// <summary>The column whose header holds the client x, or null.</summary>
        internal TreeColumn ColumnAtX(int pX)
        {
            int x = pX - BorderWidth + m_HScroll.Value;
            foreach (TreeColumn column in Columns)
                if (column.Visible && x >= column.Left && x < column.Left + column.ActualWidth)
                    return column;
            return null;
        }

        private void OnHeaderMouseDown(MouseEventArgs pArgs)
        {
            EnsureLayout();
            TreeColumn column = ColumnAtX(pArgs.X);
            if (pArgs.Button == MouseButtons.Right)
            {
                if (Options.Column.ShowContextMenu)
                    ShowColumnMenu(pArgs.Location);
                return;
            }
            if (column == null || pArgs.Button != MouseButtons.Left)
                return;
            TreeColumn border = ColumnBorderAt(pArgs.X);
            if (border != null)
            {
                m_ResizedColumn = border;
                m_ResizeOffset = border.Width - pArgs.X;
                Capture = true;
                return;
            }
            int buttonLeft;
            DropDownColumnControl dropDown = DropDownAt(column, pArgs.Location, out buttonLeft);
            if (dropDown != null)
            {
                if (dropDown.DropDownContent != null)
                    dropDown.DropDownContent.Show(this, new Point(buttonLeft, BorderWidth + HeaderHeight));
                return;
            }
            // The release tells a click (sorts) from a drag (moves the column).
            m_PressedColumn = column;
            m_PressPoint = pArgs.Location;
            m_ColumnDragged = false;
        }

        /// <summary>The column whose right edge is under the client x (a resize grip), or null.</summary>
        internal TreeColumn ColumnBorderAt(int pX)
        {
            int x = pX - BorderWidth + m_HScroll.Value;
            foreach (TreeColumn column in Columns)
                if (column.Visible && Math.Abs(column.Left + column.ActualWidth - x) <= 3)
                    return column;
            return null;
        }

        /// <summary>A drag of a header's right edge sets the column's width; true while one runs.</summary>
        private bool ResizeColumnMouseMove(MouseEventArgs pArgs)
        {
            if (m_ResizedColumn == null)
            {
                if (Columns.Count > 0)
                {
                    Cursor wanted = pArgs.Y >= BorderWidth && pArgs.Y < BorderWidth + HeaderHeight && ColumnBorderAt(pArgs.X) != null ? Cursors.VSplit : Cursors.Default;
                    if (Cursor != wanted)
                        Cursor = wanted;
                }
                return false;
            }
            if (pArgs.Button != MouseButtons.Left)
            {
                m_ResizedColumn = null;
                return false;
            }
            m_ResizedColumn.Width = Math.Max(8, pArgs.X + m_ResizeOffset);
            return true;
        }

        /// <summary>A pressed header that moves past the drag size is dragged; true while one is pressed.</summary>
        private bool MoveColumnMouseMove(MouseEventArgs pArgs)
        {
            if (m_PressedColumn == null || pArgs.Button != MouseButtons.Left)
            {
                m_PressedColumn = null;
                return false;
            }
            Size size = SystemInformation.DragSize;
            if (Math.Abs(pArgs.X - m_PressPoint.X) > size.Width / 2 || Math.Abs(pArgs.Y - m_PressPoint.Y) > size.Height / 2)
                m_ColumnDragged = true;
            return true;
        }

        /// <summary>Puts the column before the column under the client x, or after it when x is past that one's middle.</summary>
        private void MoveColumn(TreeColumn pColumn, int pX)
        {
            TreeColumn target = ColumnAtX(pX);
            if (target == null || target == pColumn)
                return;
            Columns.Move(pColumn, target, pX - BorderWidth + m_HScroll.Value >= target.Left + target.ActualWidth / 2);
            OnColumnsWidthChanged();
        }

        protected override void OnMouseUp(MouseEventArgs pArgs)
        {
            m_ResizedColumn = null;
            if (m_PressedColumn != null && m_ColumnDragged)
                MoveColumn(m_PressedColumn, pArgs.X);
            else if (m_PressedColumn != null)
                CycleSortOrder(m_PressedColumn, (ModifierKeys & Keys.Control) != 0);
            m_PressedColumn = null;
            base.OnMouseUp(pArgs);
        }

        /// <summary>None, Ascending, Descending, None ...; without pKeepOthers the other columns stop sorting.</summary>
        internal void CycleSortOrder(TreeColumn pColumn, bool pKeepOthers)
        {
            SortOrder next = pColumn.SortOrder == SortOrder.None ? SortOrder.Ascending
                : pColumn.SortOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.None;
            if (!pKeepOthers)
            {
                m_InColumnSort = true;
                foreach (TreeColumn other in Columns)
                    if (other != pColumn && other.SortOrder != SortOrder.None)
                        other.SortOrder = SortOrder.None;
                m_InColumnSort = false;
            }
            pColumn.SortOrder = next;
        }

        private DropDownColumnControl DropDownAt(TreeColumn pColumn, Point pClient, out int pLeft)
        {
            pLeft = 0;
            int left = BorderWidth - m_HScroll.Value + pColumn.Left + 4;
            int right = BorderWidth - m_HScroll.Value + pColumn.Left + pColumn.ActualWidth - 4;
            foreach (DropDownColumnControl control in pColumn.Controls)
            {
                int x = control.Align == eHorizontalSideAlignment.Left ? left : right - control.Width;
                pLeft = x;
                if (pClient.X >= x && pClient.X < x + control.Width)
                    return control;
                if (control.Align == eHorizontalSideAlignment.Left)
                    left += control.Width + 2;
                else
                    right -= control.Width + 2;
            }
            return null;
        }

        /// <summary>The header menu: a check item per column that may be hidden, then the items of ColumnMenuShowing.</summary>
        private void ShowColumnMenu(Point pLocation)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (TreeColumn column in Columns)
            {
                if (!column.ShowInContextMenu)
                    continue;
                TreeColumn target = column;
                ToolStripMenuItem item = new ToolStripMenuItem(RichTextPlain(column.Text)) { Checked = column.Visible, CheckOnClick = true };
                item.CheckedChanged += delegate { target.Visible = item.Checked; OnColumnsWidthChanged(); };
                menu.Items.Add(item);
            }
            if (ColumnMenuShowing != null)
                ColumnMenuShowing(this, new ColumnMenuShowingEventArgs(menu));
            if (menu.Items.Count > 0)
                menu.Show(this, pLocation);
        }

        private static string RichTextPlain(string pText)
        {
            return pText == null ? string.Empty : System.Text.RegularExpressions.Regex.Replace(pText, "<[^>]*>", string.Empty);
        }
    }
}
