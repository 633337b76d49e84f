using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.NodeControls;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
	partial class SampleColumnFillFreeSpace
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.nodeTextBox1 = new NodeTextBox();
            this.cbStretchLastColumn = new System.Windows.Forms.CheckBox();
            this.nodeNumeric1 = new NodeNumeric();
            this.nodeNumeric2 = new NodeNumeric();
            this.nodeNumeric3 = new NodeNumeric();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            TreeColumn columnName = new TreeColumn();
            columnName.Id = 0;
            columnName.Name = "columnName";
            columnName.Text = "Order item name";
            columnName.Width = 250;
            TreeColumn columnPrice = new TreeColumn();
            columnPrice.Id = 1;
            columnPrice.Name = "columnPrice";
            columnPrice.Text = "Price";
            columnPrice.Width = 80;
            TreeColumn columnCount = new TreeColumn();
            columnCount.Id = 2;
            columnCount.Name = "columnCount";
            columnCount.Text = "Count";
            columnCount.Width = 80;
            TreeColumn columnSum = new TreeColumn();
            columnSum.Id = 3;
            columnSum.Name = "columnSum";
            columnSum.Text = "Sum";
            columnSum.Width = 80;

            this.tvSampleContent.Columns.Add(columnName);
            this.tvSampleContent.Columns.Add(columnPrice);
            this.tvSampleContent.Columns.Add(columnCount);
            this.tvSampleContent.Columns.Add(columnSum);
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox1);
            this.tvSampleContent.NodeControls.Add(this.nodeNumeric1);
            this.tvSampleContent.NodeControls.Add(this.nodeNumeric2);
            this.tvSampleContent.NodeControls.Add(this.nodeNumeric3);
            this.tvSampleContent.Size = new System.Drawing.Size(587, 276);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.cbStretchLastColumn);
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
            this.panOptions.Size = new System.Drawing.Size(587, 46);
            this.panOptions.Visible = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 46);
            this.panel1.Size = new System.Drawing.Size(587, 276);
            // 
            // nodeTextBox1
            // 
            this.nodeTextBox1.ColumnId = 0;
            // 
            // cbStretchLastColumn
            // 
            this.cbStretchLastColumn.AutoSize = true;
            this.cbStretchLastColumn.Checked = true;
            this.cbStretchLastColumn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbStretchLastColumn.Location = new System.Drawing.Point(14, 17);
            this.cbStretchLastColumn.Name = "cbStretchLastColumn";
            this.cbStretchLastColumn.Size = new System.Drawing.Size(134, 17);
            this.cbStretchLastColumn.TabIndex = 0;
            this.cbStretchLastColumn.Text = "Stretch last column";
            this.cbStretchLastColumn.UseVisualStyleBackColor = true;
            this.cbStretchLastColumn.CheckedChanged += new System.EventHandler(this.cbStretchLastColumn_CheckedChanged);
            // 
            // nodeNumeric1
            // 
            this.nodeNumeric1.ColumnId = 1;
            this.nodeNumeric1.DataFieldName = "Price";
            this.nodeNumeric1.DecimalPlaces = 2;
            // 
            // nodeNumeric2
            // 
            this.nodeNumeric2.ColumnId = 2;
            this.nodeNumeric2.DataFieldName = "Count";
            this.nodeNumeric2.DecimalPlaces = 2;
            // 
            // nodeNumeric3
            // 
            this.nodeNumeric3.ColumnId = 3;
            this.nodeNumeric3.DataFieldName = "Sum";
            this.nodeNumeric3.DecimalPlaces = 2;
            // 
            // SampleColumnFillFreeSpace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleColumnFillFreeSpace";
            this.Size = new System.Drawing.Size(587, 322);
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion
		
		private NodeTextBox nodeTextBox1;
        private System.Windows.Forms.CheckBox cbStretchLastColumn;
        private NodeNumeric nodeNumeric1;
        private NodeNumeric nodeNumeric2;
        private NodeNumeric nodeNumeric3;
	}
}
