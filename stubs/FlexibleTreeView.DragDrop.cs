// Stand-in for the missing tree-view library: drag and drop of nodes within a tree, between trees and from other
// controls, written from its callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Events;
using QuataVik.FlexibleTreeView.Events.Treeview;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView
{
    /// <summary>Where dropped nodes go: under the target node, or before or after it (reorder).</summary>
    internal enum eDropPosition { Into, Before, After }

    public partial class FlexibleTreeView
    {
        private Node m_DragNode;
        private Point m_DragStart, m_DragPoint;
        private bool m_DragOver, m_DropAllowed;
        private Node m_DropTarget;
        private eDropPosition m_DropPosition;
        private DragDropContent m_DragContent;
        private Timer m_DragTimer;
        private int m_HoverSince;
        private readonly List<Node> m_AutoExpanded = new List<Node>();

        protected override void OnHandleCreated(EventArgs pArgs)
        {
            base.OnHandleCreated(pArgs);
            // Drops are always delivered; DragDropOptions.AllowDrop decides whether they are taken.
            AllowDrop = true;
        }

        private void DragMouseDown(Node pNode, MouseEventArgs pArgs)
        {
            m_DragNode = pNode;
            m_DragStart = pArgs.Location;
        }

        /// <summary>A drag starts when the mouse moves a few pixels with the left button down on a node.</summary>
        private void DragMouseMove(MouseEventArgs pArgs)
        {
            if (m_DragNode == null)
                return;
            if ((pArgs.Button & MouseButtons.Left) == 0 || !DragDropOptions.AllowDrag || m_Editor != null)
            {
                m_DragNode = null;
                return;
            }
            Size size = SystemInformation.DragSize;
            if (Math.Abs(pArgs.X - m_DragStart.X) <= size.Width / 2 && Math.Abs(pArgs.Y - m_DragStart.Y) <= size.Height / 2)
                return;
            Node node = m_DragNode;
            m_DragNode = null;
            StartDrag(node);
        }

        private DragDropEffects StartDrag(Node pNode)
        {
            DragDropEffects effects;
            DataObject data = CreateDragData(pNode, out effects);
            return data == null ? DragDropEffects.None : DoDragDrop(data, effects);
        }

        /// <summary>The data of a drag of the selected nodes (or pNode alone when it is not selected): a DragDropContent
        /// and their texts; null when DragStarting cancels the drag, which may also limit the effects.</summary>
        internal DataObject CreateDragData(Node pNode, out DragDropEffects pEffects)
        {
            CancelPendingEdit();
            List<Node> nodes = m_Selected.Contains(pNode) ? m_Selected.FindAll(n => !m_Selected.Exists(n.IsDescendantOf)) : new List<Node> { pNode };
            nodes.Sort((a, b) => GetRow(a).CompareTo(GetRow(b)));
            DragStartingEventArgsEx args = new DragStartingEventArgsEx(nodes, DragDropEffects.Move | DragDropEffects.Copy);
            if (DragStarting != null)
                DragStarting(this, args);
            pEffects = args.AllowedEffects;
            if (args.Cancel || args.AllowedEffects == DragDropEffects.None)
                return null;
            DragDropContent content = new DragDropContent(this, nodes);
            ResolveImageEventArgs image = new ResolveImageEventArgs(nodes[0]);
            if (DragGetImage != null)
                DragGetImage(this, image);
            content.Image = image.Image ?? (DragDropOptions.ShowDragContent ? DrawDragContent(nodes) : null);
            content.Opacity = (float)Math.Max(0, Math.Min(1, DragDropOptions.DragContentOpacity));
            DataObject data = new DataObject();
            data.SetData(content);
            string text = string.Join(Environment.NewLine, nodes.ConvertAll(n => RichTextPlain(n.Text)).ToArray());
            data.SetData(DataFormats.StringFormat, text);
            data.SetData(DataFormats.Text, text);
            return data;
        }

        /// <summary>A picture of the dragged nodes' texts.</summary>
        private Bitmap DrawDragContent(List<Node> pNodes)
        {
            string text = string.Join("\n", pNodes.ConvertAll(n => RichTextPlain(n.Text)).ToArray());
            Size size = TextRenderer.MeasureText(text, Font);
            Bitmap bitmap = new Bitmap(size.Width + 6, size.Height + 4);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(SystemColors.Window);
                g.DrawRectangle(SystemPens.ControlDark, 0, 0, bitmap.Width - 1, bitmap.Height - 1);
                TextRenderer.DrawText(g, text, Font, new Point(3, 2), SystemColors.WindowText);
            }
            return bitmap;
        }

        protected override void OnDragEnter(DragEventArgs pArgs)
        {
            m_DragOver = true;
            m_AutoExpanded.Clear();
            if (m_DragTimer == null)
            {
                m_DragTimer = new Timer { Interval = 100 };
                m_DragTimer.Tick += DragTimerTick;
            }
            m_DragTimer.Start();
            UpdateDrop(pArgs);
            base.OnDragEnter(pArgs);
        }

        protected override void OnDragOver(DragEventArgs pArgs)
        {
            UpdateDrop(pArgs);
            base.OnDragOver(pArgs);
        }

        protected override void OnDragLeave(EventArgs pArgs)
        {
            if (DragDropOptions.AutoCollapse)
                CollapseAutoExpanded(null);
            EndDragOver();
            base.OnDragLeave(pArgs);
        }

        /// <summary>Nodes dragged from a tree are moved (copied from another tree with eDropAction.Copy) by the tree itself;
        /// other data is left to the DragDrop handlers, with DragDropState.RealTargetNode the node under the mouse.</summary>
        protected override void OnDragDrop(DragEventArgs pArgs)
        {
            UpdateDrop(pArgs);
            DragDropContent content = m_DragContent;
            Node target = m_DropTarget;
            eDropPosition position = m_DropPosition;
            bool allowed = m_DropAllowed;
            EndDragOver();
            if (content != null && allowed)
                DropNodes(content, target, position);
            base.OnDragDrop(pArgs);
        }

        private void EndDragOver()
        {
            m_DragOver = false;
            m_DragContent = null;
            m_DropTarget = null;
            if (m_DragTimer != null)
                m_DragTimer.Stop();
            Invalidate();
        }

        private void UpdateDrop(DragEventArgs pArgs)
        {
            Point point = PointToClient(new Point(pArgs.X, pArgs.Y));
            Row row = RowAt(point);
            Node target = row == null ? null : row.Node;
            DragDropContent content = pArgs.Data == null ? null : pArgs.Data.GetData(typeof(DragDropContent)) as DragDropContent;
            eDropPosition position = eDropPosition.Into;
            if (target != null && content != null && DragDropOptions.AllowReorder)
            {
                int y = point.Y - RowOrigin(row).Y;
                if (y < row.Height / 4)
                    position = eDropPosition.Before;
                else if (y >= row.Height - row.Height / 4)
                    position = eDropPosition.After;
            }
            if (target != m_DropTarget)
                m_HoverSince = Environment.TickCount;
            m_DragPoint = point;
            m_DropTarget = target;
            m_DropPosition = position;
            m_DragContent = content;
            m_DropAllowed = DragDropOptions.AllowDrop && (content == null || CanDrop(content, target, position));
            DragDropState.RealTargetNode = target ?? m_Root;
            pArgs.Effect = m_DropAllowed ? ChooseEffect(pArgs.AllowedEffect, content) : DragDropEffects.None;
            Invalidate();
        }

        /// <summary>Nodes cannot go under themselves or their own descendants.</summary>
        private bool CanDrop(DragDropContent pContent, Node pTarget, eDropPosition pPosition)
        {
            Node parent = pTarget == null ? m_Root : pPosition == eDropPosition.Into ? pTarget : pTarget.Parent;
            foreach (Node node in pContent.Nodes)
                if (parent == node || parent.IsDescendantOf(node) || (pPosition != eDropPosition.Into && pTarget == node))
                    return false;
            return true;
        }

        private DragDropEffects ChooseEffect(DragDropEffects pAllowed, DragDropContent pContent)
        {
            bool copy = pContent == null || (pContent.Source != this && DragDropOptions.DropAction == eDropAction.Copy);
            DragDropEffects wanted = copy ? DragDropEffects.Copy : DragDropEffects.Move;
            if ((pAllowed & wanted) != 0)
                return wanted;
            foreach (DragDropEffects effect in new[] { DragDropEffects.Move, DragDropEffects.Copy, DragDropEffects.Link })
                if ((pAllowed & effect) != 0)
                    return effect;
            return DragDropEffects.None;
        }

        private void DropNodes(DragDropContent pContent, Node pTarget, eDropPosition pPosition)
        {
            bool copy = pContent.Source != this && DragDropOptions.DropAction == eDropAction.Copy;
            Node parent = pTarget == null ? m_Root : pPosition == eDropPosition.Into ? pTarget : pTarget.Parent;
            List<Node> dropped = new List<Node>();
            BeginUpdate();
            foreach (Node node in pContent.Nodes)
            {
                Node moved = copy ? node.CopyTree() : node;
                if (!copy)
                    node.Detach();
                int index = pPosition == eDropPosition.Into ? parent.Nodes.Count
                    : parent.Nodes.IndexOf(pTarget) + (pPosition == eDropPosition.After ? 1 + dropped.Count : 0);
                parent.Nodes.Insert(index, moved);
                dropped.Add(moved);
            }
            if (parent != m_Root)
                parent.Expanded = true;
            EndUpdate();
            Focus();
            SelectOnly(dropped[0], true);
            EnsureVisible(dropped[0]);
        }

        /// <summary>Expands the node under the mouse after AutoExpandDelay; with AutoCollapse, nodes expanded so
        /// collapse again once the mouse has rested AutoCollapseDelay outside them. Near the edges the view scrolls.</summary>
        private void DragTimerTick(object pSender, EventArgs pArgs)
        {
            Node target = m_DropTarget;
            int elapsed = Environment.TickCount - m_HoverSince;
            if (target != null && DragDropOptions.AutoExpandMode != eDragAutoExpandMode.Disabled && !target.Expanded
                && (target.HasChildren || target.LoadOnDemand) && elapsed >= DragDropOptions.AutoExpandDelay)
            {
                target.Expanded = true;
                if (target.Expanded)
                    m_AutoExpanded.Add(target);
            }
            if (DragDropOptions.AutoCollapse && elapsed >= DragDropOptions.AutoCollapseDelay)
                CollapseAutoExpanded(target);
            int top = BorderWidth + HeaderHeight;
            int step = m_DragPoint.Y < top + 12 ? -PreferredNodeHeight : m_DragPoint.Y > top + ViewHeight - 12 ? PreferredNodeHeight : 0;
            int scroll = VerticalScroll;
            if (step != 0 && m_DragPoint.X >= 0 && m_DragPoint.X < ClientSize.Width)
                SetScroll(scroll + step);
            if (VerticalScroll != scroll)
                m_DropTarget = null;
        }

        private void CollapseAutoExpanded(Node pKeep)
        {
            foreach (Node node in m_AutoExpanded.ToArray())
                if (pKeep == null || (pKeep != node && !pKeep.IsDescendantOf(node)))
                {
                    node.Expanded = false;
                    m_AutoExpanded.Remove(node);
                }
        }

        /// <summary>The drop mark (a frame round the target node, or a line before or after it) and the dragged content.</summary>
        private void PaintDragFeedback(Graphics g)
        {
            if (!m_DragOver)
                return;
            Row row = m_DropTarget == null || !m_DropAllowed || m_DragContent == null ? null : FindRow(m_DropTarget);
            if (row != null)
            {
                Point origin = RowOrigin(row);
                int left = origin.X + GetContentLeft(m_DropTarget), right = origin.X + Math.Max(m_ContentWidth, ClientContentWidth) - 2;
                using (Pen pen = new Pen(SystemColors.Highlight, 2))
                {
                    if (m_DropPosition == eDropPosition.Into)
                        g.DrawRectangle(pen, left, origin.Y + 1, right - left, row.Height - 2);
                    else
                    {
                        int y = m_DropPosition == eDropPosition.Before ? origin.Y + 1 : origin.Y + row.Height - 1;
                        g.DrawLine(pen, left, y, right, y);
                    }
                }
            }
            Image image = m_DragContent == null ? null : m_DragContent.Image;
            if (image == null)
                return;
            ColorMatrix matrix = new ColorMatrix { Matrix33 = m_DragContent.Opacity };
            using (ImageAttributes attributes = new ImageAttributes())
            {
                attributes.SetColorMatrix(matrix);
                g.DrawImage(image, new Rectangle(m_DragPoint.X + 12, m_DragPoint.Y + 12, image.Width, image.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
            }
        }
    }
}
