namespace QuataVik.FlexibleTreeView.Samples.UseCases
{
    partial class ContainerVisibilitySelector
    {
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
            this.cbNever = new System.Windows.Forms.CheckBox();
            this.cbAlways = new System.Windows.Forms.CheckBox();
            this.cbHotNode = new System.Windows.Forms.CheckBox();
            this.cbSelectedNode = new System.Windows.Forms.CheckBox();
            this.cbFocusedNode = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbSoftSelectedNode = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            // cbNever
            //
            this.cbNever.AutoSize = true;
            this.cbNever.Location = new System.Drawing.Point(0, -1);
            this.cbNever.Name = "cbNever";
            this.cbNever.Size = new System.Drawing.Size(55, 17);
            this.cbNever.TabIndex = 0;
            this.cbNever.Text = "Never";
            this.cbNever.UseVisualStyleBackColor = true;
            this.cbNever.CheckedChanged += new System.EventHandler(this.cbNever_CheckedChanged);
            //
            // cbAlways
            //
            this.cbAlways.AutoSize = true;
            this.cbAlways.Location = new System.Drawing.Point(0, 17);
            this.cbAlways.Name = "cbAlways";
            this.cbAlways.Size = new System.Drawing.Size(59, 17);
            this.cbAlways.TabIndex = 0;
            this.cbAlways.Text = "Always";
            this.cbAlways.UseVisualStyleBackColor = true;
            this.cbAlways.CheckedChanged += new System.EventHandler(this.cbNever_CheckedChanged);
            //
            // cbHotNode
            //
            this.cbHotNode.AutoSize = true;
            this.cbHotNode.Location = new System.Drawing.Point(8, 11);
            this.cbHotNode.Name = "cbHotNode";
            this.cbHotNode.Size = new System.Drawing.Size(69, 17);
            this.cbHotNode.TabIndex = 0;
            this.cbHotNode.Text = "HotNode";
            this.cbHotNode.UseVisualStyleBackColor = true;
            this.cbHotNode.CheckedChanged += new System.EventHandler(this.cbNever_CheckedChanged);
            //
            // cbSelectedNode
            //
            this.cbSelectedNode.AutoSize = true;
            this.cbSelectedNode.Location = new System.Drawing.Point(8, 29);
            this.cbSelectedNode.Name = "cbSelectedNode";
            this.cbSelectedNode.Size = new System.Drawing.Size(94, 17);
            this.cbSelectedNode.TabIndex = 0;
            this.cbSelectedNode.Text = "SelectedNode";
            this.cbSelectedNode.UseVisualStyleBackColor = true;
            this.cbSelectedNode.CheckedChanged += new System.EventHandler(this.cbNever_CheckedChanged);
            //
            // cbFocusedNode
            //
            this.cbFocusedNode.AutoSize = true;
            this.cbFocusedNode.Location = new System.Drawing.Point(8, 47);
            this.cbFocusedNode.Name = "cbFocusedNode";
            this.cbFocusedNode.Size = new System.Drawing.Size(93, 17);
            this.cbFocusedNode.TabIndex = 0;
            this.cbFocusedNode.Text = "FocusedNode";
            this.cbFocusedNode.UseVisualStyleBackColor = true;
            this.cbFocusedNode.CheckedChanged += new System.EventHandler(this.cbNever_CheckedChanged);
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.cbHotNode);
            this.groupBox1.Controls.Add(this.cbSoftSelectedNode);
            this.groupBox1.Controls.Add(this.cbFocusedNode);
            this.groupBox1.Controls.Add(this.cbSelectedNode);
            this.groupBox1.Location = new System.Drawing.Point(0, 31);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(119, 86);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            //
            // cbSoftSelectedNode
            //
            this.cbSoftSelectedNode.AutoSize = true;
            this.cbSoftSelectedNode.Location = new System.Drawing.Point(8, 64);
            this.cbSoftSelectedNode.Name = "cbSoftSelectedNode";
            this.cbSoftSelectedNode.Size = new System.Drawing.Size(113, 17);
            this.cbSoftSelectedNode.TabIndex = 0;
            this.cbSoftSelectedNode.Text = "SoftSelectedNode";
            this.cbSoftSelectedNode.UseVisualStyleBackColor = true;
            this.cbSoftSelectedNode.CheckedChanged += new System.EventHandler(this.cbNever_CheckedChanged);
            //
            // ContainerVisibilitySelector
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cbAlways);
            this.Controls.Add(this.cbNever);
            this.Name = "ContainerVisibilitySelector";
            this.Size = new System.Drawing.Size(118, 116);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox cbNever;
        private System.Windows.Forms.CheckBox cbAlways;
        private System.Windows.Forms.CheckBox cbHotNode;
        private System.Windows.Forms.CheckBox cbSelectedNode;
        private System.Windows.Forms.CheckBox cbFocusedNode;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cbSoftSelectedNode;
    }
}
