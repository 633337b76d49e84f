/*
 * Shows a tree of ten orders in two columns, "Order number" and "Status", each with a drop-down
 * control in its header. The constructor runs InitializeComponent, which builds the columns, their
 * header controls and the text boxes that show Number and Status. InitializeData then gives each
 * header control a context menu and attaches the nodes. Sort items set SortOrder on the column
 * found by its header text. Both "Column options" items share one handler that only shows a
 * message box.
 */
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.Column.Controls;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Samples.Properties;
using System;
using System.Windows.Forms;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
	public class SampleColumnControlWithContextMenu : VisualSample
	{
		/// <summary>
		/// Number and Status must keep the exact names given as DataFieldName to the two text boxes
		/// in InitializeComponent.
		/// </summary>
		private class OrderNode : Node
		{
			public string Number;

			public string Status;
		}

		public override string Description
		{
			get
			{
				return "Column controls allows to add quick accessible actions into the columns header. This sample demonstrates how to display a context menu when user clicks the column control.";
			}
		}

		/// <summary>
		/// Random.Next excludes its upper bound, so Next(0, Length) yields 0 to 4 and can pick any
		/// of the five statuses.
		/// </summary>
		private string[] _orderStatuses = new string[]
		{
			"New",
			"InProcess",
			"Delivering",
			"Delivered",
			"Finished"
		};

		private System.ComponentModel.IContainer components;

		private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox nodeTextBox1;

		private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox nodeTextBox2;

		private DropDownColumnControl orderNumberColumnControl1;

		private DropDownColumnControl orderStatusColumnControl1;

		public SampleColumnControlWithContextMenu()
		{
			this.InitializeComponent();
		}

		protected override void InitializeData()
		{
			// The header controls already exist because the constructor ran InitializeComponent;
			// their DropDownContent is null until this call.
			this.InitializeColumnControlContent();
			Random random = new Random();
			for (int i = 0; i < 10; i++)
			{
				new SampleColumnControlWithContextMenu.OrderNode
				{
					Number = "Order #" + i,
					Status = this._orderStatuses[random.Next(0, this._orderStatuses.Length)]
				}.AttachTo(base.Tree);
			}
			// Reads Nodes[0] to Nodes[9] by position, so it depends on the ten nodes attached by
			// the loop above.
			for (int j = 0; j < 10; j++)
			{
				base.Tree.Root.Nodes[j].Index = random.Next();
			}
		}

		private void InitializeColumnControlContent()
		{
			// Each column gets its own menu, and each menu item gets its Click handler through the
			// constructor. The separator sets the options item apart from the three sort items.
			ContextMenuStrip content = new ContextMenuStrip();
			ToolStripMenuItem item = new ToolStripMenuItem("Sort ascending", Resources.sort_ascending, new EventHandler(this.sortOrderNumberAsc_Click));
			ToolStripMenuItem item2 = new ToolStripMenuItem("Sort descending", Resources.sort_descending, new EventHandler(this.sortOrderNumberDesc_Click));
			ToolStripMenuItem item3 = new ToolStripMenuItem("Remove sorting", null, new EventHandler(this.removeOrderNumberSorting_Click));
			ToolStripMenuItem item4 = new ToolStripMenuItem("Column options", null, new EventHandler(this.columnOptions_Click));
			content.Items.Add(item);
			content.Items.Add(item2);
			content.Items.Add(item3);
			content.Items.Add(new ToolStripSeparator());
			content.Items.Add(item4);
			this.orderNumberColumnControl1.DropDownContent = content;
			ContextMenuStrip content2 = new ContextMenuStrip();
			ToolStripMenuItem item5 = new ToolStripMenuItem("Sort ascending", Resources.sort_ascending, new EventHandler(this.sortStatusAsc_Click));
			ToolStripMenuItem item6 = new ToolStripMenuItem("Sort descending", Resources.sort_descending, new EventHandler(this.sortStatusDesc_Click));
			ToolStripMenuItem item7 = new ToolStripMenuItem("Remove sorting", null, new EventHandler(this.removeStatusSorting_Click));
			ToolStripMenuItem item8 = new ToolStripMenuItem("Column options", null, new EventHandler(this.columnOptions_Click));
			content2.Items.Add(item5);
			content2.Items.Add(item6);
			content2.Items.Add(item7);
			content2.Items.Add(new ToolStripSeparator());
			content2.Items.Add(item8);
			this.orderStatusColumnControl1.DropDownContent = content2;
		}

		private void sortOrderNumberAsc_Click(object sender, EventArgs e)
		{
			// Find is given the Text of treeColumn1, not its Name, so this string and the header
			// text must change together.
			TreeColumn treeColumn = base.Tree.Columns.Find("Order number");
			treeColumn.SortOrder = SortOrder.Ascending;
		}

		private void sortOrderNumberDesc_Click(object sender, EventArgs e)
		{
			TreeColumn treeColumn = base.Tree.Columns.Find("Order number");
			treeColumn.SortOrder = SortOrder.Descending;
		}

		private void removeOrderNumberSorting_Click(object sender, EventArgs e)
		{
			TreeColumn treeColumn = base.Tree.Columns.Find("Order number");
			treeColumn.SortOrder = SortOrder.None;
		}

		private void sortStatusAsc_Click(object sender, EventArgs e)
		{
			// Same lookup by header text, here "Status", which treeColumn2 sets.
			TreeColumn treeColumn = base.Tree.Columns.Find("Status");
			treeColumn.SortOrder = SortOrder.Ascending;
		}

		private void sortStatusDesc_Click(object sender, EventArgs e)
		{
			TreeColumn treeColumn = base.Tree.Columns.Find("Status");
			treeColumn.SortOrder = SortOrder.Descending;
		}

		private void removeStatusSorting_Click(object sender, EventArgs e)
		{
			TreeColumn treeColumn = base.Tree.Columns.Find("Status");
			treeColumn.SortOrder = SortOrder.None;
		}

		/// <summary>
		/// Both menus wire their last item to this one handler, so it has no column to act on.
		/// </summary>
		private void columnOptions_Click(object sender, EventArgs e)
		{
			MessageBox.Show("The column options window appears here", "Flexible TreeView");
		}

		/// <summary>
		/// The container is disposed only on an explicit Dispose, not from a finalizer; the base
		/// class then releases its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Column Id links each column to its text box: ColumnId 0 puts Number under "Order number"
		/// (Id 0), and ColumnId 1 puts Status under "Status" (Id 1).
		/// </summary>
		private void InitializeComponent()
		{
			TreeColumn treeColumn1 = new TreeColumn();
			TreeColumn treeColumn2 = new TreeColumn();
			this.orderNumberColumnControl1 = new DropDownColumnControl();
			this.orderStatusColumnControl1 = new DropDownColumnControl();
			this.nodeTextBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
			this.nodeTextBox2 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// treeColumn1
			// 
			treeColumn1.Controls.Add(this.orderNumberColumnControl1);
			treeColumn1.Id = 0;
			treeColumn1.Name = "treeColumn0";
			treeColumn1.Text = "Order number";
			treeColumn1.Width = 200;
			// 
			// treeColumn2
			// 
			treeColumn2.Controls.Add(this.orderStatusColumnControl1);
			treeColumn2.Id = 1;
			treeColumn2.Name = "treeColumn1";
			treeColumn2.Text = "Status";
			treeColumn2.Width = 200;
			// 
			// tvSampleContent
			// 
			this.tvSampleContent.Columns.Add(treeColumn1);
			this.tvSampleContent.Columns.Add(treeColumn2);
			this.tvSampleContent.DataBinding.ValueConverter = null;
			this.tvSampleContent.NodeControls.Add(this.nodeTextBox1);
			this.tvSampleContent.NodeControls.Add(this.nodeTextBox2);
			this.tvSampleContent.Size = new System.Drawing.Size(587, 254);
			// 
			// panOptions
			// 
			this.panOptions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(39, 65, 118);
			this.panOptions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
			this.panOptions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
			this.panOptions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(227, 239, 255);
			this.panOptions.CustomColors.CaptionGradientEnd = System.Drawing.Color.FromArgb(123, 164, 224);
			this.panOptions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(203, 225, 252);
			this.panOptions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(255, 255, 222);
			this.panOptions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(255, 203, 136);
			this.panOptions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
			this.panOptions.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
			this.panOptions.CustomColors.ContentGradientBegin = System.Drawing.Color.FromArgb(158, 190, 245);
			this.panOptions.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(196, 218, 250);
			this.panOptions.CustomColors.InnerBorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.panOptions.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panOptions.Size = new System.Drawing.Size(587, 68);
			// 
			// panel1
			// 
			this.panel1.Location = new System.Drawing.Point(0, 68);
			this.panel1.Size = new System.Drawing.Size(587, 254);
			// 
			// orderNumberColumnControl1
			// 
			this.orderNumberColumnControl1.Align = eHorizontalSideAlignment.Right;
			this.orderNumberColumnControl1.DropDownContent = null;
			this.orderNumberColumnControl1.Image = null;
			this.orderNumberColumnControl1.ShowDropDownArrow = true;
			this.orderNumberColumnControl1.Width = 15;
			// 
			// orderStatusColumnControl1
			// 
			this.orderStatusColumnControl1.Align = eHorizontalSideAlignment.Right;
			this.orderStatusColumnControl1.DropDownContent = null;
			this.orderStatusColumnControl1.Image = null;
			this.orderStatusColumnControl1.ShowDropDownArrow = true;
			this.orderStatusColumnControl1.Width = 15;
			// 
			// nodeTextBox1
			// 
			this.nodeTextBox1.ColumnId = 0;
			this.nodeTextBox1.DataFieldName = "Number";
			// 
			// nodeTextBox2
			// 
			this.nodeTextBox2.ColumnId = 1;
			this.nodeTextBox2.DataFieldName = "Status";
			// 
			// SampleColumnControlWithContextMenu
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.Name = "SampleColumnControlWithContextMenu";
			this.Size = new System.Drawing.Size(587, 322);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
