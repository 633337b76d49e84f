namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
	partial class SampleVisibilityFiltering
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
			this.nodeTextBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tbFilterText = new System.Windows.Forms.TextBox();
			this.cbGrayNode = new System.Windows.Forms.CheckBox();
			this.panOptions.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// tvSampleContent
			this.tvSampleContent.DataBinding.ValueConverter = null;
			this.tvSampleContent.NodeControls.Add(this.nodeTextBox1);
			this.tvSampleContent.Size = new System.Drawing.Size(348, 257);
			// panOptions
			this.panOptions.Controls.Add(this.cbGrayNode);
			this.panOptions.Controls.Add(this.tbFilterText);
			this.panOptions.Controls.Add(this.label1);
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
			this.panOptions.Size = new System.Drawing.Size(348, 65);
			this.panOptions.Visible = true;
			// panel1
			this.panel1.Location = new System.Drawing.Point(0, 65);
			this.panel1.Size = new System.Drawing.Size(348, 257);
			// label1
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(18, 14);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(78, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Node text filter:";
			// tbFilterText
			this.tbFilterText.Location = new System.Drawing.Point(102, 11);
			this.tbFilterText.Name = "tbFilterText";
			this.tbFilterText.Size = new System.Drawing.Size(220, 20);
			this.tbFilterText.TabIndex = 1;
			this.tbFilterText.TextChanged += new System.EventHandler(this.tbFilterText_TextChanged);
			// cbGrayNode
			this.cbGrayNode.AutoSize = true;
			this.cbGrayNode.Location = new System.Drawing.Point(20, 42);
			this.cbGrayNode.Name = "cbGrayNode";
			this.cbGrayNode.Size = new System.Drawing.Size(160, 17);
			this.cbGrayNode.TabIndex = 2;
			this.cbGrayNode.Text = "Gray nodes instead of hiding";
			this.cbGrayNode.UseVisualStyleBackColor = true;
			this.cbGrayNode.CheckedChanged += new System.EventHandler(this.cbGrayNode_CheckedChanged);
			// SampleVisibilityFiltering
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Name = "SampleVisibilityFiltering";
			this.panOptions.ResumeLayout(false);
			this.panOptions.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox nodeTextBox1;
		private System.Windows.Forms.TextBox tbFilterText;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox cbGrayNode;
	}
}
