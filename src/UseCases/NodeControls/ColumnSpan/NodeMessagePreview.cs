using System.Drawing;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView.Samples.UseCases.NodeControls.ColumnSpan
{
    /// <summary>
    /// Shows the message preview line: for an unread message until its preview has faded out, and
    /// for the hot or selected message.
    /// </summary>
    internal class NodeMessagePreview : NodeTextBox
    {
        internal static bool IsPreviewVisible(Node pNode)
        {
            MessageNode lNode = pNode as MessageNode;
            if (lNode == null || lNode.Level == 0)
                return false;
            return lNode.IsHot || lNode.IsSelected || (!lNode.IsRead && !lNode.IsPreviewShown);
        }

        protected override int IsVisibleForNode(Node pNode)
        {
            if (!IsPreviewVisible(pNode))
                return (int) eObjectVisibility.Hidden;
            return base.IsVisibleForNode(pNode);
        }

        /// <summary>
        /// The preview text is drawn with the message's PreviewOpacity as its alpha, so it fades out.
        /// </summary>
        public override Color GetTextColor(Node pNode, DrawContext pContext)
        {
            Color lColor = base.GetTextColor(pNode, pContext);
            MessageNode lNode = pNode as MessageNode;
            return lNode == null ? lColor : Color.FromArgb(lNode.PreviewOpacity, lColor);
        }
    }
}
