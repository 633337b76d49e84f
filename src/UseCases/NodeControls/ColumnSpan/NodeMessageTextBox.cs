using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView.Samples.UseCases.NodeControls.ColumnSpan
{
	class NodeMessageTextBox : NodeTextBox
	{
		private System.Drawing.Font m_Font, m_BoldFont;

		/// <summary>
		/// A bold Font is built once for each base font while the message is unread; only a
		/// MessageNode is expected, since any other node type would fail on the IsRead check.
		/// </summary>
		public override System.Drawing.Font GetFont(Node pNode, DrawContext pContext)
		{
			System.Drawing.Font lReturn = base.GetFont(pNode, pContext);
			MessageNode lNode = pNode as MessageNode;
			// Change the font style to bold if the message is not read.
			if (!lNode.IsRead)
			{
				if (m_Font != lReturn)
					m_BoldFont = new System.Drawing.Font(m_Font = lReturn, System.Drawing.FontStyle.Bold);
				lReturn = m_BoldFont;
			}

			return lReturn;
		}
	}
}
