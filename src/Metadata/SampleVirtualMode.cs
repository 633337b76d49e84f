/*
 * Shows three projects with their tasks, a "Done" column bound to TaskNode.Progress and a status
 * image supplied on request. ncStatus runs in VirtualMode, and the NodeControlValueGet handler
 * picks one of three prebuilt bitmaps from the node's progress and the threshold in edThreshold.
 * It also counts each request in a label. Changing the threshold only triggers a full repaint,
 * which makes the tree request the images again. The bitmaps are created with the form and
 * disposed in Dispose.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.Events.NodeControls;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleVirtualMode : VisualSample
    {
        /// <summary>
        /// A task; a project's progress is the average of its tasks. The node stores no status image.
        /// </summary>
        private class TaskNode : Node
        {
            private readonly int m_Progress;

            public TaskNode(string pText, int pProgress)
                : base(pText)
            {
                m_Progress = pProgress;
            }

            /// <summary>
            /// A leaf returns its stored value; a parent returns the integer average of its
            /// children's Progress, with any remainder dropped. Website redesign: (100 + 80 + 35 +
            /// 0) / 4 = 215 / 4 = 53. Mobile application: 170 / 3 = 56. Documentation: 115 / 2 =
            /// 57.
            /// </summary>
            public int Progress
            {
                get
                {
                    if (!HasChildren)
                        return m_Progress;
                    int sum = 0;
                    // Every child is cast to TaskNode, so only TaskNode objects may be attached
                    // below a TaskNode.
                    foreach (Node child in Nodes)
                        sum += ((TaskNode)child).Progress;
                    return sum / ChildrenCount;
                }
            }
        }

        /// <summary>
        /// One bitmap per status, shared by all nodes, so no image is built per request.
        /// </summary>
        private readonly Bitmap m_ImageDone = CreateStatusImage(Color.SteelBlue);
        private readonly Bitmap m_ImageOnTrack = CreateStatusImage(Color.LimeGreen);
        private readonly Bitmap m_ImageLate = CreateStatusImage(Color.Red);
        private int m_Requests;

        public SampleVirtualMode()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Draws a 10-pixel circle at offset 3 on a 16 by 16 bitmap, leaving 3 pixels on each side
        /// (3 + 10 + 3 = 16).
        /// </summary>
        private static Bitmap CreateStatusImage(Color pColor)
        {
            Bitmap image = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(image))
            using (Brush brush = new SolidBrush(pColor))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.FillEllipse(brush, 3, 3, 10, 10);
                g.DrawEllipse(Pens.DimGray, 3, 3, 10, 10);
            }
            return image;
        }

        //Data managment

        protected override void InitializeData()
        {
            AddProject("Website redesign", new[] { "Collect requirements", "Design mock-ups", "Implement pages", "Test in browsers" }, new[] { 100, 80, 35, 0 });
            AddProject("Mobile application", new[] { "Prototype", "Backend interface", "Store listing" }, new[] { 100, 60, 10 });
            AddProject("Documentation", new[] { "User guide", "Reference" }, new[] { 45, 70 });
            tvSampleContent.ExpandAll();
        }

        private void AddProject(string pName, string[] pTasks, int[] pProgress)
        {
            // The project's own progress of 0 is ignored once it has tasks, because Progress then
            // averages the children.
            TaskNode project = new TaskNode(pName, 0);
            project.AttachTo(tvSampleContent);
            for (int i = 0; i < pTasks.Length; i++)
                new TaskNode(pTasks[i], pProgress[i]).AttachTo(project);
        }

        /// <summary>
        /// Supplies the status image each time the treeview draws or measures it, from the task's
        /// progress and the current threshold.
        /// </summary>
        private bool tvSampleContent_NodeControlValueGet(FlexibleTreeView pTreeView, NodeControlValueEventArgs pArgs)
        {
            TaskNode task = pArgs.Node as TaskNode;
            // Returns false without setting a value for other node controls and for nodes that are
            // not a TaskNode.
            if (pArgs.NodeControl != ncStatus || task == null)
                return false;
            // The counter rises with every request the tree makes, showing how often values are
            // asked for while drawing and measuring.
            m_Requests++;
            lRequests.Text = "Values supplied on demand: " + m_Requests;
            // The 100 check comes first, so a finished task gets the done image whatever the
            // threshold. With the default threshold 50, Website redesign (53) is on track,
            // "Implement pages" (35) is late and "Prototype" (100) is done.
            if (task.Progress >= 100)
                pArgs.Value = m_ImageDone;
            else if (task.Progress >= edThreshold.Value)
                pArgs.Value = m_ImageOnTrack;
            else
                pArgs.Value = m_ImageLate;
            return true;
        }

        private void edThreshold_ValueChanged(object sender, EventArgs e)
        {
            // No node changes: the repaint asks for the images again.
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
            // The three status bitmaps belong to the form, so they are disposed here along with
            // the designer components.
            if (disposing)
            {
                m_ImageDone.Dispose();
                m_ImageOnTrack.Dispose();
                m_ImageLate.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.edThreshold = new System.Windows.Forms.NumericUpDown();
            this.lRequests = new System.Windows.Forms.Label();
            this.ncStatus = new QuataVik.FlexibleTreeView.NodeControls.NodeImage();
            this.ncTask = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.ncProgress = new QuataVik.FlexibleTreeView.NodeControls.NodeNumeric();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edThreshold)).BeginInit();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            TreeColumn columnTask = new TreeColumn();
            columnTask.Id = 0;
            columnTask.Name = "columnTask";
            columnTask.Text = "Task";
            columnTask.Width = 220;
            TreeColumn columnProgress = new TreeColumn();
            columnProgress.Id = 1;
            columnProgress.Name = "columnProgress";
            columnProgress.Text = "Done";
            columnProgress.Width = 70;
            this.tvSampleContent.Columns.Add(columnTask);
            this.tvSampleContent.Columns.Add(columnProgress);
            this.tvSampleContent.NodeControls.Add(this.ncStatus);
            this.tvSampleContent.NodeControls.Add(this.ncTask);
            this.tvSampleContent.NodeControls.Add(this.ncProgress);
            this.tvSampleContent.Size = new System.Drawing.Size(348, 262);
            this.tvSampleContent.NodeControlValueGet += new QuataVik.FlexibleTreeView.NodeControlValueGetEventHandler(this.tvSampleContent_NodeControlValueGet);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.lRequests);
            this.panOptions.Controls.Add(this.edThreshold);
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
            this.panOptions.Size = new System.Drawing.Size(348, 60);
            this.panOptions.Visible = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 60);
            this.panel1.Size = new System.Drawing.Size(348, 262);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(15, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 13);
            this.label1.Text = "Late when less done than (%):";
            // 
            // edThreshold
            // 
            this.edThreshold.Location = new System.Drawing.Point(190, 10);
            this.edThreshold.Name = "edThreshold";
            this.edThreshold.Size = new System.Drawing.Size(50, 20);
            this.edThreshold.TabIndex = 0;
            this.edThreshold.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.edThreshold.ValueChanged += new System.EventHandler(this.edThreshold_ValueChanged);
            // 
            // lRequests
            // 
            this.lRequests.AutoSize = true;
            this.lRequests.BackColor = System.Drawing.Color.Transparent;
            this.lRequests.Location = new System.Drawing.Point(15, 37);
            this.lRequests.Name = "lRequests";
            this.lRequests.Size = new System.Drawing.Size(140, 13);
            this.lRequests.Text = "Values supplied on demand: 0";
            // 
            // ncStatus
            // 
            this.ncStatus.ColumnId = 0;
            this.ncStatus.VirtualMode = true;
            // 
            // ncTask
            // 
            this.ncTask.ColumnId = 0;
            // 
            // ncProgress
            // 
            this.ncProgress.ColumnId = 1;
            this.ncProgress.DataFieldName = "Progress";
            this.ncProgress.DisplayFormat.Enabled = true;
            this.ncProgress.DisplayFormat.FormatText = "{0} %";
            // 
            // SampleVirtualMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleVirtualMode";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edThreshold)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Label label1;
        private NumericUpDown edThreshold;
        private Label lRequests;
        private NodeImage ncStatus;
        private NodeTextBox ncTask;
        private NodeNumeric ncProgress;

        public override string Description
        {
            get
            {
                return "VirtualMode allows you to supply the values displayed by a node control on demand instead of storing them in the nodes. Here the status images come from the NodeControlValueGet event.";
            }
        }
    }
}
