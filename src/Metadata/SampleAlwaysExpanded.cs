/*
 * Builds a sample tree with a fixed three-level hierarchy and a check box that switches the tree's
 * AlwaysExpanded node option on and off. InitializeData adds the nodes recursively through
 * AddChildren, then copies the option's current value into the check box. From then on, the check
 * box's CheckedChanged handler writes its state back into the option.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Events.Nodes;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleAlwaysExpanded: VisualSample
    {
        public SampleAlwaysExpanded()
        {
            InitializeComponent();
        }

        //Data managment

        protected override void InitializeData()
        {
            // Depth 3 with five children per node gives 5 + 25 + 125 = 155 nodes under the root.
            AddChildren(tvSampleContent.Root, 3);
            // The designer sets AlwaysExpanded to true, so this normally checks the box, and the
            // CheckedChanged that follows writes the same value back.
            cbAlwaysExpanded.Checked = this.tvSampleContent.Options.Node.AlwaysExpanded;
        }

        private void AddChildren(Node pRoot, int pDepth)
        {
            // Depth zero returns before BeginUpdate, so it never opens an update bracket.
            if (pDepth == 0)
                return;
            // Each recursive call opens its own BeginUpdate/EndUpdate pair, so the pairs nest one
            // level per depth.
            tvSampleContent.BeginUpdate();
            // Decrementing before the loop hands depth minus one to the children; at depth 1 the
            // children get 0 and stay leaves.
            pDepth--;
            for (int i = 0; i < 5; i++)
            {
                Node node = new Node("Node #" + i);
                node.AttachTo(pRoot);
                AddChildren(node, pDepth);
            }
            tvSampleContent.EndUpdate();
        }

        private void cbAlwaysExpanded_CheckedChanged(object sender, EventArgs e)
        {
            tvSampleContent.Options.Node.AlwaysExpanded = cbAlwaysExpanded.Checked;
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
            this.cbAlwaysExpanded = new System.Windows.Forms.CheckBox();
            this.nodeTextBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox1);
            this.tvSampleContent.Options.Node.AlwaysExpanded = true;
            this.tvSampleContent.Size = new System.Drawing.Size(348, 283);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.cbAlwaysExpanded);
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
            this.panOptions.Size = new System.Drawing.Size(348, 39);
            this.panOptions.Visible = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 39);
            this.panel1.Size = new System.Drawing.Size(348, 283);
            // 
            // cbAlwaysExpanded
            // 
            this.cbAlwaysExpanded.AutoSize = true;
            this.cbAlwaysExpanded.Location = new System.Drawing.Point(15, 14);
            this.cbAlwaysExpanded.Name = "cbAlwaysExpanded";
            this.cbAlwaysExpanded.Size = new System.Drawing.Size(173, 17);
            this.cbAlwaysExpanded.TabIndex = 0;
            this.cbAlwaysExpanded.Text = "Enable always expanded mode";
            this.cbAlwaysExpanded.UseVisualStyleBackColor = true;
            this.cbAlwaysExpanded.CheckedChanged += new System.EventHandler(this.cbAlwaysExpanded_CheckedChanged);
            // 
            // SampleAlwaysExpanded
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleAlwaysExpanded";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CheckBox cbAlwaysExpanded;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox nodeTextBox1;


        public override string Description
        {
            get
            {
                return "AlwaysExpand mode allows you to keep all nodes always expanded.";
            }
        }
    }
}
