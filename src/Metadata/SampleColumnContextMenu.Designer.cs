namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    partial class SampleColumnContextMenu
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            QuataVik.FlexibleTreeView.Column.TreeColumn treeColumn1 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
            QuataVik.FlexibleTreeView.Column.TreeColumn treeColumn2 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
            this.nodeTextBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.cbShowMenu = new System.Windows.Forms.CheckBox();
            this.cbAddCustomItem = new System.Windows.Forms.CheckBox();
            this.nodeTextBox2 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.cbShowColumn1 = new System.Windows.Forms.CheckBox();
            this.cbShowColumn2 = new System.Windows.Forms.CheckBox();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            treeColumn1.Id = 0;
            treeColumn1.Name = "treeColumn0";
            treeColumn1.Text = "Order number";
            treeColumn1.Width = 200;
            treeColumn2.Id = 1;
            treeColumn2.Name = "treeColumn1";
            treeColumn2.Text = "Status";
            treeColumn2.Width = 200;
            this.tvSampleContent.Columns.Add(treeColumn1);
            this.tvSampleContent.Columns.Add(treeColumn2);
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox1);
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox2);
            this.tvSampleContent.Size = new System.Drawing.Size(587, 254);
            this.tvSampleContent.ColumnMenuShowing += new TreeEventHandler<QuataVik.FlexibleTreeView.Events.Columns.ColumnMenuShowingEventArgs>(this.tvSampleContent_ColumnMenuShowing);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.cbAddCustomItem);
            this.panOptions.Controls.Add(this.cbShowColumn2);
            this.panOptions.Controls.Add(this.cbShowColumn1);
            this.panOptions.Controls.Add(this.cbShowMenu);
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
            this.panOptions.Size = new System.Drawing.Size(587, 68);
            this.panOptions.Visible = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 68);
            this.panel1.Size = new System.Drawing.Size(587, 254);
            // 
            // nodeTextBox1
            // 
            this.nodeTextBox1.ColumnId = 0;
            // 
            // cbShowMenu
            // 
            this.cbShowMenu.AutoSize = true;
            this.cbShowMenu.Checked = true;
            this.cbShowMenu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbShowMenu.Location = new System.Drawing.Point(14, 17);
            this.cbShowMenu.Name = "cbShowMenu";
            this.cbShowMenu.Size = new System.Drawing.Size(157, 17);
            this.cbShowMenu.TabIndex = 0;
            this.cbShowMenu.Text = "Show column context menu";
            this.cbShowMenu.UseVisualStyleBackColor = true;
            this.cbShowMenu.CheckedChanged += new System.EventHandler(this.cbShowMenu_CheckedChanged);
            // 
            // cbAddCustomItem
            // 
            this.cbAddCustomItem.AutoSize = true;
            this.cbAddCustomItem.Checked = true;
            this.cbAddCustomItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAddCustomItem.Location = new System.Drawing.Point(14, 40);
            this.cbAddCustomItem.Name = "cbAddCustomItem";
            this.cbAddCustomItem.Size = new System.Drawing.Size(133, 17);
            this.cbAddCustomItem.TabIndex = 0;
            this.cbAddCustomItem.Text = "Add custom menu item";
            this.cbAddCustomItem.UseVisualStyleBackColor = true;
            // 
            // nodeTextBox2
            // 
            this.nodeTextBox2.ColumnId = 1;
            this.nodeTextBox2.DataFieldName = "Status";
            // 
            // cbShowColumn1
            // 
            this.cbShowColumn1.AutoSize = true;
            this.cbShowColumn1.Checked = true;
            this.cbShowColumn1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbShowColumn1.Location = new System.Drawing.Point(233, 17);
            this.cbShowColumn1.Name = "cbShowColumn1";
            this.cbShowColumn1.Size = new System.Drawing.Size(257, 17);
            this.cbShowColumn1.TabIndex = 0;
            this.cbShowColumn1.Text = "Show \'Order number\' column in the context menu";
            this.cbShowColumn1.UseVisualStyleBackColor = true;
            this.cbShowColumn1.CheckedChanged += new System.EventHandler(this.cbShowColumn1_CheckedChanged);
            // 
            // cbShowColumn2
            // 
            this.cbShowColumn2.AutoSize = true;
            this.cbShowColumn2.Checked = true;
            this.cbShowColumn2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbShowColumn2.Location = new System.Drawing.Point(233, 40);
            this.cbShowColumn2.Name = "cbShowColumn2";
            this.cbShowColumn2.Size = new System.Drawing.Size(223, 17);
            this.cbShowColumn2.TabIndex = 0;
            this.cbShowColumn2.Text = "Show \'Status\' column in the context menu";
            this.cbShowColumn2.UseVisualStyleBackColor = true;
            this.cbShowColumn2.CheckedChanged += new System.EventHandler(this.cbShowColumn2_CheckedChanged);
            // 
            // SampleColumnContextMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleColumnContextMenu";
            this.Size = new System.Drawing.Size(587, 322);
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox nodeTextBox1;
        private System.Windows.Forms.CheckBox cbAddCustomItem;
        private System.Windows.Forms.CheckBox cbShowMenu;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox nodeTextBox2;
        private System.Windows.Forms.CheckBox cbShowColumn2;
        private System.Windows.Forms.CheckBox cbShowColumn1;
    }
}
