/*
 * Fills a tree with 50 book nodes and lets the user choose when each node's order-options panel
 * and buy button are shown. Every order-options container shares one ObjectVisibilityManager and
 * every buy container shares another. The two selectors write into those managers, and when an
 * "apply to all" box is cleared they also write the selected node's own container. Selecting a
 * node reads its container visibility back into the selectors. The buy button finds its node's
 * order-options panel by container name to build its message.
 */
using System;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.Events.Treeview;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Samples.UseCases;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleOrderBook : VisualSample
    {
        /// <summary>
        /// Keys for node.ControlContainers lookups in BuyNow_Click and the visibility handlers, so
        /// they must match the names given at construction.
        /// </summary>
        private const string OrderOptionsContainerName = "OrderOptions";
        private const string BuyNowContainerName = "BuyNow";

        /// <summary>
        /// Each manager is created once and assigned to all containers of its kind in
        /// InitializeData.
        /// </summary>
        private ObjectVisibilityManager OrderOptionsVisManager;
        private ObjectVisibilityManager BuyVisManager;

        public override string Description
        {
            get { return "Flexible TreeView allows you to host any custom control inside a node in a very flexible way. You can decide, when to show this control: always, never, for hot or/and selected or/and focused node." + "\r\n" + "Hover the mouse over the treeview to view attached custom controls."; }
        }

        public SampleOrderBook()
        {
            InitializeComponent();
            // Both start as Selected | Hot; InitializeData later copies these values into the
            // selectors.
            OrderOptionsVisManager = new ObjectVisibilityManager(eObjectVisibility.Selected | eObjectVisibility.Hot);
            BuyVisManager = new ObjectVisibilityManager(eObjectVisibility.Selected | eObjectVisibility.Hot);
        }

        protected override void InitializeData()
        {
            // Add data to tree
            for (int i = 0; i < 50; i++)
            {
                BookInfoNode node = new BookInfoNode("Book #" + i);

                ControlContainer OrderOptionsControlContainer = new ControlContainer(OrderOptionsContainerName, new OrderOptionsPanel());
                OrderOptionsControlContainer.SmoothUpdate = true;
                OrderOptionsControlContainer.VisibilityManager = OrderOptionsVisManager;
                node.Container = OrderOptionsControlContainer;

                Button BuyNowButton = new Button();
                BuyNowButton.Text = "Buy now";
                BuyNowButton.Click += BuyNow_Click;

                // Stored in BuyButtonContainer because nodeControlContainerBuyNow's DataFieldName
                // names that property, which is how column 1 finds the button.
                ControlContainer BuyNowControlContainer = new ControlContainer(BuyNowContainerName, node, BuyNowButton);
                BuyNowControlContainer.VisibilityManager = BuyVisManager;
                node.BuyButtonContainer = BuyNowControlContainer;


                node.AttachTo(tvSampleContent);
            }
	        // Runs after the loop, seeding each selector from its manager; the Focused option is
	        // then disabled in both.
	        csmOrderOptions.Visibility = OrderOptionsVisManager.Visibility;
	        csmBuy.Visibility = BuyVisManager.Visibility;
	        csmOrderOptions.DisableOption(eObjectVisibility.Focused);
	        csmBuy.DisableOption(eObjectVisibility.Focused);

        }

        private void BuyNow_Click(object sender, EventArgs e)
        {
            // GetControlNode maps the clicked button back to its node; the cast holds because
            // every order-options container built in InitializeData wraps an OrderOptionsPanel.
            ControlContainer cc = ControlContainer.GetControlNode(sender).ControlContainers[OrderOptionsContainerName];
            OrderOptionsPanel optPanel = (OrderOptionsPanel)cc.Control;
            string msg = optPanel.GetOptionsText(false);
            MessageBox.Show(string.Format("BuyNow button clicked.{0}{0}{1}", Environment.NewLine, msg));
        }

        private void csmOrderOptions_VisibilityChanged(ContainerVisibilitySelector obj)
        {
			// The shared manager is always updated; the selected node's container changes too only
			// in per-node mode, and the null check skips that when nothing is selected.
			OrderOptionsVisManager.Visibility = csmOrderOptions.Visibility;
			if (!cbOrderOptionsApplyToAll.Checked && tvSampleContent.SelectedNode != null)
			{
				ControlContainer cc = tvSampleContent.SelectedNode.ControlContainers[OrderOptionsContainerName];
				cc.Visibility = csmOrderOptions.Visibility;
			}
        }

        private void csmBuy_VisibilityChanged(ContainerVisibilitySelector obj)
        {
			// Same flow as the order-options handler, keyed by BuyNowContainerName.
			BuyVisManager.Visibility = csmBuy.Visibility;
			if (!cbBuyApplyToAll.Checked && tvSampleContent.SelectedNode != null)
			{
				ControlContainer cc = tvSampleContent.SelectedNode.ControlContainers[BuyNowContainerName];
				cc.Visibility = csmBuy.Visibility;
			}
        }

        private void cbOrderOptionsApplyToAll_CheckedChanged(object sender, EventArgs e)
        {
            // Toggles the shared manager's Enabled flag; the designer starts both boxes checked.
            OrderOptionsVisManager.Enabled = (sender as CheckBox).Checked;
        }

        private void cbBuyApplyToAll_CheckedChanged(object sender, EventArgs e)
        {
            BuyVisManager.Enabled = (sender as CheckBox).Checked;
        }

		private void tvSampleContent_SelectionChanged(FlexibleTreeView pTreeView, SelectionChangedEventArgs pArgs)
        {
			// In per-node mode the selectors mirror the newly selected node's containers; in
			// apply-to-all mode they keep the shared settings.
			if (tvSampleContent.SelectedNode != null)
			{
				ControlContainer cc;
				if (!cbOrderOptionsApplyToAll.Checked)
				{
					cc = tvSampleContent.SelectedNode.ControlContainers[OrderOptionsContainerName];
					csmOrderOptions.Visibility = cc.Visibility;
				}
				if (!cbBuyApplyToAll.Checked)
				{
					cc = tvSampleContent.SelectedNode.ControlContainers[BuyNowContainerName];
					csmBuy.Visibility = cc.Visibility;
				}
			}
        }

		#region Designer Form Functions

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns toolTip1, so disposing it here releases the tooltip.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ncTextBox = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.cbOrderOptionsApplyToAll = new System.Windows.Forms.CheckBox();
			this.cbBuyApplyToAll = new System.Windows.Forms.CheckBox();
			this.nodeControlContainerOrderOptions = new QuataVik.FlexibleTreeView.NodeControls.NodeControlContainer();
			this.nodeControlContainerBuyNow = new QuataVik.FlexibleTreeView.NodeControls.NodeControlContainer();
			this.csmOrderOptions = new QuataVik.FlexibleTreeView.Samples.UseCases.ContainerVisibilitySelector();
			this.csmBuy = new QuataVik.FlexibleTreeView.Samples.UseCases.ContainerVisibilitySelector();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			var treeColumn1 = new TreeColumn();
			var treeColumn3 = new TreeColumn();
			var treeColumn2 = new TreeColumn();
			this.panOptions.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tvSampleContent
			// 
			this.tvSampleContent.Background.Watermark.Opacity = 50;
			treeColumn1.Id = 0;
			treeColumn1.Name = "treeColumn0";
			treeColumn1.Text = "Book name";
			treeColumn1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			treeColumn1.Width = 150;
			treeColumn3.Id = 2;
			treeColumn3.Name = "treeColumn2";
			treeColumn3.Text = "Order options";
			treeColumn3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			treeColumn3.Width = 200;
			treeColumn2.Id = 1;
			treeColumn2.Name = "treeColumn1";
			treeColumn2.Text = "Buy";
			treeColumn2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			treeColumn2.Width = 150;
			this.tvSampleContent.Columns.Add(treeColumn1);
			this.tvSampleContent.Columns.Add(treeColumn3);
			this.tvSampleContent.Columns.Add(treeColumn2);
			this.tvSampleContent.NodeControls.Add(this.ncTextBox);
			this.tvSampleContent.NodeControls.Add(this.nodeControlContainerOrderOptions);
			this.tvSampleContent.NodeControls.Add(this.nodeControlContainerBuyNow);
			this.tvSampleContent.Options.Appearance.GrayscaleWhenDisabled = true;
			this.tvSampleContent.Options.Node.AutoNodeHeight = true;
			this.tvSampleContent.Options.NodeControl.NodeControlFilterMode = QuataVik.FlexibleTreeView.NodeControls.eNodeControlFilterMode.NodeControlState;
			this.tvSampleContent.Size = new System.Drawing.Size(440, 228);
			this.tvSampleContent.SelectionChanged += new QuataVik.FlexibleTreeView.TreeEventHandler<QuataVik.FlexibleTreeView.Events.Treeview.SelectionChangedEventArgs>(this.tvSampleContent_SelectionChanged);
			// 
			// panOptions
			// 
			this.panOptions.Controls.Add(this.cbBuyApplyToAll);
			this.panOptions.Controls.Add(this.cbOrderOptionsApplyToAll);
			this.panOptions.Controls.Add(this.label2);
			this.panOptions.Controls.Add(this.label1);
			this.panOptions.Controls.Add(this.csmBuy);
			this.panOptions.Controls.Add(this.csmOrderOptions);
			this.panOptions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(65)))), ((int)(((byte)(118)))));
			this.panOptions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
			this.panOptions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
			this.panOptions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
			this.panOptions.CustomColors.CaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(164)))), ((int)(((byte)(224)))));
			this.panOptions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(225)))), ((int)(((byte)(252)))));
			this.panOptions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(222)))));
			this.panOptions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(203)))), ((int)(((byte)(136)))));
			this.panOptions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
			this.panOptions.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
			this.panOptions.CustomColors.ContentGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
			this.panOptions.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(250)))));
			this.panOptions.CustomColors.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.panOptions.Size = new System.Drawing.Size(440, 177);
			this.panOptions.Visible = true;
			// 
			// panel1
			// 
			this.panel1.Location = new System.Drawing.Point(0, 177);
			this.panel1.Size = new System.Drawing.Size(440, 228);
			// 
			// ncTextBox
			// 
			this.ncTextBox.ColumnId = 0;
			// 
			// cbOrderOptionsApplyToAll
			// 
			this.cbOrderOptionsApplyToAll.AutoSize = true;
			this.cbOrderOptionsApplyToAll.Checked = true;
			this.cbOrderOptionsApplyToAll.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbOrderOptionsApplyToAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.cbOrderOptionsApplyToAll.Location = new System.Drawing.Point(10, 25);
			this.cbOrderOptionsApplyToAll.Name = "cbOrderOptionsApplyToAll";
			this.cbOrderOptionsApplyToAll.Size = new System.Drawing.Size(179, 17);
			this.cbOrderOptionsApplyToAll.TabIndex = 2;
			this.cbOrderOptionsApplyToAll.Text = "Apply changes to all nodes";
			this.toolTip1.SetToolTip(this.cbOrderOptionsApplyToAll, "Defines whether container`s visibility changes applies to all nodes or to selecte" +
        "d only");
			this.cbOrderOptionsApplyToAll.UseVisualStyleBackColor = true;
			this.cbOrderOptionsApplyToAll.CheckedChanged += new System.EventHandler(this.cbOrderOptionsApplyToAll_CheckedChanged);
			// 
			// cbBuyApplyToAll
			// 
			this.cbBuyApplyToAll.AutoSize = true;
			this.cbBuyApplyToAll.Checked = true;
			this.cbBuyApplyToAll.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbBuyApplyToAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.cbBuyApplyToAll.Location = new System.Drawing.Point(213, 25);
			this.cbBuyApplyToAll.Name = "cbBuyApplyToAll";
			this.cbBuyApplyToAll.Size = new System.Drawing.Size(179, 17);
			this.cbBuyApplyToAll.TabIndex = 2;
			this.cbBuyApplyToAll.Text = "Apply changes to all nodes";
			this.toolTip1.SetToolTip(this.cbBuyApplyToAll, "Defines whether container`s visibility changes applies to all nodes or to selecte" +
        "d only");
			this.cbBuyApplyToAll.UseVisualStyleBackColor = true;
			this.cbBuyApplyToAll.CheckedChanged += new System.EventHandler(this.cbBuyApplyToAll_CheckedChanged);
			// 
			// nodeControlContainerOrderOptions
			// 
			this.nodeControlContainerOrderOptions.ColumnId = 2;
			// 
			// nodeControlContainerBuyNow
			// 
			this.nodeControlContainerBuyNow.ColumnId = 1;
			this.nodeControlContainerBuyNow.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.nodeControlContainerBuyNow.DataFieldName = "BuyButtonContainer";
			this.nodeControlContainerBuyNow.FillFreeSpace = true;
			// 
			// csmOrderOptions
			// 
			this.csmOrderOptions.BackColor = System.Drawing.Color.Transparent;
			this.csmOrderOptions.Location = new System.Drawing.Point(10, 56);
			this.csmOrderOptions.Name = "csmOrderOptions";
			this.csmOrderOptions.Size = new System.Drawing.Size(119, 117);
			this.csmOrderOptions.TabIndex = 0;
			this.csmOrderOptions.VisibilityChanged += new System.Action<QuataVik.FlexibleTreeView.Samples.UseCases.ContainerVisibilitySelector>(this.csmOrderOptions_VisibilityChanged);
			// 
			// csmBuy
			// 
			this.csmBuy.BackColor = System.Drawing.Color.Transparent;
			this.csmBuy.Location = new System.Drawing.Point(213, 56);
			this.csmBuy.Name = "csmBuy";
			this.csmBuy.Size = new System.Drawing.Size(123, 117);
			this.csmBuy.TabIndex = 0;
			this.csmBuy.VisibilityChanged += new System.Action<QuataVik.FlexibleTreeView.Samples.UseCases.ContainerVisibilitySelector>(this.csmBuy_VisibilityChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(7, 7);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(188, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "\'Order options\' container visibility mode";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(210, 7);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(143, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "\'Buy\' container visibility mode";
			// 
			// SampleOrderBook
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "SampleOrderBook";
			this.Size = new System.Drawing.Size(440, 405);
			this.panOptions.ResumeLayout(false);
			this.panOptions.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion


		protected QuataVik.FlexibleTreeView.NodeControls.NodeTextBox ncTextBox;
        private ToolTip toolTip1;
        private NodeControlContainer nodeControlContainerOrderOptions;
        private NodeControlContainer nodeControlContainerBuyNow;
        private ContainerVisibilitySelector csmBuy;
        private ContainerVisibilitySelector csmOrderOptions;
        private Label label2;
        private Label label1;
        private System.ComponentModel.IContainer components;
        private CheckBox cbOrderOptionsApplyToAll;
        private CheckBox cbBuyApplyToAll;

		#endregion

    }
}
