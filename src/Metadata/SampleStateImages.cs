/*
 * Builds one parent node with two children and gives the tree folder images for collapsed and
 * expanded groups, which nodeImage1 shows while UseStateImages is on. A check box toggles that
 * flag: InitializeData copies the control's value into the box, and the box's handler writes
 * changes back. The designer starts the flag as true.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    using QuataVik.FlexibleTreeView.Nodes;
    using QuataVik.FlexibleTreeView.NodeControls;
    using QuataVik.FlexibleTreeView.Samples.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class SampleStateImages : VisualSample
    {
        private IContainer components = null;
        private CheckBox checkBox1;
        private NodeImage nodeImage1;
        private NodeTextBox nodeTextBox1;

        public override string Description
        {
            get
            {
                return "State images allows you to adjust images for different node states.";
            }
        }

        public SampleStateImages()
        {
            this.InitializeComponent();
        }

        protected override void InitializeData()
        {
            Node n = new Node("Parent node with custom image for node with children");
            n.AttachTo(tvSampleContent);

            new Node("Child node 1").AttachTo(n);
            new Node("Child node 2").AttachTo(n);

            // The tree's state images are set after the nodes are attached; the parent is the only
            // node here with children.
            tvSampleContent.StateImages.GroupCollapsed = Resources.folder_closed;
            tvSampleContent.StateImages.GroupExpanded = Resources.folder_opened;

            // Opens the parent so both children are visible from the start.
            tvSampleContent.ExpandAll();

            // The designer sets the flag to true and the box starts unchecked, so this raises
            // CheckedChanged, which writes the same value back.
            this.checkBox1.Checked = this.nodeImage1.UseStateImages;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            nodeImage1.UseStateImages = this.checkBox1.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.nodeImage1 = new QuataVik.FlexibleTreeView.NodeControls.NodeImage();
            this.nodeTextBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.tvSampleContent.NodeControls.Add(this.nodeImage1);
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox1);
            this.tvSampleContent.Size = new System.Drawing.Size(348, 286);
            this.panOptions.Controls.Add(this.checkBox1);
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
            this.panOptions.Size = new System.Drawing.Size(348, 36);
            this.panOptions.Visible = true;
            this.panel1.Location = new System.Drawing.Point(0, 36);
            this.panel1.Size = new System.Drawing.Size(348, 286);
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(9, 11);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(107, 17);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "Use state images";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.nodeImage1.ExcludeFromSelection = true;
            this.nodeImage1.UseStateImages = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleStateImages";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
