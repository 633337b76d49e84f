/*
 * Lists eight tasks in four columns and paints a coloured marker at the start of the first column
 * of each row. InitializeData creates TaskNode objects whose fields feed the Owner, Priority and
 * Due date columns through each node control's DataFieldName. The tree asks for the marker's size
 * through MeasureNodeControl and for its drawing through PaintNodeControl, which fills the bounds
 * with the colour from GetMarkerColor. Colours are worked out at paint time, so each option change
 * ends in FullRepaint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.Events;
using QuataVik.FlexibleTreeView.Events.NodeControls;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    /// <summary>
    /// A task list whose tasks are marked by a coloured line painted on the left of the node, by
    /// priority or by due date.
    /// </summary>
    public class SampleTaskManager : VisualSample
    {
        /// <summary>
        /// The order is used as a number: GetMarkerColor turns Priority into colour level 0, 1 or
        /// 2, and InitializeData builds priorities from i % 3.
        /// </summary>
        public enum eTaskPriority
        {
            High,
            Normal,
            Low
        }

        /// <summary>
        /// Field names must match the DataFieldName strings of ncOwner, ncPriority and ncDueDate.
        /// </summary>
        class TaskNode : Node
        {
            public string Owner;
            public eTaskPriority Priority;
            public DateTime DueDate;
        }

        /// <summary>
        /// Width in pixels of the marker, set as the marker's measured width.
        /// </summary>
        private const int MarkerWidth = 5;

        public SampleTaskManager()
        {
            InitializeComponent();
        }

        //Data managment

        protected override void InitializeData()
        {
            string[] tasks = { "Prepare the budget", "Fix the login page", "Write the user guide", "Test the installer",
                "Review the contracts", "Order the new laptops", "Update the web site", "Plan the team event" };
            string[] owners = { "Anna", "Tom", "Lee", "Mark" };
            // Example: for i = 5 the owner is owners[5 % 4] = owners[1], the priority is 5 % 3 = 2
            // (Low), and the due date is today plus 8 days; due dates span today minus 2 to today
            // plus 12.
            for (int i = 0; i < tasks.Length; i++)
            {
                // Due dates run from two days ago to about two weeks ahead, so every colour occurs.
                new TaskNode()
                {
                    Text = tasks[i],
                    Owner = owners[i % owners.Length],
                    Priority = (eTaskPriority)(i % 3),
                    DueDate = DateTime.Today.AddDays(i * 2 - 2)
                }.AttachTo(tvSampleContent);
            }
        }

        /// <summary>
        /// The marker colour: red for high priority or an overdue task, orange for normal priority
        /// or a task due within three days, green otherwise.
        /// </summary>
        private Color GetMarkerColor(TaskNode pNode)
        {
            // Both modes map to the same levels. By due date, a task due today + 2 is not before
            // today and not after today + 3, so it gets level 1 (orange); at today + 4 it gets
            // level 2 (green).
            int level;
            if (rbByPriority.Checked)
                level = (int)pNode.Priority;
            else if (pNode.DueDate < DateTime.Today)
                level = 0;
            else
                level = pNode.DueDate <= DateTime.Today.AddDays(3) ? 1 : 2;
            return level == 0 ? Color.Red : (level == 1 ? Color.Orange : Color.LimeGreen);
        }

        /// <summary>
        /// Sets a size only for ncMarker; the arguments of every other node control are left as
        /// they arrived.
        /// </summary>
        private void tvSampleContent_MeasureNodeControl(FlexibleTreeView pTreeView, MeasureObjectEventArgs pArgs)
        {
            // The marker is as tall as a line of the node's text.
            if (pArgs.NodeControl == ncMarker)
                pArgs.Size = new Size(MarkerWidth, pArgs.NodeControl.GetFont(pArgs.Node, pArgs.Context).Height);
        }

        private void tvSampleContent_PaintNodeControl(FlexibleTreeView pTreeView, NodeControlDrawEventArgs pArgs)
        {
            if (pArgs.NodeControl != ncMarker)
                return;
            // The cast relies on InitializeData attaching nothing but TaskNode objects; the using
            // block disposes the brush after each fill.
            using (SolidBrush brush = new SolidBrush(GetMarkerColor((TaskNode)pArgs.Node)))
            {
                pArgs.Context.Graphics.FillRectangle(brush, pArgs.Context.Bounds);
            }
        }

        private void cbShowMarker_CheckedChanged(object sender, EventArgs e)
        {
            ncMarker.Visible = cbShowMarker.Checked;
            // The radio buttons only affect the marker colour, so they are disabled while the
            // marker is hidden.
            rbByPriority.Enabled = rbByDueDate.Enabled = cbShowMarker.Checked;
            tvSampleContent.FullRepaint();
        }

        /// <summary>
        /// Only this radio button has a handler. The two buttons share a panel and uncheck each
        /// other, so choosing "by due date" also raises this event.
        /// </summary>
        private void rbByPriority_CheckedChanged(object sender, EventArgs e)
        {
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
            TreeColumn treeColumn4 = new TreeColumn();
            this.cbShowMarker = new System.Windows.Forms.CheckBox();
            this.rbByPriority = new System.Windows.Forms.RadioButton();
            this.rbByDueDate = new System.Windows.Forms.RadioButton();
            this.ncMarker = new QuataVik.FlexibleTreeView.NodeControls.NodePaintBox();
            this.ncTask = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.ncOwner = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.ncPriority = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.ncDueDate = new QuataVik.FlexibleTreeView.NodeControls.NodeDateTime();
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
            treeColumn2.Name = "Owner";
            treeColumn2.Text = "Owner";
            treeColumn2.Width = 70;
            treeColumn3.Id = 2;
            treeColumn3.Name = "Priority";
            treeColumn3.Text = "Priority";
            treeColumn3.Width = 70;
            treeColumn4.Id = 3;
            treeColumn4.Name = "DueDate";
            treeColumn4.Text = "Due date";
            treeColumn4.Width = 80;
            this.tvSampleContent.Columns.Add(treeColumn1);
            this.tvSampleContent.Columns.Add(treeColumn2);
            this.tvSampleContent.Columns.Add(treeColumn3);
            this.tvSampleContent.Columns.Add(treeColumn4);
            this.tvSampleContent.NodeControls.Add(this.ncMarker);
            this.tvSampleContent.NodeControls.Add(this.ncTask);
            this.tvSampleContent.NodeControls.Add(this.ncOwner);
            this.tvSampleContent.NodeControls.Add(this.ncPriority);
            this.tvSampleContent.NodeControls.Add(this.ncDueDate);
            this.tvSampleContent.Options.Column.ShowVertLines = true;
            this.tvSampleContent.Size = new System.Drawing.Size(348, 261);
            this.tvSampleContent.MeasureNodeControl += new QuataVik.FlexibleTreeView.TreeEventHandler<QuataVik.FlexibleTreeView.Events.MeasureObjectEventArgs>(this.tvSampleContent_MeasureNodeControl);
            this.tvSampleContent.PaintNodeControl += new QuataVik.FlexibleTreeView.TreeEventHandler<QuataVik.FlexibleTreeView.Events.NodeControls.NodeControlDrawEventArgs>(this.tvSampleContent_PaintNodeControl);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.rbByDueDate);
            this.panOptions.Controls.Add(this.rbByPriority);
            this.panOptions.Controls.Add(this.cbShowMarker);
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
            this.panOptions.Size = new System.Drawing.Size(348, 61);
            this.panOptions.Visible = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 61);
            this.panel1.Size = new System.Drawing.Size(348, 261);
            // 
            // cbShowMarker
            // 
            this.cbShowMarker.AutoSize = true;
            this.cbShowMarker.BackColor = System.Drawing.Color.Transparent;
            this.cbShowMarker.Checked = true;
            this.cbShowMarker.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbShowMarker.Location = new System.Drawing.Point(15, 10);
            this.cbShowMarker.Name = "cbShowMarker";
            this.cbShowMarker.Size = new System.Drawing.Size(130, 17);
            this.cbShowMarker.TabIndex = 0;
            this.cbShowMarker.Text = "Show the marker lines";
            this.cbShowMarker.UseVisualStyleBackColor = false;
            this.cbShowMarker.CheckedChanged += new System.EventHandler(this.cbShowMarker_CheckedChanged);
            // 
            // rbByPriority
            // 
            this.rbByPriority.AutoSize = true;
            this.rbByPriority.BackColor = System.Drawing.Color.Transparent;
            this.rbByPriority.Checked = true;
            this.rbByPriority.Location = new System.Drawing.Point(30, 33);
            this.rbByPriority.Name = "rbByPriority";
            this.rbByPriority.Size = new System.Drawing.Size(110, 17);
            this.rbByPriority.TabIndex = 1;
            this.rbByPriority.TabStop = true;
            this.rbByPriority.Text = "Mark by priority";
            this.rbByPriority.UseVisualStyleBackColor = false;
            this.rbByPriority.CheckedChanged += new System.EventHandler(this.rbByPriority_CheckedChanged);
            // 
            // rbByDueDate
            // 
            this.rbByDueDate.AutoSize = true;
            this.rbByDueDate.BackColor = System.Drawing.Color.Transparent;
            this.rbByDueDate.Location = new System.Drawing.Point(160, 33);
            this.rbByDueDate.Name = "rbByDueDate";
            this.rbByDueDate.Size = new System.Drawing.Size(115, 17);
            this.rbByDueDate.TabIndex = 2;
            this.rbByDueDate.Text = "Mark by due date";
            this.rbByDueDate.UseVisualStyleBackColor = false;
            // 
            // ncMarker
            // 
            this.ncMarker.ColumnId = 0;
            // 
            // ncTask
            // 
            this.ncTask.ColumnId = 0;
            // 
            // ncOwner
            // 
            this.ncOwner.ColumnId = 1;
            this.ncOwner.DataFieldName = "Owner";
            // 
            // ncPriority
            // 
            this.ncPriority.ColumnId = 2;
            this.ncPriority.DataFieldName = "Priority";
            // 
            // ncDueDate
            // 
            this.ncDueDate.ColumnId = 3;
            this.ncDueDate.DataFieldName = "DueDate";
            this.ncDueDate.ShowDate = true;
            // 
            // SampleTaskManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleTaskManager";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CheckBox cbShowMarker;
        private RadioButton rbByPriority;
        private RadioButton rbByDueDate;
        private QuataVik.FlexibleTreeView.NodeControls.NodePaintBox ncMarker;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox ncTask;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox ncOwner;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox ncPriority;
        private QuataVik.FlexibleTreeView.NodeControls.NodeDateTime ncDueDate;


        public override string Description
        {
            get { return "The node marker shows a colored line on the left side of the node, for example to mark the task priority."; }
        }
    }
}
