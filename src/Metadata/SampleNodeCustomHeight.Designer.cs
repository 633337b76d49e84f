namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    partial class SampleNodeCustomHeight
    {
        private System.ComponentModel.IContainer components;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox nodeTextBox;
        private QuataVik.FlexibleTreeView.NodeControls.NodeExpandableTextBox nodeExpandableTextBox1;
        private System.Windows.Forms.CheckBox cbCustomHeight;
        private System.Windows.Forms.NumericUpDown edNodeHeight;
        private System.Windows.Forms.ToolTip toolTip1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.nodeTextBox = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.nodeExpandableTextBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeExpandableTextBox();
            this.cbCustomHeight = new System.Windows.Forms.CheckBox();
            this.edNodeHeight = new System.Windows.Forms.NumericUpDown();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edNodeHeight)).BeginInit();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox);
            this.tvSampleContent.Size = new System.Drawing.Size(348, 284);
            this.tvSampleContent.Options.Selection.AllowEmptySelection = false;
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.edNodeHeight);
            this.panOptions.Controls.Add(this.cbCustomHeight);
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
            this.panOptions.Size = new System.Drawing.Size(348, 38);
            this.panOptions.Visible = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 38);
            this.panel1.Size = new System.Drawing.Size(348, 284);
            // 
            // nodeExpandableTextBox1
            // 
            this.nodeExpandableTextBox1.ColumnId = 1;
            this.nodeExpandableTextBox1.DataFieldName = "ExpandableTitle";
            // 
            // cbCustomHeight
            // 
            this.cbCustomHeight.AutoSize = true;
            this.cbCustomHeight.Location = new System.Drawing.Point(15, 12);
            this.cbCustomHeight.Name = "cbCustomHeight";
            this.cbCustomHeight.Size = new System.Drawing.Size(120, 17);
            this.cbCustomHeight.TabIndex = 0;
            this.cbCustomHeight.Text = "Custom node height";
            this.cbCustomHeight.UseVisualStyleBackColor = true;
            this.cbCustomHeight.CheckedChanged += new System.EventHandler(this.cbCustomHeight_CheckedChanged);
            // 
            // edNodeHeight
            // 
            this.edNodeHeight.Location = new System.Drawing.Point(141, 11);
            this.edNodeHeight.Name = "edNodeHeight";
            this.edNodeHeight.Size = new System.Drawing.Size(67, 20);
            this.edNodeHeight.TabIndex = 2;
            this.toolTip1.SetToolTip(this.edNodeHeight, "Static node height for non auto-height mode");
            this.edNodeHeight.ValueChanged += new System.EventHandler(this.edNodeHeight_ValueChanged);
            this.edNodeHeight.Minimum = -1;
            // 
            // SampleNodeCustomHeight
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SampleNodeCustomHeight";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edNodeHeight)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
