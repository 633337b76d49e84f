using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView.Samples.UseCases.NodeControls.ColumnSpan
{
    /// <summary>
    /// Attachment size of a message; messages without an attachment show nothing.
    /// </summary>
    internal class NodeMessageNumeric : NodeNumeric
    {
        protected override int IsVisibleForNode(Node pNode)
        {
            MessageNode lNode = pNode as MessageNode;
            if (lNode == null || lNode.AttachSize <= 0)
                return (int) eObjectVisibility.Hidden;
            return base.IsVisibleForNode(pNode);
        }
    }
}
