namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
	using Column;
	using QuataVik.FlexibleTreeView.Events.Treeview;
	using NodeControls;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using UseCases;

	[Bindable(true)]
	public class SampleOrderBookExpandable : VisualSample
	{
		private const string BookOptionsContainerName = "BookOptionsContainer";
		private const string PriceContainerName = "PriceContainer";

		private ObjectVisibilityManager BookOptionsVisManager;
		private ObjectVisibilityManager PriceVisManager;

		[Category("Sample description")]
		public override string Description
		{
			get
			{
				return "Flexible TreeView allows you to host any custom controls inside the expandable area of an expandable node control. " +
						"You can decide, when to show this control: always, never, for hot or/and selected or/and focused node." + Environment.NewLine +
						"Hover the mouse over the treeview to view attached custom controls.";
			}
		}

		public SampleOrderBookExpandable() : base()
		{
			InitializeComponent();

			BookOptionsVisManager = new ObjectVisibilityManager(eObjectVisibility.BelongsParent | eObjectVisibility.Hot);
			PriceVisManager = new ObjectVisibilityManager(eObjectVisibility.BelongsParent | eObjectVisibility.Hot);
		}

		protected override void InitializeData()
		{
			for (int i = 0; i < 50; i++)
			{
				BookNode bookNode = new BookNode("Book #" + i);
				bookNode.Price = 19.99m;

				//Prepare container for Order options
				ControlContainer optionsContainer = new ControlContainer(BookOptionsContainerName, new OrderOptionsPanel());
				optionsContainer.SmoothUpdate = true;
				optionsContainer.VisibilityManager = BookOptionsVisManager;
				bookNode.Container = optionsContainer;

				Button btn = new Button();
				btn.Text = "Buy now";
				btn.Click += new EventHandler(BuyNow_Click);
				ControlContainer priceContainer = new ControlContainer(PriceContainerName, bookNode, btn);
				priceContainer.VisibilityManager = PriceVisManager;
				bookNode.BuyButtonContainer = priceContainer;

				bookNode.AttachTo(tvSampleContent);
			}

			csmOrderOptions.Visibility = BookOptionsVisManager.Visibility;
			csmBuy.Visibility = PriceVisManager.Visibility;

			csmOrderOptions.DisableOption(eObjectVisibility.EveryTime);
			csmBuy.DisableOption(eObjectVisibility.EveryTime);
		}

		void BuyNow_Click(object sender, EventArgs e)
		{
			ControlContainer container = ControlContainer.GetControlNode(sender).ControlContainers[BookOptionsContainerName];
			OrderOptionsPanel orderOptionsPanel = (OrderOptionsPanel)container.Control;

			string orderOptions = orderOptionsPanel.GetOptionsText(false);

			MessageBox.Show(string.Format("BuyNow button clicked.{0}{0}{1}", Environment.NewLine, orderOptions));
		}
		#region Class BookNode
		private class BookNode : BookInfoNode
		{
			public decimal Price;

			public BookNode(string pText) : base(pText)
			{
			}
		}
		#endregion

		private void csmOrderOptions_VisibilityChanged(ContainerVisibilitySelector obj)
		{
			BookOptionsVisManager.Visibility = csmOrderOptions.Visibility;
			if (!cbOrderOptionsApplyToAll.Checked && tvSampleContent.SelectedNode != null)
			{
				ControlContainer container = tvSampleContent.SelectedNode.ControlContainers[BookOptionsContainerName];
				container.Visibility = csmOrderOptions.Visibility;
			}
		}

		private void csmBuy_VisibilityChanged(ContainerVisibilitySelector obj)
		{
			PriceVisManager.Visibility = csmBuy.Visibility;
			if (!cbBuyApplyToAll.Checked && tvSampleContent.SelectedNode != null)
			{
				ControlContainer container = tvSampleContent.SelectedNode.ControlContainers[PriceContainerName];
				container.Visibility = csmBuy.Visibility;
			}
		}

		private void cbOrderOptionsApplyToAll_CheckedChanged(object sender, EventArgs e)
		{
			BookOptionsVisManager.Enabled = cbOrderOptionsApplyToAll.Checked;
		}

		private void cbBuyApplyToAll_CheckedChanged(object sender, EventArgs e)
		{
			PriceVisManager.Enabled = cbBuyApplyToAll.Checked;
		}

		void tvSampleContent_SelectionChanged(FlexibleTreeView pTreeView, SelectionChangedEventArgs pArgs)
		{
			if (pTreeView.SelectedNode != null)
			{
				ControlContainer container;
				if (!cbOrderOptionsApplyToAll.Checked)
				{
					container = pTreeView.SelectedNode.ControlContainers[BookOptionsContainerName];
					csmOrderOptions.Visibility = container.Visibility;
				}
				if (!cbBuyApplyToAll.Checked)
				{
					container = pTreeView.SelectedNode.ControlContainers[PriceContainerName];
					csmBuy.Visibility = container.Visibility;
				}
			}
		}

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private ContainerVisibilitySelector csmBuy;
		private ContainerVisibilitySelector csmOrderOptions;
		private System.Windows.Forms.CheckBox cbOrderOptionsApplyToAll;
		private System.Windows.Forms.CheckBox cbBuyApplyToAll;
		private NodeExpandableControlContainer nodeExpandableControlContainer1;
		private NodeExpandableControlContainer nodeExpandableControlContainer2;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			QuataVik.FlexibleTreeView.Column.TreeColumn treeColumn0 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
			QuataVik.FlexibleTreeView.Column.TreeColumn treeColumn2 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.cbOrderOptionsApplyToAll = new System.Windows.Forms.CheckBox();
			this.cbBuyApplyToAll = new System.Windows.Forms.CheckBox();
			this.csmOrderOptions = new QuataVik.FlexibleTreeView.Samples.UseCases.ContainerVisibilitySelector();
			this.csmBuy = new QuataVik.FlexibleTreeView.Samples.UseCases.ContainerVisibilitySelector();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.nodeExpandableControlContainer1 = new QuataVik.FlexibleTreeView.NodeControls.NodeExpandableControlContainer();
			this.nodeExpandableControlContainer2 = new QuataVik.FlexibleTreeView.NodeControls.NodeExpandableControlContainer();
			this.panOptions.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tvSampleContent
			// 
			this.tvSampleContent.Background.Watermark.Opacity = ((byte)(50));
			this.tvSampleContent.Columns.Add(treeColumn0);
			treeColumn0.Id = 0;
			treeColumn0.Name = "treeColumn0";
			treeColumn0.Text = "Book";
			treeColumn0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			treeColumn0.Width = 250;
			this.tvSampleContent.Columns.Add(treeColumn2);
			treeColumn2.Id = 2;
			treeColumn2.Name = "treeColumn2";
			treeColumn2.Text = "Price";
			treeColumn2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			treeColumn2.Width = 100;
			this.tvSampleContent.NodeControls.Add(this.nodeExpandableControlContainer1);
			this.tvSampleContent.NodeControls.Add(this.nodeExpandableControlContainer2);
			this.tvSampleContent.Options.Appearance.GrayscaleWhenDisabled = true;
			this.tvSampleContent.Options.Node.AutoNodeHeight = true;
			this.tvSampleContent.Options.NodeControl.NodeControlFilterMode = QuataVik.FlexibleTreeView.NodeControls.eNodeControlFilterMode.ByRecentlyDrawnOnTop;
			this.tvSampleContent.Options.Selection.HoverStyle = eHoverStyle.Classic;
			this.tvSampleContent.Size = new System.Drawing.Size(440, 226);
			this.tvSampleContent.SelectionChanged += new TreeEventHandler<SelectionChangedEventArgs>(this.tvSampleContent_SelectionChanged);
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
			this.panOptions.Size = new System.Drawing.Size(440, 179);
			this.panOptions.Visible = true;
			// 
			// panel1
			// 
			this.panel1.Location = new System.Drawing.Point(0, 179);
			this.panel1.Size = new System.Drawing.Size(440, 226);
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
			this.toolTip1.SetToolTip(this.cbOrderOptionsApplyToAll, "Defines whether container`s visibility changes applies to all nodes or to selecte" + "d only");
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
			this.toolTip1.SetToolTip(this.cbBuyApplyToAll, "Defines whether container`s visibility changes applies to all nodes or to selecte" + "d only");
			this.cbBuyApplyToAll.UseVisualStyleBackColor = true;
			this.cbBuyApplyToAll.CheckedChanged += new System.EventHandler(this.cbBuyApplyToAll_CheckedChanged);
			// 
			// csmOrderOptions
			// 
			this.csmOrderOptions.BackColor = System.Drawing.Color.Transparent;
			this.csmOrderOptions.Location = new System.Drawing.Point(10, 56);
			this.csmOrderOptions.Name = "csmOrderOptions";
			this.csmOrderOptions.Size = new System.Drawing.Size(120, 118);
			this.csmOrderOptions.TabIndex = 0;
			this.csmOrderOptions.VisibilityChanged += new System.Action<QuataVik.FlexibleTreeView.Samples.UseCases.ContainerVisibilitySelector>(this.csmOrderOptions_VisibilityChanged);
			// 
			// csmBuy
			// 
			this.csmBuy.BackColor = System.Drawing.Color.Transparent;
			this.csmBuy.Location = new System.Drawing.Point(213, 56);
			this.csmBuy.Name = "csmBuy";
			this.csmBuy.Size = new System.Drawing.Size(122, 118);
			this.csmBuy.TabIndex = 0;
			this.csmBuy.VisibilityChanged += new System.Action<QuataVik.FlexibleTreeView.Samples.UseCases.ContainerVisibilitySelector>(this.csmBuy_VisibilityChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(7, 7);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(187, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "\'Book options\' container visibility mode";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(210, 7);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(149, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "\'Price\' container visibility mode";
			// 
			// nodeExpandableControlContainer1
			// 
			this.nodeExpandableControlContainer1.ColumnId = 0;
			// 
			// nodeExpandableControlContainer2
			// 
			this.nodeExpandableControlContainer2.ColumnId = 2;
			this.nodeExpandableControlContainer2.ContainerFieldName = "BuyButtonContainer";
			this.nodeExpandableControlContainer2.ContentAlign = System.Drawing.ContentAlignment.TopCenter;
			this.nodeExpandableControlContainer2.DataFieldName = "Price";
			this.nodeExpandableControlContainer2.DisplayFormat.Enabled = true;
			this.nodeExpandableControlContainer2.DisplayFormat.FormatText = "${0:N2}";
			this.nodeExpandableControlContainer2.FillFreeSpace = true;
			this.nodeExpandableControlContainer2.TitleAlign = System.Drawing.StringAlignment.Center;
			// 
			// SampleOrderBookExpandable
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "SampleOrderBookExpandable";
			this.Size = new System.Drawing.Size(440, 405);
			this.panOptions.ResumeLayout(false);
			this.panOptions.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
