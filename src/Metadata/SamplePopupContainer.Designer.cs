namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    partial class SamplePopupContainer
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            QuataVik.FlexibleTreeView.Column.TreeColumn treeColumn1 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
            QuataVik.FlexibleTreeView.Column.TreeColumn treeColumn2 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
            QuataVik.FlexibleTreeView.Column.TreeColumn treeColumn3 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
            this.nodeTextBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.nodePopupContainer1 = new QuataVik.FlexibleTreeView.NodeControls.NodePopupContainer();
            this.nodeControlContainer1 = new QuataVik.FlexibleTreeView.NodeControls.NodeControlContainer();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.pcContextPopup = new QuataVik.FlexibleTreeView.NodeControls.NodePopupContainer();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            treeColumn1.Id = 0;
            treeColumn1.Name = "treeColumn0";
            treeColumn1.Text = "Book";
            treeColumn1.Width = 100;
            treeColumn2.Id = 1;
            treeColumn2.Name = "treeColumn1";
            treeColumn2.Text = "Order options";
            treeColumn2.Width = 150;
            treeColumn3.Id = 2;
            treeColumn3.Name = "treeColumn2";
            treeColumn3.Text = "Buy";
            treeColumn3.Width = 100;
            this.tvSampleContent.Columns.Add(treeColumn1);
            this.tvSampleContent.Columns.Add(treeColumn2);
            this.tvSampleContent.Columns.Add(treeColumn3);
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox1);
            this.tvSampleContent.NodeControls.Add(this.nodePopupContainer1);
            this.tvSampleContent.NodeControls.Add(this.nodeControlContainer1);
            this.tvSampleContent.NodeControls.Add(this.pcContextPopup);
            this.tvSampleContent.Size = new System.Drawing.Size(348, 252);
            this.tvSampleContent.MeasureNodeControl += new TreeEventHandler<QuataVik.FlexibleTreeView.Events.MeasureObjectEventArgs>(this.tvSampleContent_MeasureNodeControl);
            this.tvSampleContent.PaintNodeControl += new TreeEventHandler<QuataVik.FlexibleTreeView.Events.NodeControls.NodeControlDrawEventArgs>(this.tvSampleContent_PaintNodeControl);
            this.tvSampleContent.MouseDown += new TreeEventHandler<QuataVik.FlexibleTreeView.Events.Treeview.MouseActionArgs>(this.tvSampleContent_MouseDown);
            this.tvSampleContent.SelectionChanged += new TreeEventHandler<QuataVik.FlexibleTreeView.Events.Treeview.SelectionChangedEventArgs>(this.tvSampleContent_SelectionChanged);
            this.tvSampleContent.NodeControlPopupShowing += new TreeEventHandler<QuataVik.FlexibleTreeView.Events.NodeControls.PopupShowingEventArgs>(this.tvSampleContent_NodeControlPopupShowing);
            this.tvSampleContent.NodeControlPopupHide += new TreeEventHandler<QuataVik.FlexibleTreeView.Events.NodeControls.PopupHideEventArgs>(this.tvSampleContent_NodeControlPopupHide);
            //
            // panOptions
            // 
            this.panOptions.Controls.Add(this.label1);
            this.panOptions.Controls.Add(this.button1);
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
            this.panOptions.Size = new System.Drawing.Size(348, 70);
            this.panOptions.Visible = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 70);
            this.panel1.Size = new System.Drawing.Size(348, 252);
            // 
            // nodeTextBox1
            // 
            this.nodeTextBox1.ColumnId = 0;
            // 
            // nodePopupContainer1
            // 
            this.nodePopupContainer1.ColumnId = 1;
            this.nodePopupContainer1.ShowBorder = true;
            // 
            // nodeControlContainer1
            // 
            this.nodeControlContainer1.ColumnId = 2;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.Control;
            this.button1.Location = new System.Drawing.Point(10, 11);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(158, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "Manual popup for focused node";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(222, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Right click on a node to show context popup with any content.";
            // 
            // pcContextPopup
            // 
            this.pcContextPopup.DataFieldName = "ContextPopup";
            this.pcContextPopup.ShowBorder = true;
            this.pcContextPopup.Visible = false;
            // 
            // SamplePopupContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SamplePopupContainer";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ControlContainer ContextPopup;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox nodeTextBox1;
        private QuataVik.FlexibleTreeView.NodeControls.NodePopupContainer nodePopupContainer1;
        private QuataVik.FlexibleTreeView.NodeControls.NodeControlContainer nodeControlContainer1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        private QuataVik.FlexibleTreeView.NodeControls.NodePopupContainer pcContextPopup;
    }
}
