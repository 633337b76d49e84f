using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView.Samples.UseCases.NodeControls.ColumnSpan
{
    /// <summary>
    /// Divider line above the message preview, shown only where the preview is shown.
    /// </summary>
    internal class NodeMessagePreviewSeparator : NodeSeparator
    {
        protected override int IsVisibleForNode(Node pNode)
        {
            if (!NodeMessagePreview.IsPreviewVisible(pNode))
                return (int) eObjectVisibility.Hidden;
            return base.IsVisibleForNode(pNode);
        }
    }
}
