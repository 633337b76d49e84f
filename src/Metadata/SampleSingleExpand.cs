/*
 * Fills a tree with three levels of five nodes each and lets a checkbox switch the tree's
 * SingleExpand option on and off. InitializeData builds the nodes through the recursive
 * AddChildren and then copies the option into the checkbox. From then on,
 * cbSingleExpand_CheckedChanged writes each change of the checkbox back to the option.
 */
using System;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleSingleExpand : VisualSample
    {
        public SampleSingleExpand()
        {
            InitializeComponent();
        }

        //Data managment

        protected override void InitializeData()
        {
            // Three levels of five nodes; every level has siblings to collapse.
            AddChildren(tvSampleContent.Root, 3);
            // The designer sets SingleExpand to true while the checkbox starts unchecked, so this
            // assignment changes Checked, raises CheckedChanged, and writes the same value back.
            cbSingleExpand.Checked = tvSampleContent.Options.Node.SingleExpand;
        }

        /// <summary>
        /// Attaches five nodes under pRoot and recurses into each one with a depth one lower; depth
        /// 3 gives 5 + 25 + 125 = 155 nodes, and depth 0 adds nothing.
        /// </summary>
        private void AddChildren(Node pRoot, int pDepth)
        {
            if (pDepth == 0)
                return;
            // Every call, recursive ones included, wraps its own loop in BeginUpdate and
            // EndUpdate, so the pairs nest.
            tvSampleContent.BeginUpdate();
            // Decremented once before the loop so all five children of this call get the same,
            // smaller depth.
            pDepth--;
            for (int i = 0; i < 5; i++)
            {
                Node node = new Node("Node #" + i);
                node.AttachTo(pRoot);
                AddChildren(node, pDepth);
            }
            tvSampleContent.EndUpdate();
        }

        private void cbSingleExpand_CheckedChanged(object sender, EventArgs e)
        {
            tvSampleContent.Options.Node.SingleExpand = cbSingleExpand.Checked;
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
            this.cbSingleExpand = new System.Windows.Forms.CheckBox();
            this.nodeTextBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox1);
            this.tvSampleContent.Options.Node.SingleExpand = true;
            this.tvSampleContent.Size = new System.Drawing.Size(348, 283);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.cbSingleExpand);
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
            this.panOptions.Size = new System.Drawing.Size(348, 39);
            this.panOptions.Visible = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 39);
            this.panel1.Size = new System.Drawing.Size(348, 283);
            // 
            // cbSingleExpand
            // 
            this.cbSingleExpand.AutoSize = true;
            this.cbSingleExpand.Location = new System.Drawing.Point(15, 14);
            this.cbSingleExpand.Name = "cbSingleExpand";
            this.cbSingleExpand.Size = new System.Drawing.Size(160, 17);
            this.cbSingleExpand.TabIndex = 0;
            this.cbSingleExpand.Text = "Enable single expand mode";
            this.cbSingleExpand.UseVisualStyleBackColor = true;
            this.cbSingleExpand.CheckedChanged += new System.EventHandler(this.cbSingleExpand_CheckedChanged);
            // 
            // SampleSingleExpand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleSingleExpand";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CheckBox cbSingleExpand;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox nodeTextBox1;

        public override string Description
        {
            get
            {
                return "SingleExpand mode keeps only one node expanded and collapses all other nodes of the same level.";
            }
        }
    }
}
