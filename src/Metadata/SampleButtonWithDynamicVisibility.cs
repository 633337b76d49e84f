/*
 * Builds a list of eight tasks, each with a hosted "Done" button, and lets the options panel
 * choose for which nodes those buttons appear. Every button's ControlContainer points at the same
 * ObjectVisibilityManager, so one change of its Visibility, made in the selector's
 * VisibilityChanged handler, applies to all rows at once and is followed by a full repaint. A
 * click on any button goes to a single handler, which finds the button's node from the sender,
 * marks that task done and reports it in a label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Samples.UseCases;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    /// <summary>
    /// A task list where each task hosts a "Done" button. One shared visibility manager decides
    /// for which nodes the buttons are shown; the hot node by default.
    /// </summary>
    public class SampleButtonWithDynamicVisibility : VisualSample
    {
        /// <summary>
        /// The hosted button is the node's Container, which ncButton shows by default.
        /// </summary>
        class TaskNode : NodeWithControl
        {
            /// <summary>
            /// Every task starts as "Open"; ncStatus shows this value in the Status column through
            /// its DataFieldName.
            /// </summary>
            private string m_Status = "Open";

            public TaskNode(string pText)
                : base(pText)
            {
            }

            public string Status
            {
                get { return m_Status; }
                // The value is stored before OnContentChanged is called, so anything reacting to
                // the change reads the new status.
                set { m_Status = value; OnContentChanged(); }
            }
        }

        /// <summary>
        /// Shared by all containers built in InitializeData; changing its Visibility changes it for
        /// every button.
        /// </summary>
        private ObjectVisibilityManager ButtonVisManager;

        public SampleButtonWithDynamicVisibility()
        {
            InitializeComponent();
            // Starts in HotNode mode, so a button shows only for the node under the mouse until
            // the selector picks another mode.
            ButtonVisManager = new ObjectVisibilityManager(eObjectVisibility.HotNode);
        }

        //Data managment

        protected override void InitializeData()
        {
            string[] tasks = { "Call the supplier", "Check the invoices", "Order new paper", "Update the price list",
                "Book the meeting room", "Answer the e-mails", "Back up the database", "Plan the next release" };
            foreach (string text in tasks)
            {
                TaskNode node = new TaskNode(text);
                Button button = new Button();
                button.Text = "Done";
                button.Click += Done_Click;
                ControlContainer container = new ControlContainer("Done", node, button);
                container.VisibilityManager = ButtonVisManager;
                node.Container = container;
                node.AttachTo(tvSampleContent);
            }
            // Copies the manager's starting mode into the selector so the options panel shows the
            // mode in use.
            csmButton.Visibility = ButtonVisManager.Visibility;
        }

        private void Done_Click(object sender, EventArgs e)
        {
            // One handler serves every button; the clicked button's node is found from the sender.
            TaskNode node = (TaskNode)ControlContainer.GetControlNode(sender);
            // Clicking the button of a task that is already done sets "Done" again and updates the
            // label; repeated clicks are not counted.
            node.Status = "Done";
            lClicked.Text = string.Format("Button clicked for '{0}'", node.Text);
        }

        private void csmButton_VisibilityChanged(ContainerVisibilitySelector obj)
        {
            ButtonVisManager.Visibility = csmButton.Visibility;
            // A change of visibility alters no node's content, so the whole tree is repainted to
            // show or hide the buttons on every row.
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
            TreeColumn treeColumn1 = new TreeColumn();
            TreeColumn treeColumn2 = new TreeColumn();
            TreeColumn treeColumn3 = new TreeColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.lClicked = new System.Windows.Forms.Label();
            this.csmButton = new QuataVik.FlexibleTreeView.Samples.UseCases.ContainerVisibilitySelector();
            this.ncTask = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.ncStatus = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.ncButton = new QuataVik.FlexibleTreeView.NodeControls.NodeControlContainer();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            treeColumn1.Id = 0;
            treeColumn1.Name = "Task";
            treeColumn1.Text = "Task";
            treeColumn1.Width = 170;
            treeColumn2.Id = 1;
            treeColumn2.Name = "Status";
            treeColumn2.Text = "Status";
            treeColumn2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            treeColumn2.Width = 70;
            treeColumn3.Id = 2;
            treeColumn3.Name = "Action";
            treeColumn3.Text = "Action";
            treeColumn3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            treeColumn3.Width = 80;
            this.tvSampleContent.Columns.Add(treeColumn1);
            this.tvSampleContent.Columns.Add(treeColumn2);
            this.tvSampleContent.Columns.Add(treeColumn3);
            this.tvSampleContent.NodeControls.Add(this.ncTask);
            this.tvSampleContent.NodeControls.Add(this.ncStatus);
            this.tvSampleContent.NodeControls.Add(this.ncButton);
            this.tvSampleContent.Options.Node.AutoNodeHeight = true;
            this.tvSampleContent.Size = new System.Drawing.Size(348, 175);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.lClicked);
            this.panOptions.Controls.Add(this.csmButton);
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
            this.panOptions.Size = new System.Drawing.Size(348, 147);
            this.panOptions.Visible = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 147);
            this.panel1.Size = new System.Drawing.Size(348, 175);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(7, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Show the \'Done\' button for";
            // 
            // csmButton
            // 
            this.csmButton.BackColor = System.Drawing.Color.Transparent;
            this.csmButton.Location = new System.Drawing.Point(10, 25);
            this.csmButton.Name = "csmButton";
            this.csmButton.Size = new System.Drawing.Size(123, 117);
            this.csmButton.TabIndex = 1;
            this.csmButton.VisibilityChanged += new System.Action<QuataVik.FlexibleTreeView.Samples.UseCases.ContainerVisibilitySelector>(this.csmButton_VisibilityChanged);
            // 
            // lClicked
            // 
            this.lClicked.AutoSize = true;
            this.lClicked.BackColor = System.Drawing.Color.Transparent;
            this.lClicked.Location = new System.Drawing.Point(160, 27);
            this.lClicked.Name = "lClicked";
            this.lClicked.Size = new System.Drawing.Size(160, 13);
            this.lClicked.TabIndex = 2;
            this.lClicked.Text = "No button clicked yet";
            // 
            // ncTask
            // 
            this.ncTask.ColumnId = 0;
            // 
            // ncStatus
            // 
            this.ncStatus.ColumnId = 1;
            this.ncStatus.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ncStatus.DataFieldName = "Status";
            // 
            // ncButton
            // 
            this.ncButton.ColumnId = 2;
            this.ncButton.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SampleButtonWithDynamicVisibility
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleButtonWithDynamicVisibility";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Label label1;
        private Label lClicked;
        private ContainerVisibilitySelector csmButton;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox ncTask;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox ncStatus;
        /// <summary>
        /// ColumnId 2 puts each node's Container in the Action column, the third of the columns
        /// whose Ids run from 0 to 2.
        /// </summary>
        private QuataVik.FlexibleTreeView.NodeControls.NodeControlContainer ncButton;


        public override string Description
        {
            get { return "A button hosted in a node can be shown only for the node under the mouse cursor, or for the selected or focused node. Click the button to see how its clicks are handled."; }
        }
    }
}
