/*
 * Shows a tree whose rows switch between automatic and fixed height. Fifty two-column nodes are
 * added, and a check box and a numeric editor write straight into the tree's AutoNodeHeight and
 * PreferredNodeHeight. The constructor sets the tree options first and then copies them into the
 * two editors, so both start in step with the tree.
 */
using System;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Themes;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
	public partial class SampleDynamicNodeHeight : VisualSample
	{
		/// <summary>
		/// Node with expandable content
		/// </summary>
		private class NodeEx: NodeWithDescription
		{
			#region cstor
			public NodeEx(string pText, 
							string pExpandableTitle, 
							string pDescription)
				:base(pText, pDescription)
			{
				m_ExpandableTitle = pExpandableTitle;
			}
			#endregion
			
			#region data props
			/// <summary>
			/// Read by the designer's second-column expandable text box, whose DataFieldName is
			/// ExpandableTitle.
			/// </summary>
			String m_ExpandableTitle;
			public String ExpandableTitle
			{
				get { return m_ExpandableTitle; }
				set { m_ExpandableTitle = value; }
			}
			#endregion
			
		}
		
		public override string Description
		{
			get
			{
				return "Flexible TreeView supports static and dynamic node height. Use static node height to deliver standard treeview appearance, while with dynamic node height you can customize treeview appearance as never before and display whatever you need.";
			}
		}
		
		public SampleDynamicNodeHeight()
		{
			InitializeComponent();
			
			this.tvSampleContent.Options.Node.AutoNodeHeight = true;
			this.tvSampleContent.Options.Selection.HoverStyle = eHoverStyle.Highlight;
			this.tvSampleContent.PreferredNodeHeight = 30;
			
			// Both assignments raise the editors' change handlers, which write the same values
			// back. The editor keeps the designer's default range of 0 to 100, so a starting
			// height above 100 would throw.
			cbAutoHeight.Checked = tvSampleContent.Options.Node.AutoNodeHeight;
			edPrefNodeHeight.Value = this.tvSampleContent.PreferredNodeHeight;
		}
		
		protected override void InitializeData()
		{
			// Each node is attached directly to the tree, numbered 0 to 49; node 7 shows "Simple
			// text for node #7" in the first column.
			for(int i = 0; i<50; i++)
			{
				NodeEx lNode = new NodeEx("Simple text for node #" + i, 
				                          "Expandable node title #" + i, 
				                          "Description for expandable node #" + i);
				lNode.AttachTo(this.tvSampleContent);
			}
		}
		
		private void cbAutoHeight_CheckedChanged(object sender, EventArgs e)
		{
			tvSampleContent.Options.Node.AutoNodeHeight = cbAutoHeight.Checked;
		}
		
		private void edPrefNodeHeight_ValueChanged(object sender, EventArgs e)
		{
			tvSampleContent.PreferredNodeHeight = (int)edPrefNodeHeight.Value;
		}
	}
}
