namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    partial class SampleImageAnimation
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
            this.nodeImage1 = new QuataVik.FlexibleTreeView.NodeControls.NodeImage();
            this.nodeImage3 = new QuataVik.FlexibleTreeView.NodeControls.NodeImage();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.rbFadeOut = new System.Windows.Forms.RadioButton();
            this.rbSequence = new System.Windows.Forms.RadioButton();
            this.bApply = new System.Windows.Forms.Button();
            this.udAnimDelay = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbEnableNodeAnim = new System.Windows.Forms.CheckBox();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udAnimDelay)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            treeColumn1.Id = 0;
            treeColumn1.Name = "column1";
            treeColumn1.Text = "User name";
            treeColumn1.Width = 150;
            treeColumn2.Id = 1;
            treeColumn2.Name = "column2";
            treeColumn2.Text = "User photo";
            treeColumn2.Width = 150;
            this.tvSampleContent.Columns.Add(treeColumn1);
            this.tvSampleContent.Columns.Add(treeColumn2);
            this.tvSampleContent.NodeControls.Add(this.nodeImage1);
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox1);
            this.tvSampleContent.NodeControls.Add(this.nodeImage3);
            this.tvSampleContent.Size = new System.Drawing.Size(619, 203);
            this.tvSampleContent.SelectionChanged += new QuataVik.FlexibleTreeView.TreeEventHandler<QuataVik.FlexibleTreeView.Events.Treeview.SelectionChangedEventArgs>(this.tvSampleContent_SelectionChanged);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.groupBox1);
            this.panOptions.Controls.Add(this.label1);
            this.panOptions.Controls.Add(this.udAnimDelay);
            this.panOptions.Controls.Add(this.bApply);
            this.panOptions.Controls.Add(this.rbSequence);
            this.panOptions.Controls.Add(this.rbFadeOut);
            this.panOptions.Controls.Add(this.checkBox1);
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
            this.panOptions.Size = new System.Drawing.Size(619, 119);
            this.panOptions.Visible = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 119);
            this.panel1.Size = new System.Drawing.Size(619, 203);
            // 
            // nodeTextBox1
            // 
            this.nodeTextBox1.ColumnId = 0;
            // 
            // nodeImage1
            // 
            this.nodeImage1.ColumnId = 0;
            this.nodeImage1.DataFieldName = "UserIconAnim";
            this.nodeImage1.ExcludeFromSelection = true;
            // 
            // nodeImage3
            // 
            this.nodeImage3.ColumnId = 1;
            this.nodeImage3.ExcludeFromSelection = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(16, 14);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(229, 17);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "Enable image animation in the node control";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // rbFadeOut
            // 
            this.rbFadeOut.AutoSize = true;
            this.rbFadeOut.Checked = true;
            this.rbFadeOut.Location = new System.Drawing.Point(47, 38);
            this.rbFadeOut.Name = "rbFadeOut";
            this.rbFadeOut.Size = new System.Drawing.Size(114, 17);
            this.rbFadeOut.TabIndex = 1;
            this.rbFadeOut.TabStop = true;
            this.rbFadeOut.Text = "FadeOut animation";
            this.rbFadeOut.UseVisualStyleBackColor = true;
            // 
            // rbSequence
            // 
            this.rbSequence.AutoSize = true;
            this.rbSequence.Location = new System.Drawing.Point(47, 61);
            this.rbSequence.Name = "rbSequence";
            this.rbSequence.Size = new System.Drawing.Size(122, 17);
            this.rbSequence.TabIndex = 1;
            this.rbSequence.TabStop = true;
            this.rbSequence.Text = "Sequence animation";
            this.rbSequence.UseVisualStyleBackColor = true;
            // 
            // bApply
            // 
            this.bApply.BackColor = System.Drawing.SystemColors.Control;
            this.bApply.Location = new System.Drawing.Point(184, 39);
            this.bApply.Name = "bApply";
            this.bApply.Size = new System.Drawing.Size(134, 38);
            this.bApply.TabIndex = 2;
            this.bApply.Text = "Apply to selected node";
            this.bApply.UseVisualStyleBackColor = false;
            this.bApply.Click += new System.EventHandler(this.bApply_Click);
            // 
            // udAnimDelay
            // 
            this.udAnimDelay.Location = new System.Drawing.Point(98, 88);
            this.udAnimDelay.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.udAnimDelay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udAnimDelay.Name = "udAnimDelay";
            this.udAnimDelay.Size = new System.Drawing.Size(71, 20);
            this.udAnimDelay.TabIndex = 3;
            this.udAnimDelay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udAnimDelay.ValueChanged += new System.EventHandler(this.udAnimDelay_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Animation delay";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbEnableNodeAnim);
            this.groupBox1.Location = new System.Drawing.Point(332, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(202, 94);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Selected node";
            // 
            // cbEnableNodeAnim
            // 
            this.cbEnableNodeAnim.AutoSize = true;
            this.cbEnableNodeAnim.Location = new System.Drawing.Point(8, 27);
            this.cbEnableNodeAnim.Name = "cbEnableNodeAnim";
            this.cbEnableNodeAnim.Size = new System.Drawing.Size(192, 17);
            this.cbEnableNodeAnim.TabIndex = 0;
            this.cbEnableNodeAnim.Text = "Enable animation for selected node";
            this.cbEnableNodeAnim.UseVisualStyleBackColor = true;
            this.cbEnableNodeAnim.CheckedChanged += new System.EventHandler(this.cbEnableNodeAnim_CheckedChanged);
            // 
            // SampleImageAnimation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleImageAnimation";
            this.Size = new System.Drawing.Size(619, 322);
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.udAnimDelay)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox nodeTextBox1;
        private QuataVik.FlexibleTreeView.NodeControls.NodeImage nodeImage1;
        private QuataVik.FlexibleTreeView.NodeControls.NodeImage nodeImage3;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.RadioButton rbSequence;
        private System.Windows.Forms.RadioButton rbFadeOut;
        private System.Windows.Forms.Button bApply;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown udAnimDelay;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cbEnableNodeAnim;
    }
}
