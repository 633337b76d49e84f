/*
 * Fills a three-column tree (task, owner, due) with four projects of three tasks each, and lets
 * three radio buttons switch how the selected node is highlighted. InitializeData builds the data
 * through AddProjects, focuses a task and checks the cell-row button. Checking that button raises
 * CheckedChanged, and the shared handler then writes the chosen mode into the tree's selection
 * options. The nested node type carries the owner and due values that the second and third node
 * controls show.
 */
using System;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleHighlightMode : VisualSample
    {
        /// <summary>
        /// Node that carries two extra values shown beside its text; the designer binds the Owner
        /// and Due columns to these fields through the names "Owner" and "Due", so field names and
        /// DataFieldName values must stay in step.
        /// </summary>
        internal class TaskNode : Node
        {
            public string Owner;
            public DateTime Due;

            public TaskNode(string pText, string pOwner, DateTime pDue)
                : base(pText)
            {
                Owner = pOwner;
                Due = pDue;
            }
        }

        public SampleHighlightMode()
        {
            InitializeComponent();
        }

        //Data managment

        protected override void InitializeData()
        {
            AddProjects(tvSampleContent);
            // Focuses the second task of the first project; AddProjects attaches three tasks under
            // every project, so both indexes exist.
            tvSampleContent.Nodes[0].Nodes[1].Focus();
            // No button is checked by the designer, so this change raises CheckedChanged and the
            // handler applies the cell-row mode, the same one the designer already set.
            rbCellRow.Checked = true;
        }

        /// <summary>
        /// Four expanded projects of three tasks each; the hover mode sample shows the same data.
        /// </summary>
        internal static void AddProjects(FlexibleTreeView pTree)
        {
            string[] owners = { "Anna", "Mark", "Lee", "Tom" };
            DateTime start = new DateTime(2010, 3, 1);
            for (int i = 0; i < 4; i++)
            {
                // Project i is due 30*(i+1) days after start, and its task j is due 30*i + 7*j
                // days after start with owner (i+j) mod 4; for i = 2, j = 1 that gives "Task
                // #3.2", owners[3] and 67 days, while its project is due at 90 days.
                TaskNode project = new TaskNode("Project #" + (i + 1), owners[i], start.AddDays(30 * i + 30));
                project.AttachTo(pTree);
                for (int j = 0; j < 3; j++)
                    new TaskNode("Task #" + (i + 1) + "." + (j + 1), owners[(i + j) % 4], start.AddDays(30 * i + 7 * j)).AttachTo(project);
                // Expanded is set after the three children are attached, so every task row is
                // visible from the start.
                project.Expanded = true;
            }
        }

        /// <summary>
        /// Shared by all three buttons; a switch raises CheckedChanged on both the newly checked
        /// and the unchecked button, and because the handler reads all three each time, the last
        /// event leaves the mode matching the checked one.
        /// </summary>
        private void rbHighlightMode_CheckedChanged(object sender, EventArgs e)
        {
            if (rbFullRow.Checked)
                tvSampleContent.Options.Selection.HighlightMode = eNodeHighlightMode.FullRow;
            else if (rbColumn.Checked)
                tvSampleContent.Options.Selection.HighlightMode = eNodeHighlightMode.HighlightColumn;
            else
                tvSampleContent.Options.Selection.HighlightMode = eNodeHighlightMode.HighlightCellRow;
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
            // Releases the designer container only on an explicit dispose; the base dispose runs
            // in either case.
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
            this.rbFullRow = new System.Windows.Forms.RadioButton();
            this.rbCellRow = new System.Windows.Forms.RadioButton();
            this.rbColumn = new System.Windows.Forms.RadioButton();
            this.nodeTextBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.nodeTextBox2 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.nodeDateTime1 = new QuataVik.FlexibleTreeView.NodeControls.NodeDateTime();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            TreeColumn columnName = new TreeColumn();
            columnName.Id = 0;
            columnName.Name = "columnName";
            columnName.Text = "Task";
            columnName.Width = 160;
            TreeColumn columnOwner = new TreeColumn();
            columnOwner.Id = 1;
            columnOwner.Name = "columnOwner";
            columnOwner.Text = "Owner";
            columnOwner.Width = 90;
            TreeColumn columnDue = new TreeColumn();
            columnDue.Id = 2;
            columnDue.Name = "columnDue";
            columnDue.Text = "Due";
            columnDue.Width = 90;
            this.tvSampleContent.Columns.Add(columnName);
            this.tvSampleContent.Columns.Add(columnOwner);
            this.tvSampleContent.Columns.Add(columnDue);
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox1);
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox2);
            this.tvSampleContent.NodeControls.Add(this.nodeDateTime1);
            this.tvSampleContent.Options.Selection.HighlightMode = QuataVik.FlexibleTreeView.eNodeHighlightMode.HighlightCellRow;
            this.tvSampleContent.Size = new System.Drawing.Size(348, 262);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.rbColumn);
            this.panOptions.Controls.Add(this.rbCellRow);
            this.panOptions.Controls.Add(this.rbFullRow);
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
            // rbFullRow
            // 
            this.rbFullRow.AutoSize = true;
            this.rbFullRow.Location = new System.Drawing.Point(15, 10);
            this.rbFullRow.Name = "rbFullRow";
            this.rbFullRow.Size = new System.Drawing.Size(100, 17);
            this.rbFullRow.TabIndex = 0;
            this.rbFullRow.Text = "Full row";
            this.rbFullRow.UseVisualStyleBackColor = true;
            this.rbFullRow.CheckedChanged += new System.EventHandler(this.rbHighlightMode_CheckedChanged);
            // 
            // rbCellRow
            // 
            this.rbCellRow.AutoSize = true;
            this.rbCellRow.Location = new System.Drawing.Point(15, 33);
            this.rbCellRow.Name = "rbCellRow";
            this.rbCellRow.Size = new System.Drawing.Size(100, 17);
            this.rbCellRow.TabIndex = 1;
            this.rbCellRow.Text = "Node cells";
            this.rbCellRow.UseVisualStyleBackColor = true;
            this.rbCellRow.CheckedChanged += new System.EventHandler(this.rbHighlightMode_CheckedChanged);
            // 
            // rbColumn
            // 
            this.rbColumn.AutoSize = true;
            this.rbColumn.Location = new System.Drawing.Point(160, 10);
            this.rbColumn.Name = "rbColumn";
            this.rbColumn.Size = new System.Drawing.Size(100, 17);
            this.rbColumn.TabIndex = 2;
            this.rbColumn.Text = "Node column only";
            this.rbColumn.UseVisualStyleBackColor = true;
            this.rbColumn.CheckedChanged += new System.EventHandler(this.rbHighlightMode_CheckedChanged);
            // 
            // nodeTextBox1
            // 
            this.nodeTextBox1.ColumnId = 0;
            // 
            // nodeTextBox2
            // 
            this.nodeTextBox2.ColumnId = 1;
            this.nodeTextBox2.DataFieldName = "Owner";
            // 
            // nodeDateTime1
            // 
            this.nodeDateTime1.ColumnId = 2;
            this.nodeDateTime1.DataFieldName = "Due";
            // 
            // SampleHighlightMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleHighlightMode";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private RadioButton rbFullRow;
        private RadioButton rbCellRow;
        private RadioButton rbColumn;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox nodeTextBox1;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox nodeTextBox2;
        private QuataVik.FlexibleTreeView.NodeControls.NodeDateTime nodeDateTime1;

        /// <summary>
        /// Text shown with this sample, naming the three highlight modes the buttons switch
        /// between.
        /// </summary>
        public override string Description
        {
            get
            {
                return "The highlight mode defines how the selected node is highlighted: the full row, the node cells or only the node's column.";
            }
        }
    }
}
