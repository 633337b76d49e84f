// Stand-in for the missing tree-view library: image animation, tooltips and popups of the tree.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Events.NodeControls;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Tooltips;

namespace QuataVik.FlexibleTreeView
{
    public partial class FlexibleTreeView
    {
        private readonly Dictionary<ImageAnimationContext, int[]> m_Animations = new Dictionary<ImageAnimationContext, int[]>();
        private readonly Dictionary<ImageAnimationContext, Node> m_AnimatedNodes = new Dictionary<ImageAnimationContext, Node>();
        private Timer m_AnimationTimer;
        private ToolTip m_ToolTip;
        private Node m_TooltipNode;
        private ToolStripDropDown m_Popup;

        /// <summary>Animates an image shown in pNode's row; pDelay is the time between frames in ms.</summary>
        internal void RegisterAnimation(ImageAnimationContext pAnimation, Node pNode, int pDelay)
        {
            int[] state;
            if (!m_Animations.TryGetValue(pAnimation, out state))
                m_Animations[pAnimation] = state = new int[2];
            state[0] = Math.Max(20, pDelay);
            m_AnimatedNodes[pAnimation] = pNode;
            if (m_AnimationTimer == null)
            {
                m_AnimationTimer = new Timer();
                m_AnimationTimer.Tick += AnimationTick;
            }
            int interval = int.MaxValue;
            foreach (int[] other in m_Animations.Values)
                interval = Math.Min(interval, other[0]);
            if (m_AnimationTimer.Interval != interval)
                m_AnimationTimer.Interval = interval;
            if (!m_AnimationTimer.Enabled)
                m_AnimationTimer.Start();
        }

        /// <summary>Steps each animation whose delay has passed and repaints its row; animations not painted since stop.</summary>
        private void AnimationTick(object pSender, EventArgs pArgs)
        {
            List<ImageAnimationContext> shown = new List<ImageAnimationContext>(m_Animations.Keys);
            foreach (ImageAnimationContext animation in shown)
            {
                int[] state = m_Animations[animation];
                state[1] += m_AnimationTimer.Interval;
                if (state[1] < state[0])
                    continue;
                state[1] = 0;
                animation.Step();
                Node node;
                Row row = m_AnimatedNodes.TryGetValue(animation, out node) ? FindRow(node) : null;
                if (row != null)
                    Invalidate(new Rectangle(0, RowOrigin(row).Y, ClientSize.Width, row.Height));
                // It registers again when its row is painted.
                m_Animations.Remove(animation);
                m_AnimatedNodes.Remove(animation);
            }
            if (m_Animations.Count == 0)
                m_AnimationTimer.Stop();
        }

        private void StopAnimations()
        {
            if (m_AnimationTimer != null)
            {
                m_AnimationTimer.Stop();
                m_AnimationTimer.Dispose();
                m_AnimationTimer = null;
            }
            if (m_Popup != null)
                m_Popup.Dispose();
        }

        /// <summary>Shows the tooltip of the hot node: its field named by Tooltips.NodeFieldName and/or the TooltipPopup event, by SourceOrder.</summary>
        private void UpdateTooltip(Node pNode, Point pLocation)
        {
            if (pNode == m_TooltipNode)
                return;
            m_TooltipNode = pNode;
            if (m_ToolTip == null)
            {
                if (!Tooltips.Enabled && TooltipPopup == null)
                    return;
                m_ToolTip = new ToolTip { InitialDelay = 400, ReshowDelay = 100 };
            }
            TooltipInfo info = pNode == null ? null : GetTooltip(pNode);
            if (info == null)
            {
                m_ToolTip.Hide(this);
                return;
            }
            m_ToolTip.ToolTipTitle = info.Title ?? string.Empty;
            Point at = Tooltips.Position == eTooltipPosition.MouseClient ? new Point(pLocation.X + 12, pLocation.Y + 18) : new Point(pLocation.X, RowOrigin(FindRow(pNode)).Y + FindRow(pNode).Height);
            m_ToolTip.Show(info.Text ?? string.Empty, this, at, 5000);
        }

        internal TooltipInfo GetTooltip(Node pNode)
        {
            TooltipInfo fromField = null;
            if (Tooltips.Enabled && !string.IsNullOrEmpty(Tooltips.NodeFieldName))
            {
                string text = Convert.ToString(NodeControl.ReadField(pNode, Tooltips.NodeFieldName));
                if (!string.IsNullOrEmpty(text))
                    fromField = new TooltipInfo(RichTextPlain(pNode.Text), RichTextPlain(text));
            }
            if (Tooltips.Enabled && Tooltips.SourceOrder == eTooltipSourceOrder.Description && fromField == null)
            {
                string text = Convert.ToString(NodeControl.ReadField(pNode, "Description"));
                if (!string.IsNullOrEmpty(text))
                    fromField = new TooltipInfo(RichTextPlain(pNode.Text), RichTextPlain(text));
            }
            if (fromField != null && Tooltips.SourceOrder != eTooltipSourceOrder.Data)
                return fromField;
            if (TooltipPopup != null)
            {
                TooltipEventArgs args = new TooltipEventArgs(pNode);
                TooltipPopup(this, args);
                if (args.Data != null)
                    return args.Data;
            }
            return fromField;
        }

        /// <summary>Opens a popup for the node: its content and size come from NodeControlPopupShowing.</summary>
        internal void ShowPopup(NodePopupContainer pControl, Node pNode, Point pLocation)
        {
            PopupShowingEventArgs args = new PopupShowingEventArgs(pNode, pControl);
            if (NodeControlPopupShowing != null)
                NodeControlPopupShowing(this, args);
            ControlContainer container = args.PopupContent as ControlContainer;
            Control content = container != null ? container.Control : args.PopupContent as Control;
            if (content == null)
                return;
            if (container != null)
                container.Node = pNode;
            if (m_Popup != null && !m_Popup.IsDisposed)
                m_Popup.Close();
            if (!args.PopupSize.IsEmpty)
                content.Size = args.PopupSize;
            ToolStripControlHost host = new ToolStripControlHost(content) { AutoSize = false, Size = content.Size, Margin = Padding.Empty, Padding = Padding.Empty };
            ToolStripDropDown popup = new ToolStripDropDown { AutoSize = true, Padding = pControl.ShowBorder ? new Padding(1) : Padding.Empty, DropShadowEnabled = false, Font = Font };
            popup.Items.Add(host);
            popup.Closed += delegate
            {
                popup.Items.Remove(host);
                host.Control.Parent = null;
                // The content stays for the next show: under Mono disposing a host, or its finalizer, disposes its control.
                GC.SuppressFinalize(host);
                popup.Dispose();
                if (NodeControlPopupHide != null)
                    NodeControlPopupHide(this, new PopupHideEventArgs(pNode, pControl, content));
            };
            m_Popup = popup;
            Point location = pLocation;
            if (location.IsEmpty)
            {
                Row row = FindRow(pNode);
                Cell cell = row == null ? null : GetCells(row).Find(c => c.Control == pControl);
                if (row != null)
                    location = cell == null ? new Point(RowOrigin(row).X + GetContentLeft(pNode), RowOrigin(row).Y + row.Height)
                        : new Point(RowOrigin(row).X + cell.Bounds.Left, RowOrigin(row).Y + cell.Bounds.Bottom);
            }
            popup.Show(this, location);
        }
    }
}
