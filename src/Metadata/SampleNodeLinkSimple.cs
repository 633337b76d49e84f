/*
 * Builds a two-level tree of help topics whose text holds <a> links, and moves the focus to the
 * topic a clicked link names. Each TopicNode keeps a Topic key next to its display text.
 * InitializeData writes every href to equal one of those keys, and tvSampleContent_LinkClicked
 * matches the clicked link against them. A check box switches the node text box's HTML support and
 * repaints the tree.
 */
using System;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Events.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleNodeLinkSimple : VisualSample
    {
        /// <summary>
        /// A help topic; links name the topic they lead to.
        /// </summary>
        private class TopicNode : Node
        {
            public string Topic;

            public TopicNode(string pTopic, string pText)
                : base(pText)
            {
                Topic = pTopic;
            }
        }

        public SampleNodeLinkSimple()
        {
            InitializeComponent();
        }

        //Data managment

        protected override void InitializeData()
        {
            // AddTopic returns the new node so it can be the parent of the next topics;
            // tvSampleContent.Root as parent makes a top-level topic.
            Node node = AddTopic(tvSampleContent.Root, "Getting started", "<b>Getting started</b>");
            // Example: the href "Licensing" here equals the Topic of the third top-level node, so
            // clicking this link focuses that node.
            AddTopic(node, "Installation", "Installation: copy the files, then read <a href=\"Licensing\">Licensing</a>");
            AddTopic(node, "First tree", "First tree: add nodes, then <a href=\"Node controls\">node controls</a>");
            node = AddTopic(tvSampleContent.Root, "Features", "<b>Features</b>");
            AddTopic(node, "Node controls", "Node controls show the node values, see also <a href=\"Columns\">columns</a>");
            AddTopic(node, "Columns", "Columns: back to <a href=\"First tree\">the first tree</a>");
            node = AddTopic(tvSampleContent.Root, "Licensing", "<b>Licensing</b>");
            AddTopic(node, "Questions", "Questions? Start again at <a href=\"Installation\">Installation</a>");
            // Expanding all nodes shows every child topic, so every link can be clicked, including
            // links that lead into other groups.
            tvSampleContent.ExpandAll();
        }

        private Node AddTopic(Node pParent, string pTopic, string pText)
        {
            Node node = new TopicNode(pTopic, pText);
            node.AttachTo(pParent);
            return node;
        }

        /// <summary>
        /// A click on a link selects the topic the link names.
        /// </summary>
        private void tvSampleContent_LinkClicked(FlexibleTreeView pTreeView, LinkEventArgs pArgs)
        {
            lLink.Text = "Link clicked: " + pArgs.Link;
            // The loop walks every node of the tree and focuses each one whose Topic equals the
            // clicked link. The cast holds because AddTopic creates only TopicNode instances, and
            // a link that names no topic focuses nothing.
            foreach (Node node in tvSampleContent.Root.AllNodes)
                if (((TopicNode)node).Topic == pArgs.Link)
                    node.Focus();
        }

        private void cbSupportHtml_CheckedChanged(object sender, EventArgs e)
        {
            nodeTextBox1.SupportHtml = cbSupportHtml.Checked;
            // The full repaint redraws the nodes already shown with the new SupportHtml setting,
            // which starts on to match the checked box.
            tvSampleContent.FullRepaint();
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
            this.cbSupportHtml = new System.Windows.Forms.CheckBox();
            this.lLink = new System.Windows.Forms.Label();
            this.nodeTextBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox1);
            this.tvSampleContent.Size = new System.Drawing.Size(348, 262);
            this.tvSampleContent.LinkClicked += new TreeEventHandler<LinkEventArgs>(this.tvSampleContent_LinkClicked);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.lLink);
            this.panOptions.Controls.Add(this.cbSupportHtml);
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
            this.panOptions.Size = new System.Drawing.Size(348, 60);
            this.panOptions.Visible = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 60);
            this.panel1.Size = new System.Drawing.Size(348, 262);
            // 
            // cbSupportHtml
            // 
            this.cbSupportHtml.AutoSize = true;
            this.cbSupportHtml.Checked = true;
            this.cbSupportHtml.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSupportHtml.Location = new System.Drawing.Point(15, 10);
            this.cbSupportHtml.Name = "cbSupportHtml";
            this.cbSupportHtml.Size = new System.Drawing.Size(200, 17);
            this.cbSupportHtml.TabIndex = 0;
            this.cbSupportHtml.Text = "Support HTML (links are <a> tags)";
            this.cbSupportHtml.UseMnemonic = false;
            this.cbSupportHtml.UseVisualStyleBackColor = true;
            this.cbSupportHtml.CheckedChanged += new System.EventHandler(this.cbSupportHtml_CheckedChanged);
            // 
            // lLink
            // 
            this.lLink.AutoSize = true;
            this.lLink.BackColor = System.Drawing.Color.Transparent;
            this.lLink.Location = new System.Drawing.Point(15, 35);
            this.lLink.Name = "lLink";
            this.lLink.Size = new System.Drawing.Size(200, 13);
            this.lLink.TabIndex = 1;
            this.lLink.Text = "Click a link to go to its topic.";
            // 
            // nodeTextBox1
            // 
            this.nodeTextBox1.SupportHtml = true;
            // 
            // SampleNodeLinkSimple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleNodeLinkSimple";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CheckBox cbSupportHtml;
        private Label lLink;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox nodeTextBox1;

        public override string Description
        {
            get
            {
                return "Flexible TreeView allows you to insert hyperlinks into the node text using the <a> tag and to respond to their clicks.";
            }
        }
    }
}
