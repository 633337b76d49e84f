/*
 * Builds five expanded parent nodes with four children each and lets two radio buttons switch the
 * tree between single and multiple selection, while a label shows how many nodes are selected. The
 * count is worked out again by walking all nodes from the root after every SelectionChanged event
 * and after the clear button. The radio buttons start from the selection mode the designer sets,
 * which is Multiple.
 */
using System;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Events.Treeview;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleSelectionModes : VisualSample
    {
        public SampleSelectionModes()
        {
            InitializeComponent();
        }

        //Data managment

        protected override void InitializeData()
        {
            // Gives 25 nodes: Node #0 to Node #4, each with children such as Node #2.0 to Node
            // #2.3.
            for (int i = 0; i < 5; i++)
            {
                Node node = new Node("Node #" + i);
                node.AttachTo(tvSampleContent);
                for (int j = 0; j < 4; j++)
                    new Node("Node #" + i + "." + j).AttachTo(node);
                // Expanding after the children are attached makes all of them visible, so they can
                // be clicked.
                node.Expanded = true;
            }
            // Setting Checked fires rbSelectionMode_CheckedChanged, which writes the same mode
            // back; rbSingle is then set to the opposite so that exactly one is checked.
            rbMultiple.Checked = tvSampleContent.Options.Selection.SelectionMode == eNodeSelectionMode.Multiple;
            rbSingle.Checked = !rbMultiple.Checked;
            // Makes the label match the starting selection instead of the designer text.
            UpdateSelectionInfo();
        }

        /// <summary>
        /// Counts the selected nodes; with multiple selection there may be many.
        /// </summary>
        private void UpdateSelectionInfo()
        {
            int count = 0;
            // Every node is visited, so selected children of collapsed parents are counted too.
            foreach (Node node in tvSampleContent.Root.AllNodes)
                if (node.IsSelected)
                    count++;
            lSelected.Text = "Selected nodes: " + count;
        }

        private void rbSelectionMode_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this handler, and it fires for the one being unchecked as
            // well; because it reads only rbMultiple, both calls set the same mode.
            tvSampleContent.Options.Selection.SelectionMode = rbMultiple.Checked ? eNodeSelectionMode.Multiple : eNodeSelectionMode.Single;
        }

        private void btnClearSelection_Click(object sender, EventArgs e)
        {
            tvSampleContent.ClearSelection();
            // The count is refreshed here directly rather than left to SelectionChanged.
            UpdateSelectionInfo();
        }

        private void tvSampleContent_SelectionChanged(FlexibleTreeView pTreeView, SelectionChangedEventArgs pArgs)
        {
            UpdateSelectionInfo();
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
            this.rbSingle = new System.Windows.Forms.RadioButton();
            this.rbMultiple = new System.Windows.Forms.RadioButton();
            this.btnClearSelection = new System.Windows.Forms.Button();
            this.lSelected = new System.Windows.Forms.Label();
            this.nodeTextBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox1);
            this.tvSampleContent.Options.Selection.SelectionMode = QuataVik.FlexibleTreeView.eNodeSelectionMode.Multiple;
            this.tvSampleContent.Size = new System.Drawing.Size(348, 262);
            this.tvSampleContent.SelectionChanged += new TreeEventHandler<SelectionChangedEventArgs>(this.tvSampleContent_SelectionChanged);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.lSelected);
            this.panOptions.Controls.Add(this.btnClearSelection);
            this.panOptions.Controls.Add(this.rbMultiple);
            this.panOptions.Controls.Add(this.rbSingle);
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
            // rbSingle
            // 
            this.rbSingle.AutoSize = true;
            this.rbSingle.Location = new System.Drawing.Point(15, 10);
            this.rbSingle.Name = "rbSingle";
            this.rbSingle.Size = new System.Drawing.Size(100, 17);
            this.rbSingle.TabIndex = 0;
            this.rbSingle.Text = "Single selection";
            this.rbSingle.UseVisualStyleBackColor = true;
            this.rbSingle.CheckedChanged += new System.EventHandler(this.rbSelectionMode_CheckedChanged);
            // 
            // rbMultiple
            // 
            this.rbMultiple.AutoSize = true;
            this.rbMultiple.Location = new System.Drawing.Point(15, 33);
            this.rbMultiple.Name = "rbMultiple";
            this.rbMultiple.Size = new System.Drawing.Size(220, 17);
            this.rbMultiple.TabIndex = 1;
            this.rbMultiple.Text = "Multiple selection (Ctrl or Shift + click)";
            this.rbMultiple.UseVisualStyleBackColor = true;
            this.rbMultiple.CheckedChanged += new System.EventHandler(this.rbSelectionMode_CheckedChanged);
            // 
            // btnClearSelection
            // 
            this.btnClearSelection.Location = new System.Drawing.Point(260, 8);
            this.btnClearSelection.Name = "btnClearSelection";
            this.btnClearSelection.Size = new System.Drawing.Size(100, 23);
            this.btnClearSelection.TabIndex = 2;
            this.btnClearSelection.Text = "Clear selection";
            this.btnClearSelection.UseVisualStyleBackColor = true;
            this.btnClearSelection.Click += new System.EventHandler(this.btnClearSelection_Click);
            // 
            // lSelected
            // 
            this.lSelected.AutoSize = true;
            this.lSelected.BackColor = System.Drawing.Color.Transparent;
            this.lSelected.Location = new System.Drawing.Point(260, 35);
            this.lSelected.Name = "lSelected";
            this.lSelected.Size = new System.Drawing.Size(90, 13);
            this.lSelected.TabIndex = 3;
            this.lSelected.Text = "Selected nodes: 0";
            // 
            // SampleSelectionModes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleSelectionModes";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private RadioButton rbSingle;
        private RadioButton rbMultiple;
        private Button btnClearSelection;
        private Label lSelected;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox nodeTextBox1;

        public override string Description
        {
            get
            {
                return "Flexible TreeView allows you to select a single node or many nodes at once.";
            }
        }
    }
}
