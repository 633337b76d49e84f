namespace QuataVik.FlexibleTreeView.Samples
{
	partial class SampleActiveDirectory
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private QuataVik.FlexibleTreeView.NodeControls.NodeExpandablePanel ncUserInfo;
		private QuataVik.FlexibleTreeView.NodeControls.NodeCheckBox ncActive;
		private QuataVik.FlexibleTreeView.NodeControls.NodeImage ncStatus1;
		private QuataVik.FlexibleTreeView.NodeControls.NodeImage ncStatus2;
		private QuataVik.FlexibleTreeView.NodeControls.NodeImage ncStatus3;
		private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox ncActivationDate;
		private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox ncUserShortName;
		private QuataVik.FlexibleTreeView.NodeControls.NodeImage ncUserTypeImage;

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

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			QuataVik.FlexibleTreeView.Column.TreeColumn treeColumn1 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
			QuataVik.FlexibleTreeView.Column.TreeColumn treeColumn2 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
			QuataVik.FlexibleTreeView.Column.TreeColumn treeColumn3 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
			QuataVik.FlexibleTreeView.Column.TreeColumn treeColumn4 = new QuataVik.FlexibleTreeView.Column.TreeColumn();

			this.ncUserInfo = new QuataVik.FlexibleTreeView.NodeControls.NodeExpandablePanel();
			this.ncActive = new QuataVik.FlexibleTreeView.NodeControls.NodeCheckBox();
			this.ncStatus1 = new QuataVik.FlexibleTreeView.NodeControls.NodeImage();
			this.ncStatus2 = new QuataVik.FlexibleTreeView.NodeControls.NodeImage();
			this.ncStatus3 = new QuataVik.FlexibleTreeView.NodeControls.NodeImage();
			this.ncActivationDate = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
			this.ncUserShortName = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
			this.ncUserTypeImage = new QuataVik.FlexibleTreeView.NodeControls.NodeImage();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tvSampleContent
			// 
			this.tvSampleContent.Background.Watermark.Align = System.Drawing.ContentAlignment.BottomRight;
			this.tvSampleContent.Background.Watermark.Opacity = 50;
			treeColumn1.Id = 0;
			treeColumn1.Name = "treeColumn0";
			treeColumn1.Text = "Name";
			treeColumn1.Width = 225;
			treeColumn2.Id = 1;
			treeColumn2.Name = "treeColumn1";
			treeColumn2.Text = "Active";
			treeColumn3.Id = 2;
			treeColumn3.Name = "treeColumn2";
			treeColumn3.Text = "Status";
			treeColumn3.Width = 67;
			treeColumn4.Id = 3;
			treeColumn4.Name = "treeColumn3";
			treeColumn4.Text = "Activation date";
			treeColumn4.Width = 115;
			this.tvSampleContent.Columns.Add(treeColumn1);
			this.tvSampleContent.Columns.Add(treeColumn2);
			this.tvSampleContent.Columns.Add(treeColumn3);
			this.tvSampleContent.Columns.Add(treeColumn4);
			this.tvSampleContent.DragDropOptions.AllowDrag = true;
			this.tvSampleContent.DragDropOptions.AllowDrop = true;
			this.tvSampleContent.NodeControls.Add(this.ncUserTypeImage);
			this.tvSampleContent.NodeControls.Add(this.ncUserShortName);
			this.tvSampleContent.NodeControls.Add(this.ncUserInfo);
			this.tvSampleContent.NodeControls.Add(this.ncActive);
			this.tvSampleContent.NodeControls.Add(this.ncStatus1);
			this.tvSampleContent.NodeControls.Add(this.ncStatus2);
			this.tvSampleContent.NodeControls.Add(this.ncStatus3);
			this.tvSampleContent.NodeControls.Add(this.ncActivationDate);
			this.tvSampleContent.Options.Appearance.GrayscaleWhenDisabled = true;
			this.tvSampleContent.Options.Node.AutoNodeHeight = true;
			this.tvSampleContent.Options.NodeControl.NodeControlFilterMode = QuataVik.FlexibleTreeView.NodeControls.eNodeControlFilterMode.ExcludeMode;
			this.tvSampleContent.Options.Selection.HoverStyle = QuataVik.FlexibleTreeView.eHoverStyle.SelectionOnly;
			this.tvSampleContent.Size = new System.Drawing.Size(453, 241);
			this.tvSampleContent.DragGetImage += new TreeEventHandler<ResolveImageEventArgs>(this.tvSampleContent_DragGetImage);
			this.tvSampleContent.MeasureNodeControlCustomArea += new TreeEventHandler<MeasureObjectEventArgs>(this.tvSampleContent_MeasureNodeControlCustomArea);
			this.tvSampleContent.PaintNodeControlCustomArea += new TreeEventHandler<NodeControlDrawEventArgs>(this.tvSampleContent_PaintNodeControlCustomArea);
			this.tvSampleContent.NodeControlFormatValue += new TreeEventHandler<FormatValueEventArgs>(this.tvSampleContent_NodeControlFormatValue);
			// 
			// panOptions
			// 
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
			this.panOptions.Size = new System.Drawing.Size(453, 81);

			this.panel1.Size = new System.Drawing.Size(453, 241);

			this.ncUserInfo.ColumnId = 0;
			this.ncUserInfo.ShowTitleWhenExpanded = false;

			this.ncActive.ColumnId = 1;
			this.ncActive.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ncActive.FillFreeSpace = true;

			this.ncStatus1.ColumnId = 2;
			this.ncStatus1.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ncStatus1.DataFieldName = "StatusLocal";
			this.ncStatus1.ExcludeFromSelection = true;

			this.ncStatus2.ColumnId = 2;
			this.ncStatus2.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ncStatus2.DataFieldName = "StatusLocked";
			this.ncStatus2.ExcludeFromSelection = true;

			this.ncStatus3.ColumnId = 2;
			this.ncStatus3.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ncStatus3.DataFieldName = "StatusNewEmail";
			this.ncStatus3.ExcludeFromSelection = true;

			this.ncActivationDate.ColumnId = 3;
			this.ncActivationDate.DataFieldName = "ActivationDate";

			this.ncUserShortName.ColumnId = 0;

			this.ncUserTypeImage.ColumnId = 0;
			this.ncUserTypeImage.ExcludeFromSelection = true;
			this.ncUserTypeImage.Padding = new System.Windows.Forms.Padding(6, 3, 3, 3);

			// 
			// SampleActiveDirectory
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "SampleActiveDirectory";
			this.Size = new System.Drawing.Size(453, 322);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
