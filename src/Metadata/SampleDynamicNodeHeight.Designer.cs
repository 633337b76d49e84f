namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
	partial class SampleDynamicNodeHeight
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			QuataVik.FlexibleTreeView.Column.TreeColumn treeColumn1 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
			QuataVik.FlexibleTreeView.Column.TreeColumn treeColumn2 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
			this.nodeTextBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
			this.nodeExpandableTextBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeExpandableTextBox();
			this.cbAutoHeight = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.edPrefNodeHeight = new System.Windows.Forms.NumericUpDown();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.nodeTextBox2 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
			this.nodeExpandableTextBox2 = new QuataVik.FlexibleTreeView.NodeControls.NodeExpandableTextBox();
			this.panOptions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edPrefNodeHeight)).BeginInit();
			this.SuspendLayout();
			// tvSampleContent
			treeColumn1.Id = 0;
			treeColumn1.Name = "treeColumn0";
			treeColumn1.Text = "Simple content";
			treeColumn1.Width = 200;
			treeColumn2.Id = 1;
			treeColumn2.Name = "treeColumn1";
			treeColumn2.Text = "Expandable content";
			treeColumn2.Width = 200;
			this.tvSampleContent.Columns.Add(treeColumn1);
			this.tvSampleContent.Columns.Add(treeColumn2);
			this.tvSampleContent.Location = new System.Drawing.Point(0, 64);
			this.tvSampleContent.NodeControls.Add(this.nodeTextBox2);
			this.tvSampleContent.NodeControls.Add(this.nodeExpandableTextBox2);
			this.tvSampleContent.Size = new System.Drawing.Size(348, 258);
			// panOptions
			this.panOptions.Controls.Add(this.edPrefNodeHeight);
			this.panOptions.Controls.Add(this.label1);
			this.panOptions.Controls.Add(this.cbAutoHeight);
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
			this.panOptions.Size = new System.Drawing.Size(348, 64);
			this.panOptions.Visible = true;
			// nodeTextBox1
			this.nodeTextBox1.ColumnId = 0;
			// nodeExpandableTextBox1
			this.nodeExpandableTextBox1.ColumnId = 1;
			this.nodeExpandableTextBox1.DataFieldName = "ExpandableTitle";
			// cbAutoHeight
			this.cbAutoHeight.AutoSize = true;
			this.cbAutoHeight.Location = new System.Drawing.Point(15, 12);
			this.cbAutoHeight.Name = "cbAutoHeight";
			this.cbAutoHeight.Size = new System.Drawing.Size(107, 17);
			this.cbAutoHeight.TabIndex = 0;
			this.cbAutoHeight.Text = "Auto node height";
			this.cbAutoHeight.UseVisualStyleBackColor = true;
			this.cbAutoHeight.CheckedChanged += new System.EventHandler(this.cbAutoHeight_CheckedChanged);
			// label1
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 38);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(109, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Prefered node height:";
			// edPrefNodeHeight
			this.edPrefNodeHeight.Location = new System.Drawing.Point(127, 35);
			this.edPrefNodeHeight.Name = "edPrefNodeHeight";
			this.edPrefNodeHeight.Size = new System.Drawing.Size(67, 20);
			this.edPrefNodeHeight.TabIndex = 2;
			this.toolTip1.SetToolTip(this.edPrefNodeHeight, "Static node height for non auto-height mode");
			this.edPrefNodeHeight.ValueChanged += new System.EventHandler(this.edPrefNodeHeight_ValueChanged);
			// nodeTextBox2
			this.nodeTextBox2.ColumnId = 0;
			// nodeExpandableTextBox2
			this.nodeExpandableTextBox2.ColumnId = 1;
			this.nodeExpandableTextBox2.DataFieldName = "ExpandableTitle";
			// SampleDynamicNodeHeight
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "SampleDynamicNodeHeight";
			this.panOptions.ResumeLayout(false);
			this.panOptions.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.edPrefNodeHeight)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox nodeTextBox1;
		private QuataVik.FlexibleTreeView.NodeControls.NodeExpandableTextBox nodeExpandableTextBox1;
		private System.Windows.Forms.CheckBox cbAutoHeight;
		private System.Windows.Forms.NumericUpDown edPrefNodeHeight;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ToolTip toolTip1;
		private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox nodeTextBox2;
		private QuataVik.FlexibleTreeView.NodeControls.NodeExpandableTextBox nodeExpandableTextBox2;
	}
}
