namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    partial class SampleActiveDirectory
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            QuataVik.FlexibleTreeView.Column.TreeColumn treeColumn0 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
            QuataVik.FlexibleTreeView.Column.TreeColumn treeColumn1 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
            QuataVik.FlexibleTreeView.Column.TreeColumn treeColumn2 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
            QuataVik.FlexibleTreeView.Column.TreeColumn treeColumn3 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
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
            treeColumn0.Id = 0;
            treeColumn0.Name = "treeColumn0";
            treeColumn0.Text = "Name";
            treeColumn0.Width = 225;
            treeColumn1.Id = 1;
            treeColumn1.Name = "treeColumn1";
            treeColumn1.Text = "Active";
            treeColumn2.Id = 2;
            treeColumn2.Name = "treeColumn2";
            treeColumn2.Text = "Status";
            treeColumn2.Width = 67;
            treeColumn3.Id = 3;
            treeColumn3.Name = "treeColumn3";
            treeColumn3.Text = "Activation date";
            treeColumn3.Width = 115;
            this.tvSampleContent.Columns.Add(treeColumn0);
            this.tvSampleContent.Columns.Add(treeColumn1);
            this.tvSampleContent.Columns.Add(treeColumn2);
            this.tvSampleContent.Columns.Add(treeColumn3);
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
            this.tvSampleContent.Options.NodeControl.NodeControlFilterMode = QuataVik.FlexibleTreeView.NodeControls.eNodeControlFilterMode.StopAtFilter;
            this.tvSampleContent.Options.Selection.HoverStyle = QuataVik.FlexibleTreeView.eHoverStyle.Cell;
            this.tvSampleContent.Size = new System.Drawing.Size(453, 241);
            this.tvSampleContent.DragGetImage += new QuataVik.FlexibleTreeView.TreeEventHandler<QuataVik.FlexibleTreeView.Events.ResolveImageEventArgs>(this.tvSampleContent_DragGetImage);
            this.tvSampleContent.MeasureNodeControlCustomArea += new QuataVik.FlexibleTreeView.TreeEventHandler<QuataVik.FlexibleTreeView.Events.MeasureObjectEventArgs>(this.tvSampleContent_MeasureNodeControlCustomArea);
            this.tvSampleContent.PaintNodeControlCustomArea += new QuataVik.FlexibleTreeView.TreeEventHandler<QuataVik.FlexibleTreeView.Events.NodeControls.NodeControlDrawEventArgs>(this.tvSampleContent_PaintNodeControlCustomArea);
            this.tvSampleContent.NodeControlFormatValue += new QuataVik.FlexibleTreeView.TreeEventHandler<QuataVik.FlexibleTreeView.Events.NodeControls.FormatValueEventArgs>(this.tvSampleContent_NodeControlFormatValue);
            // 
            // panOptions
            // 
            // 
            // panOptions.CustomColors
            // 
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
            this.panOptions.Size = new System.Drawing.Size(453, 81);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(453, 241);
            // 
            // ncUserInfo
            // 
            this.ncUserInfo.ColumnId = 0;
            this.ncUserInfo.ShowTitleWhenExpanded = false;
            // 
            // ncActive
            // 
            this.ncActive.ColumnId = 1;
            this.ncActive.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ncActive.FillFreeSpace = true;
            // 
            // ncStatus1
            // 
            this.ncStatus1.ColumnId = 2;
            this.ncStatus1.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ncStatus1.DataFieldName = "StatusLocal";
            this.ncStatus1.ExcludeFromSelection = true;
            // 
            // ncStatus2
            // 
            this.ncStatus2.ColumnId = 2;
            this.ncStatus2.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ncStatus2.DataFieldName = "StatusLocked";
            this.ncStatus2.ExcludeFromSelection = true;
            // 
            // ncStatus3
            // 
            this.ncStatus3.ColumnId = 2;
            this.ncStatus3.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ncStatus3.DataFieldName = "StatusNewEmail";
            this.ncStatus3.ExcludeFromSelection = true;
            // 
            // ncActivationDate
            // 
            this.ncActivationDate.ColumnId = 3;
            this.ncActivationDate.DataFieldName = "ActivationDate";
            // 
            // ncUserShortName
            // 
            this.ncUserShortName.ColumnId = 0;
            // 
            // ncUserTypeImage
            // 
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

        private NodeControls.NodeExpandablePanel ncUserInfo;
        private NodeControls.NodeCheckBox ncActive;
        private NodeControls.NodeImage ncStatus1;
        private NodeControls.NodeImage ncStatus2;
        private NodeControls.NodeImage ncStatus3;
        private NodeControls.NodeTextBox ncActivationDate;
        private NodeControls.NodeTextBox ncUserShortName;
        private NodeControls.NodeImage ncUserTypeImage;
    }
}
