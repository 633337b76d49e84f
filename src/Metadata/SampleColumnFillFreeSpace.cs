/*
 * Fills a tree with twenty random order items whose Price, Count and Sum fields feed the numeric
 * node controls in columns 1 to 3. A checkbox then copies its state into the FillFreeSpace flag of
 * every column.
 */
using System;
using System.Windows.Forms;

using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.NodeControls;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
	public partial class SampleColumnFillFreeSpace : VisualSample
	{
		class OrderItemNode : Node
		{
			public decimal Price;
			public decimal Count;
			/// <summary>
			/// Computed on each read and never stored, so with Price 2.50 and Count 4, Sum reads
			/// 10.00.
			/// </summary>
			public decimal Sum { get { return Count * Price; } }
		}

		public override string Description { get { return "Flexible TreeView can stretch the last column to fill all available free space in the end of the treeview to display more data. Also, user can freely drag & drop or hide this column."; } }

		public SampleColumnFillFreeSpace()
		{
			InitializeComponent();
		}

		protected override void InitializeData()
		{
            Random r = new Random();
			for ( int i = 0; i < 20; i++ )
			{
				new OrderItemNode
				{
					// Price is 1 to 99 times a fraction in [0, 1), so it falls in [0, 99); Count
					// falls in 10 to 99.
					Text = "Item #" + i,
					Price = ( decimal ) ( r.Next( 1, 100 ) * r.NextDouble() ),
					Count = r.Next( 10, 100 )
				}.AttachTo( Tree );
			}

			foreach ( TreeColumn column in Tree.Columns )
			{
				column.FillFreeSpace = true;
			}
			
			this.cbStretchLastColumn.Checked = true;
		}

		private void cbStretchLastColumn_CheckedChanged( object sender, EventArgs e )
		{
			// Pairs with EndUpdate so the flag changes on all columns apply as one batch.
			Tree.BeginUpdate();
			
			foreach ( TreeColumn column in Tree.Columns )
			{
				column.FillFreeSpace = this.cbStretchLastColumn.Checked;
			}

			Tree.EndUpdate();
		}
	}
}
