/*
 * Shows a tree of twelve orders whose two column headers each pop up a custom panel hosted in a
 * ContextMenuStrip. The order number popup holds radio buttons that set that column's sort order,
 * and the status popup holds one check box per status that hides orders of unchecked statuses. The
 * constructor installs FilterOrders as the tree's node visibility filter, and InitializeData
 * builds both popups before attaching the orders. The sort popup reads the column's order each
 * time it opens and writes an order back only when the radio choice differs. The check boxes share
 * m_StatusCheckBoxes with the filter, which looks up each order's status there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.Column.Controls;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    /// <summary>
    /// Each column header carries a drop-down control that pops up a custom control: sort options
    /// for the order number and a status filter for the status.
    /// </summary>
    public class SampleColumnControlWithCustomControl : VisualSample
    {
        /// <summary>
        /// Field names must match the DataFieldName strings of nodeTextBox1 and nodeTextBox2.
        /// </summary>
        private class OrderNode : Node
        {
            /// <summary>
            /// Shown in column 0 through the format "Order #{0}", for example "Order #8".
            /// </summary>
            public int Number;
            /// <summary>
            /// Always taken from _orderStatuses, so FilterOrders finds its key in
            /// m_StatusCheckBoxes.
            /// </summary>
            public string Status;
        }

        /// <summary>
        /// The order of this array sets both the status given to each order number and the
        /// top-to-bottom order of the filter's check boxes.
        /// </summary>
        private string[] _orderStatuses = new string[]
        {
            "New",
            "InProcess",
            "Delivering",
            "Delivered",
            "Finished"
        };

        /// <summary>
        /// The status filter's check boxes by status; an unchecked status hides its orders.
        /// </summary>
        private readonly Dictionary<string, CheckBox> m_StatusCheckBoxes = new Dictionary<string, CheckBox>();

        public SampleColumnControlWithCustomControl()
        {
            InitializeComponent();
            // FilterOrders reads the check boxes, which exist only after
            // InitializeColumnControlContent has run.
            this.tvSampleContent.NodeVisibilityFilter = FilterOrders;
        }

        protected override void InitializeData()
        {
            // The custom controls are built here, as InitializeComponent leaves DropDownContent
            // null on both column controls.
            InitializeColumnControlContent();
            // Twelve orders attached out of order: 7 and 12 share no factor, so i * 7 % 12 visits every
            // number once. The statuses repeat every five orders.
            for (int i = 0; i < 12; i++)
            {
                // Example: i = 3 gives 21 % 12 + 1 = 10, whose status is _orderStatuses[10 % 5],
                // "New"; order 7 gets _orderStatuses[2], "Delivering".
                int number = i * 7 % 12 + 1;
                new OrderNode
                {
                    Number = number,
                    Status = _orderStatuses[number % _orderStatuses.Length]
                }.AttachTo(tvSampleContent);
            }
        }

        private void InitializeColumnControlContent()
        {
            ContextMenuStrip content = new ContextMenuStrip { ShowImageMargin = false };
            // The host is not auto-sized but takes the panel's designer size, 136 x 93, so the
            // popup fits the caption and the three radio buttons.
            content.Items.Add(new ToolStripControlHost(this.pnlSort) { AutoSize = false, Size = this.pnlSort.Size });
            content.Opening += new CancelEventHandler(this.sortContent_Opening);
            // Added to components so that Dispose releases the strip along with the designer's
            // components.
            this.components.Add(content);
            this.orderNumberColumnControl1.DropDownContent = content;

            // One check box per status, under the caption.
            for (int i = 0; i < _orderStatuses.Length; i++)
            {
                // Rows start at y = 26 and step by 21 pixels, the same grid as the sort radio
                // buttons; the fifth box sits at 26 + 4 * 21 = 110.
                CheckBox checkBox = new CheckBox
                {
                    Text = _orderStatuses[i],
                    Checked = true,
                    Location = new Point(8, 26 + i * 21),
                    Size = new Size(120, 19)
                };
                checkBox.CheckedChanged += new EventHandler(this.statusCheckBox_CheckedChanged);
                // Keyed by the status text; a duplicate status in the array would make Add throw.
                m_StatusCheckBoxes.Add(_orderStatuses[i], checkBox);
                this.pnlStatusFilter.Controls.Add(checkBox);
            }
            // The panel grows to fit every box plus a 4-pixel margin: 26 + 5 * 21 + 4 = 135 for
            // five statuses. This must happen before the host below copies the panel's size.
            this.pnlStatusFilter.Height = 26 + _orderStatuses.Length * 21 + 4;
            ContextMenuStrip content2 = new ContextMenuStrip { ShowImageMargin = false };
            content2.Items.Add(new ToolStripControlHost(this.pnlStatusFilter) { AutoSize = false, Size = this.pnlStatusFilter.Size });
            this.components.Add(content2);
            this.orderStatusColumnControl1.DropDownContent = content2;
        }

        /// <summary>
        /// The radio buttons show the column's current order, which a header click may have
        /// changed since the last popup.
        /// </summary>
        private void sortContent_Opening(object sender, CancelEventArgs e)
        {
            // Column Id 0 is the order number column set up in InitializeComponent.
            SortOrder order = tvSampleContent.Columns.Find(0).SortOrder;
            rbSortAscending.Checked = order == SortOrder.Ascending;
            rbSortDescending.Checked = order == SortOrder.Descending;
            // Each of these sets may raise sortRadio_CheckedChanged, but the radio that ends up
            // checked matches the column's current order, so no new order is set.
            rbSortNone.Checked = order == SortOrder.None;
        }

        private void sortRadio_CheckedChanged(object sender, EventArgs e)
        {
            // Switching radios raises CheckedChanged on both the radio that lost the check and the
            // one that gained it; only the latter goes on.
            if (!((RadioButton)sender).Checked)
                return;
            SortOrder order = rbSortAscending.Checked ? SortOrder.Ascending : rbSortDescending.Checked ? SortOrder.Descending : SortOrder.None;
            TreeColumn treeColumn = tvSampleContent.Columns.Find(0);
            // Skipping an unchanged order keeps the syncing in sortContent_Opening from setting
            // the same order again.
            if (treeColumn.SortOrder != order)
                treeColumn.SortOrder = order;
        }

        /// <summary>
        /// Node visibility filter: an order is shown while its status is checked.
        /// </summary>
        private bool FilterOrders(Node pNode)
        {
            OrderNode order = pNode as OrderNode;
            // Nodes other than orders are always shown. Example: with "Delivered" unchecked, order
            // 3 (3 % 5 = 3) is hidden.
            return order == null || m_StatusCheckBoxes[order.Status].Checked;
        }

        private void statusCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // filter ends up true when at least one status is unchecked; with all five checked the
            // mode goes back to NoFilter.
            bool filter = false;
            foreach (CheckBox checkBox in m_StatusCheckBoxes.Values)
                filter |= !checkBox.Checked;
            // Begin and EndUpdate bracket the mode change and the invalidation so the tree takes
            // both as one update.
            tvSampleContent.BeginUpdate();
            tvSampleContent.Options.Node.FilterMode = filter ? eNodeFilterMode.HideFilteredOut : eNodeFilterMode.NoFilter;
            // The cached visibility of every node is dropped, as the checked statuses changed.
            tvSampleContent.InvalidateNodesVisibility();
            tvSampleContent.EndUpdate();
        }

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // This also disposes the two popup strips added in InitializeColumnControlContent.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            QuataVik.FlexibleTreeView.Column.TreeColumn treeColumn1 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
            QuataVik.FlexibleTreeView.Column.TreeColumn treeColumn2 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
            this.orderNumberColumnControl1 = new QuataVik.FlexibleTreeView.Column.Controls.DropDownColumnControl();
            this.orderStatusColumnControl1 = new QuataVik.FlexibleTreeView.Column.Controls.DropDownColumnControl();
            this.nodeTextBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.nodeTextBox2 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.pnlSort = new System.Windows.Forms.Panel();
            this.lSortCaption = new System.Windows.Forms.Label();
            this.rbSortAscending = new System.Windows.Forms.RadioButton();
            this.rbSortDescending = new System.Windows.Forms.RadioButton();
            this.rbSortNone = new System.Windows.Forms.RadioButton();
            this.pnlStatusFilter = new System.Windows.Forms.Panel();
            this.lStatusCaption = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.pnlSort.SuspendLayout();
            this.pnlStatusFilter.SuspendLayout();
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
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox1);
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox2);
            this.tvSampleContent.Size = new System.Drawing.Size(587, 322);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Size = new System.Drawing.Size(587, 322);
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
            this.nodeTextBox1.DisplayFormat.Enabled = true;
            this.nodeTextBox1.DisplayFormat.FormatText = "Order #{0}";
            // 
            // nodeTextBox2
            // 
            this.nodeTextBox2.ColumnId = 1;
            this.nodeTextBox2.DataFieldName = "Status";
            // 
            // pnlSort
            // 
            this.pnlSort.Controls.Add(this.lSortCaption);
            this.pnlSort.Controls.Add(this.rbSortAscending);
            this.pnlSort.Controls.Add(this.rbSortDescending);
            this.pnlSort.Controls.Add(this.rbSortNone);
            this.pnlSort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pnlSort.Name = "pnlSort";
            this.pnlSort.Size = new System.Drawing.Size(136, 93);
            // 
            // lSortCaption
            // 
            this.lSortCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lSortCaption.Location = new System.Drawing.Point(5, 5);
            this.lSortCaption.Name = "lSortCaption";
            this.lSortCaption.Size = new System.Drawing.Size(126, 17);
            this.lSortCaption.Text = "Sort the orders:";
            // 
            // rbSortAscending
            // 
            this.rbSortAscending.Location = new System.Drawing.Point(8, 26);
            this.rbSortAscending.Name = "rbSortAscending";
            this.rbSortAscending.Size = new System.Drawing.Size(120, 19);
            this.rbSortAscending.TabIndex = 0;
            this.rbSortAscending.Text = "Ascending";
            this.rbSortAscending.CheckedChanged += new System.EventHandler(this.sortRadio_CheckedChanged);
            // 
            // rbSortDescending
            // 
            this.rbSortDescending.Location = new System.Drawing.Point(8, 47);
            this.rbSortDescending.Name = "rbSortDescending";
            this.rbSortDescending.Size = new System.Drawing.Size(120, 19);
            this.rbSortDescending.TabIndex = 1;
            this.rbSortDescending.Text = "Descending";
            this.rbSortDescending.CheckedChanged += new System.EventHandler(this.sortRadio_CheckedChanged);
            // 
            // rbSortNone
            // 
            this.rbSortNone.Location = new System.Drawing.Point(8, 68);
            this.rbSortNone.Name = "rbSortNone";
            this.rbSortNone.Size = new System.Drawing.Size(120, 19);
            this.rbSortNone.TabIndex = 2;
            this.rbSortNone.Text = "No sorting";
            this.rbSortNone.CheckedChanged += new System.EventHandler(this.sortRadio_CheckedChanged);
            // 
            // pnlStatusFilter
            // 
            this.pnlStatusFilter.Controls.Add(this.lStatusCaption);
            this.pnlStatusFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pnlStatusFilter.Name = "pnlStatusFilter";
            this.pnlStatusFilter.Size = new System.Drawing.Size(136, 30);
            // 
            // lStatusCaption
            // 
            this.lStatusCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lStatusCaption.Location = new System.Drawing.Point(5, 5);
            this.lStatusCaption.Name = "lStatusCaption";
            this.lStatusCaption.Size = new System.Drawing.Size(126, 17);
            this.lStatusCaption.Text = "Show the statuses:";
            // 
            // SampleColumnControlWithCustomControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleColumnControlWithCustomControl";
            this.Size = new System.Drawing.Size(587, 322);
            this.panel1.ResumeLayout(false);
            this.pnlSort.ResumeLayout(false);
            this.pnlStatusFilter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DropDownColumnControl orderNumberColumnControl1;
        private DropDownColumnControl orderStatusColumnControl1;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox nodeTextBox1;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox nodeTextBox2;
        private Panel pnlSort;
        private Label lSortCaption;
        private RadioButton rbSortAscending;
        private RadioButton rbSortDescending;
        private RadioButton rbSortNone;
        private Panel pnlStatusFilter;
        private Label lStatusCaption;


        public override string Description
        {
            get { return "A column control can popup any custom control when its button in the column header is clicked.\r\nClick the buttons in the column headers to sort the orders or to filter them by status."; }
        }
    }
}
