/*
 * Separator control drawn between a file's name and its preview, shown only when the file node has
 * a text or image preview.
 */
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Samples.Metadata;

namespace QuataVik.FlexibleTreeView.Samples.UseCases.NodeControls.Visibility
{
	/// <summary>
	/// Separator that displayed only for file nodes in which the Preview is found.
	/// </summary>
	class NodePreviewSeparator : NodeSeparator
	{
		/// <summary>
		/// Checks run in order: folders are hidden, then the Visibility flags must resolve to
		/// Displayed, then a text or image preview must exist.
		/// </summary>
		protected override int IsVisibleForNode(Nodes.Node pNode)
		{
			FileInfoNode lNode = pNode as FileInfoNode;
			if (lNode.ObjectType != eDiskObjectType.File)
				return (int) eObjectVisibility.Hidden;
			if (DrawContext.IsObjectVisible(Treeview, pNode, Visibility) != (int) eObjectVisibility.Displayed)
				return (int) eObjectVisibility.Hidden;
			if (lNode.TextPreview != null || lNode.ImagePreview != null)
				return (int) eObjectVisibility.Displayed;
			return (int) eObjectVisibility.Hidden;
		}
		
	}
}
