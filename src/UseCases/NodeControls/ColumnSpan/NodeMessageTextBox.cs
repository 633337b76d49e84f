using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView.Samples.UseCases.NodeControls.ColumnSpan
{
	class NodeMessageTextBox : NodeTextBox
	{
		/// <summary>
		/// A new bold Font is built on every call while the message is unread; only a MessageNode
		/// is expected, since any other node type would fail on the IsRead check.
		/// </summary>
		public override System.Drawing.Font GetFont(Node pNode, DrawContext pContext)
		{
			System.Drawing.Font lReturn = base.GetFont(pNode, pContext);
			MessageNode lNode = pNode as MessageNode;
			// Change the font style to bold if the message is not read.
			if (!lNode.IsRead)
				lReturn = new System.Drawing.Font(lReturn, System.Drawing.FontStyle.Bold);

			return lReturn;
		}
	}
}
