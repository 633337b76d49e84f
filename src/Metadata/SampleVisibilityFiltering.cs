/*
 * Filters a two-level tree by the text box, keeping nodes whose text contains the filter, ignoring
 * case. The tree's Tag holds a bool, set false before any node is checked, that turns on gray
 * mode. In gray mode, filtered-out nodes stay visible but get light gray text. CustomStyledNode
 * saves the base visibility in IsNodeVisible and GetColor reads it, so colors follow the latest
 * visibility pass.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Themes;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
	public partial class SampleVisibilityFiltering : VisualSample
	{
		#region nested types
		
		/// <summary>
		/// Node with custom color when in gray visible state
		/// </summary>
		private class CustomStyledNode: Node
		{
			private bool m_IsVisible;
			
			public CustomStyledNode(string pTitle)
				: base(pTitle)
			{
			}
			
			/// <summary>
			/// In gray mode this returns true even for filtered-out nodes, so they keep their rows.
			/// The cast fails if Tag is not a bool.
			/// </summary>
			protected override bool IsNodeVisible(FlexibleTreeView pTreeView)
			{
				m_IsVisible = base.IsNodeVisible(pTreeView);
				bool lShowGrays = (bool)Treeview.Tag;
				
				return lShowGrays || m_IsVisible;
			}
			
			public override System.Drawing.Color GetColor(QuataVik.FlexibleTreeView.NodeControls.NodeControl pControl, eColor pColor)
			{
				if( ! m_IsVisible &&
					(pColor == eColor.Text || pColor == eColor.TextMouseHover))
				{
					return System.Drawing.Color.LightGray;
				}
				
				return base.GetColor(pControl, pColor);
			}
		}
		#endregion
		
		public override string Description
		{
			get
			{
				return "Node visibility filtering allows to temporary hide some nodes while do not remove then from the treeview.";
			}
		}
		
		public SampleVisibilityFiltering()
		{
			InitializeComponent();
			this.Tree.Tag = false;
			this.Tree.NodeVisibilityFilter = FilterNodes;
		}

		/// <summary>
		/// Node visibility filter method
		/// </summary>
		bool FilterNodes(QuataVik.FlexibleTreeView.Nodes.Node pNode)
		{
			// For example, filter "TEXT" matches "some text". An empty filter would match every
			// node, since IndexOf returns 0 for it.
			return (pNode.Text.IndexOf(tbFilterText.Text, StringComparison.InvariantCultureIgnoreCase) != -1);
		}

		private void tbFilterText_TextChanged(object sender, EventArgs e)
		{
			Tree.BeginUpdate();
			
			if (string.IsNullOrEmpty(tbFilterText.Text))
			{
				Tree.Options.Node.FilterMode = eNodeFilterMode.NoFilter;
			}
			else
			{
				// Read before the assignment below, after which the mode always equals
				// HideFilteredOut.
				Boolean lAlreadyFiltering = (Tree.Options.Node.FilterMode == eNodeFilterMode.HideFilteredOut);
				
				Tree.Options.Node.FilterMode = eNodeFilterMode.HideFilteredOut;
				
				if (lAlreadyFiltering)
				{
					// Here we would like to ignore the current cache
					Tree.InvalidateNodesVisibility();
				}
			}
			
			Boolean lShowGrays = (Boolean)Tree.Tag;
			// In gray mode every node stays visible and only text colors change, so the whole tree
			// is repainted to redraw them.
			if (lShowGrays)
			{
				Tree.FullRepaint();
			}
			
			Tree.EndUpdate();
		}
		
		protected override void InitializeData()
		{
			// Five root nodes, then five children under each, thirty nodes in all; ExpandAll shows
			// the children.
			AddNodes(Tree.Root);
			
			foreach(Node lNode in Tree.Nodes)
			{
				AddNodes(lNode);
			}
			
			Tree.ExpandAll();
		}
		
		void AddNodes(Node parent)
		{
			string[] lNames = {"Bill Gates",
							   "Donald Knuth",
							   "Bjarne Stroustrup",
							   "Linus Torvalds",
							   "Dennis Ritchie"};
			
			Node lNode;
			foreach(string lName in lNames)
			{
				lNode = new CustomStyledNode(lName);
				lNode.AttachTo(parent);
			}
		}
		
		private void cbGrayNode_CheckedChanged(object sender, EventArgs e)
		{
			Tree.Tag = cbGrayNode.Checked;
			// Makes nodes run IsNodeVisible again so the new Tag value takes effect.
			Tree.InvalidateNodesVisibility();
		}
	}
}
