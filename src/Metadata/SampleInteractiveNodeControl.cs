/*
 * Builds a small folder tree in which AddFile gives each node a check box, interactive check mode
 * on mouse down and three check states. AddFolder is AddFile with the closed-folder image. The two
 * option check boxes share one handler. That handler walks the tree recursively from the top-level
 * nodes and re-applies both options to every node. The three-state option can only be changed
 * while interactive mode is on.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Samples.Properties;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    /// <summary>
    /// A folder tree with check boxes. In interactive check mode a click sets the children and
    /// recalculates the parents, which show the third state when their children differ.
    /// </summary>
    public class SampleInteractiveNodeControl : VisualSample
    {
        public SampleInteractiveNodeControl()
        {
            InitializeComponent();
        }

        //Data managment

        protected override void InitializeData()
        {
            // BeginUpdate and EndUpdate bracket the whole build.
            tvSampleContent.BeginUpdate();
            NodeEx documents = AddFolder(tvSampleContent.Root, "Documents");
            NodeEx projects = AddFolder(documents, "Projects");
            AddFile(projects, "Budget.xls", Resources.file_office);
            AddFile(projects, "Plan.pdf", Resources.file_pdf);
            AddFile(projects, "Sources.zip", Resources.file_archive);
            NodeEx letters = AddFolder(documents, "Letters");
            AddFile(letters, "To the bank.doc", Resources.file_office);
            AddFile(letters, "To the landlord.doc", Resources.file_office);
            NodeEx pictures = AddFolder(tvSampleContent.Root, "Pictures");
            AddFile(pictures, "Holiday.jpg", Resources.file_image);
            AddFile(pictures, "Birthday.jpg", Resources.file_image);
            AddFile(tvSampleContent.Root, "Notes.htm", Resources.file_web);
            tvSampleContent.ExpandAll();
            tvSampleContent.EndUpdate();
        }

        private NodeEx AddFolder(Node pParent, string pText)
        {
            return AddFile(pParent, pText, Resources.folder_closed);
        }

        private NodeEx AddFile(Node pParent, string pText, Bitmap pImage)
        {
            NodeEx node = new NodeEx(pText, pImage);
            // These settings match the two option check boxes, which both start checked, so nodes
            // and options agree before any change.
            node.CheckType = eCheckType.Checkbox;
            node.InteractiveCheckMode = eInteractiveCheckMode.OnCheckBoxMouseDown;
            node.ThreeCheckState = true;
            // The node is attached only after its check settings are made.
            node.AttachTo(pParent);
            return node;
        }

        /// <summary>
        /// Applies the options to the node and its whole subtree.
        /// </summary>
        private void ApplyOptions(Node pNode)
        {
            // None leaves each node's check box working alone, with no effect on its parent or
            // children.
            pNode.InteractiveCheckMode = cbInteractive.Checked ? eInteractiveCheckMode.OnCheckBoxMouseDown : eInteractiveCheckMode.None;
            pNode.ThreeCheckState = cbThreeState.Checked;
            // tvSampleContent.Nodes holds only the top-level nodes, so this recursion is what
            // reaches the files inside folders.
            foreach (Node node in pNode.Nodes)
                ApplyOptions(node);
        }

        /// <summary>
        /// cbThreeState's CheckedChanged is wired to this handler too, so either option change
        /// re-applies both options to every node.
        /// </summary>
        private void cbInteractive_CheckedChanged(object sender, EventArgs e)
        {
            // When interactive mode is off, the three-state box is disabled but keeps its checked
            // state, and ApplyOptions still copies that state into ThreeCheckState.
            cbThreeState.Enabled = cbInteractive.Checked;
            foreach (Node node in tvSampleContent.Nodes)
                ApplyOptions(node);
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
            this.cbInteractive = new System.Windows.Forms.CheckBox();
            this.cbThreeState = new System.Windows.Forms.CheckBox();
            this.nodeCheckBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeCheckBox();
            this.nodeImage1 = new QuataVik.FlexibleTreeView.NodeControls.NodeImage();
            this.nodeTextBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            this.tvSampleContent.NodeControls.Add(this.nodeCheckBox1);
            this.tvSampleContent.NodeControls.Add(this.nodeImage1);
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox1);
            this.tvSampleContent.Size = new System.Drawing.Size(348, 283);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.cbThreeState);
            this.panOptions.Controls.Add(this.cbInteractive);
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
            // cbInteractive
            // 
            this.cbInteractive.AutoSize = true;
            this.cbInteractive.BackColor = System.Drawing.Color.Transparent;
            this.cbInteractive.Checked = true;
            this.cbInteractive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbInteractive.Location = new System.Drawing.Point(15, 12);
            this.cbInteractive.Name = "cbInteractive";
            this.cbInteractive.Size = new System.Drawing.Size(140, 17);
            this.cbInteractive.TabIndex = 0;
            this.cbInteractive.Text = "Interactive check mode";
            this.cbInteractive.UseVisualStyleBackColor = false;
            this.cbInteractive.CheckedChanged += new System.EventHandler(this.cbInteractive_CheckedChanged);
            // 
            // cbThreeState
            // 
            this.cbThreeState.AutoSize = true;
            this.cbThreeState.BackColor = System.Drawing.Color.Transparent;
            this.cbThreeState.Checked = true;
            this.cbThreeState.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbThreeState.Location = new System.Drawing.Point(180, 12);
            this.cbThreeState.Name = "cbThreeState";
            this.cbThreeState.Size = new System.Drawing.Size(130, 17);
            this.cbThreeState.TabIndex = 1;
            this.cbThreeState.Text = "Three check states";
            this.cbThreeState.UseVisualStyleBackColor = false;
            this.cbThreeState.CheckedChanged += new System.EventHandler(this.cbInteractive_CheckedChanged);
            // 
            // SampleInteractiveNodeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleInteractiveNodeControl";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CheckBox cbInteractive;
        private CheckBox cbThreeState;
        private QuataVik.FlexibleTreeView.NodeControls.NodeCheckBox nodeCheckBox1;
        private QuataVik.FlexibleTreeView.NodeControls.NodeImage nodeImage1;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox nodeTextBox1;


        public override string Description
        {
            get { return "The interactive check mode updates the check states of the parent and child nodes when the user checks a node."; }
        }
    }
}
