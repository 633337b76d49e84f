/*
 * Shows a flat list of folders and files in three columns and keeps folders above files while
 * sorting, through a handler on the treeview's NodePostCompareAudit event. InitializeData fills
 * the tree, matches the check box to the sorting option and sorts by the name column in ascending
 * order. After each comparison the handler reads the IsFolder flag of both nodes and replaces the
 * result only when a folder meets a file. The check box switches the option and re-sorts. The
 * handler casts every compared node to ItemNode, so each node attached to this tree must be one.
 */
using System;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.Events.Nodes;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SamplePostCompareAudit : VisualSample
    {
        /// <summary>
        /// Kind and Size are named in the DataFieldName of the second and third node controls,
        /// which show them in the Kind and Size columns; IsFolder is what the audit handler reads.
        /// </summary>
        private class ItemNode : Node
        {
            public bool IsFolder;
            public string Kind;
            public int Size;

            public ItemNode(string pText, bool pIsFolder, int pSize)
                : base(pText)
            {
                IsFolder = pIsFolder;
                Kind = pIsFolder ? "Folder" : "File";
                Size = pSize;
            }
        }

        public SamplePostCompareAudit()
        {
            InitializeComponent();
        }

        //Data managment

        protected override void InitializeData()
        {
            AddItem("Pictures", true, 300);
            AddItem("Budget.xls", false, 48);
            AddItem("Music", true, 100);
            AddItem("Notes.txt", false, 2);
            AddItem("Documents", true, 20);
            AddItem("Zoo.png", false, 310);
            AddItem("Archive.zip", false, 1200);
            // Setting Checked fires CheckedChanged when the value differs, which writes the same
            // option back and re-sorts.
            cbFoldersOnTop.Checked = tvSampleContent.Options.Sorting.NodePostCompareAudit;
            // With the audit on, the three folders come first in name order, then the four files
            // in name order.
            tvSampleContent.Columns["columnName"].SortOrder = SortOrder.Ascending;
        }

        /// <summary>
        /// A folder gets two files of pSize and 2 * pSize; its size is their sum.
        /// </summary>
        private void AddItem(string pName, bool pIsFolder, int pSize)
        {
            // Example: Music with 100 gets size 300, and its children get 100 and 200.
            ItemNode node = new ItemNode(pName, pIsFolder, pIsFolder ? 3 * pSize : pSize);
            node.AttachTo(tvSampleContent);
            if (pIsFolder)
                for (int i = 1; i <= 2; i++)
                    new ItemNode(pName + " file #" + i + ".txt", false, i * pSize).AttachTo(node);
        }

        /// <summary>
        /// Runs after every comparison: when a folder meets a file, the folder goes first whatever
        /// column and order the treeview sorts by.
        /// </summary>
        private void tvSampleContent_NodePostCompareAudit(FlexibleTreeView pTreeView, NodeCompareEventArgs pArgs)
        {
            // Both casts throw for a node that is not an ItemNode.
            bool folder1 = ((ItemNode)pArgs.Node1).IsFolder;
            bool folder2 = ((ItemNode)pArgs.Node2).IsFolder;
            // When both nodes are folders or both are files, CompareResult keeps the column's own
            // result. Example: sorting by size descending, Archive.zip (1200) would come before
            // Documents (3 * 20 = 60), but Documents is a folder, so it still goes first.
            if (folder1 && !folder2)
                pArgs.CompareResult = eCompareResult.NodesChangedPlaceUp;
            else if (!folder1 && folder2)
                pArgs.CompareResult = eCompareResult.NodesChangedPlaceDown;
        }

        private void cbFoldersOnTop_CheckedChanged(object sender, EventArgs e)
        {
            // The option must be set before ReSort so that the new order uses it; with it off,
            // folders and files mix by column value.
            tvSampleContent.Options.Sorting.NodePostCompareAudit = cbFoldersOnTop.Checked;
            tvSampleContent.ReSort();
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
            this.cbFoldersOnTop = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nodeTextBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.nodeTextBox2 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.nodeNumeric1 = new QuataVik.FlexibleTreeView.NodeControls.NodeNumeric();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            TreeColumn columnName = new TreeColumn();
            columnName.Id = 0;
            columnName.Name = "columnName";
            columnName.Text = "Name";
            columnName.Width = 200;
            TreeColumn columnKind = new TreeColumn();
            columnKind.Id = 1;
            columnKind.Name = "columnKind";
            columnKind.Text = "Kind";
            columnKind.Width = 70;
            TreeColumn columnSize = new TreeColumn();
            columnSize.Id = 2;
            columnSize.Name = "columnSize";
            columnSize.Text = "Size, KB";
            columnSize.Width = 80;
            this.tvSampleContent.Columns.Add(columnName);
            this.tvSampleContent.Columns.Add(columnKind);
            this.tvSampleContent.Columns.Add(columnSize);
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox1);
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox2);
            this.tvSampleContent.NodeControls.Add(this.nodeNumeric1);
            this.tvSampleContent.Options.Sorting.NodePostCompareAudit = true;
            this.tvSampleContent.Size = new System.Drawing.Size(348, 262);
            this.tvSampleContent.NodePostCompareAudit += new TreeEventHandler<NodeCompareEventArgs>(this.tvSampleContent_NodePostCompareAudit);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.label1);
            this.panOptions.Controls.Add(this.cbFoldersOnTop);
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
            // cbFoldersOnTop
            // 
            this.cbFoldersOnTop.AutoSize = true;
            this.cbFoldersOnTop.Location = new System.Drawing.Point(15, 10);
            this.cbFoldersOnTop.Name = "cbFoldersOnTop";
            this.cbFoldersOnTop.Size = new System.Drawing.Size(250, 17);
            this.cbFoldersOnTop.TabIndex = 0;
            this.cbFoldersOnTop.Text = "Keep folders on top (NodePostCompareAudit)";
            this.cbFoldersOnTop.UseVisualStyleBackColor = true;
            this.cbFoldersOnTop.CheckedChanged += new System.EventHandler(this.cbFoldersOnTop_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(15, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(250, 13);
            this.label1.Text = "Click a column header to sort by that column.";
            // 
            // nodeTextBox1
            // 
            this.nodeTextBox1.ColumnId = 0;
            // 
            // nodeTextBox2
            // 
            this.nodeTextBox2.ColumnId = 1;
            this.nodeTextBox2.DataFieldName = "Kind";
            // 
            // nodeNumeric1
            // 
            this.nodeNumeric1.ColumnId = 2;
            this.nodeNumeric1.DataFieldName = "Size";
            // 
            // SamplePostCompareAudit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SamplePostCompareAudit";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CheckBox cbFoldersOnTop;
        private Label label1;
        /// <summary>
        /// nodeTextBox1 shows the node text in column 0; the other two controls read fields by data
        /// field name.
        /// </summary>
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox nodeTextBox1;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox nodeTextBox2;
        private QuataVik.FlexibleTreeView.NodeControls.NodeNumeric nodeNumeric1;

        public override string Description
        {
            get
            {
                return "The NodePostCompareAudit event allows you to correct the result of every node comparison, here to keep folders above files.";
            }
        }
    }
}
