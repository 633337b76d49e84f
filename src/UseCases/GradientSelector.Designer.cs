namespace QuataVik.FlexibleTreeView.Samples.UseCases
{
    partial class GradientSelector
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
        /// Required method for Designer support. Do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.edGradientAngle = new System.Windows.Forms.NumericUpDown();
            this.panGradientBottom = new System.Windows.Forms.Panel();
            this.panGradientTop = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            ((System.ComponentModel.ISupportInitialize)(this.edGradientAngle)).BeginInit();
            this.SuspendLayout();
            //
            // edGradientAngle
            //
            this.edGradientAngle.Location = new System.Drawing.Point(3, 68);
            this.edGradientAngle.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.edGradientAngle.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.edGradientAngle.Name = "edGradientAngle";
            this.edGradientAngle.Size = new System.Drawing.Size(72, 20);
            this.edGradientAngle.TabIndex = 8;
            this.edGradientAngle.ValueChanged += new System.EventHandler(this.edGradientAngle_ValueChanged);
            //
            // panGradientBottom
            //
            this.panGradientBottom.BackColor = System.Drawing.Color.White;
            this.panGradientBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panGradientBottom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panGradientBottom.Location = new System.Drawing.Point(44, 24);
            this.panGradientBottom.Name = "panGradientBottom";
            this.panGradientBottom.Size = new System.Drawing.Size(31, 22);
            this.panGradientBottom.TabIndex = 3;
            this.panGradientBottom.Click += new System.EventHandler(this.panGradientBottom_Click);
            //
            // panGradientTop
            //
            this.panGradientTop.BackColor = System.Drawing.Color.White;
            this.panGradientTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panGradientTop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panGradientTop.Location = new System.Drawing.Point(44, 0);
            this.panGradientTop.Name = "panGradientTop";
            this.panGradientTop.Size = new System.Drawing.Size(31, 22);
            this.panGradientTop.TabIndex = 4;
            this.panGradientTop.Click += new System.EventHandler(this.panGradientTop_Click);
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(0, 49);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "Angle";
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(0, 28);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 13);
            this.label8.TabIndex = 5;
            this.label8.Text = "Bottom";
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(0, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(26, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Top";
            //
            // GradientSelector
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.edGradientAngle);
            this.Controls.Add(this.panGradientBottom);
            this.Controls.Add(this.panGradientTop);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Name = "GradientSelector";
            this.Size = new System.Drawing.Size(75, 89);
            ((System.ComponentModel.ISupportInitialize)(this.edGradientAngle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.NumericUpDown edGradientAngle;
        private System.Windows.Forms.Panel panGradientBottom;
        private System.Windows.Forms.Panel panGradientTop;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ColorDialog colorDialog1;

    }
}
