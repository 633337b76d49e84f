using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.NodeControls;
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
	public partial class SampleMultimediaExplorer : VisualSample{
		private System.ComponentModel.IContainer components;
		NodeTextBox ncDescription;
		NodeImage ncFileIcon;
		NodeNumeric ncFileSize;
		NodeTextBox ncFileChangeDateTime;
		NodeExpandablePanel ncFileInfo;
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
            this.ncDescription = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.ncFileIcon = new QuataVik.FlexibleTreeView.NodeControls.NodeImage();
            this.ncFileSize = new QuataVik.FlexibleTreeView.NodeControls.NodeNumeric();
            this.ncFileChangeDateTime = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.ncFileInfo = new QuataVik.FlexibleTreeView.NodeControls.NodeExpandablePanel();
            this.SuspendLayout();
            //
            // TreeView config
            //
            this.tvSampleContent.Background.Color.Bottom = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(221)))));
            this.tvSampleContent.Background.Color.Top = System.Drawing.Color.White;
            this.tvSampleContent.Background.Wallpaper.Align = System.Drawing.ContentAlignment.MiddleCenter;
            this.tvSampleContent.Background.Wallpaper.Layout = QuataVik.FlexibleTreeView.eImageLayout.None;
            this.tvSampleContent.Background.Watermark.Align = System.Drawing.ContentAlignment.MiddleCenter;
            this.tvSampleContent.Background.Watermark.Layout = QuataVik.FlexibleTreeView.eImageLayout.None;
            this.tvSampleContent.Background.Watermark.Opacity = 50;
            this.tvSampleContent.DragDropOptions.AutoExpandMode = QuataVik.FlexibleTreeView.eDragAutoExpandMode.ExpandOnHover;
            this.tvSampleContent.DragDropOptions.DragContentOpacity = 0.5;
            this.tvSampleContent.NodeControlValueGet += new NodeControlValueGetEventHandler(this.tvSampleContent_NodeControlValueGet);
            this.tvSampleContent.MeasureNodeControlCustomArea += new TreeEventHandler<QuataVik.FlexibleTreeView.Events.MeasureObjectEventArgs>(this.tvSampleContent_MeasureNodeControlCustomArea);
            this.tvSampleContent.PaintNodeControlCustomArea += new TreeEventHandler<QuataVik.FlexibleTreeView.Events.NodeControls.NodeControlDrawEventArgs>(this.tvSampleContent_PaintNodeControlCustomArea);
            this.tvSampleContent.NodePostCompareAudit += new TreeEventHandler<QuataVik.FlexibleTreeView.Events.Nodes.NodeCompareEventArgs>(this.tvSampleContent_NodePostCompareAudit);
            TreeColumn trcName = new TreeColumn();
            trcName.Id = 0;
            trcName.Name = "Name";
            trcName.SortOrder = System.Windows.Forms.SortOrder.None;
            trcName.Style.NodesBackgroundColor.Bottom = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(217)))), ((int)(((byte)(195)))));
            trcName.Text = "Name";
            trcName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            trcName.TextTrimming = QuataVik.FlexibleTreeView.eStringTrimming.EllipsisCharacter;
            trcName.Width = 300;
            TreeColumn trcType = new TreeColumn();
            trcType.Id = 1;
            trcType.Name = "Type";
            trcType.SortOrder = System.Windows.Forms.SortOrder.None;
            trcType.Text = "Type";
            trcType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            trcType.TextTrimming = QuataVik.FlexibleTreeView.eStringTrimming.EllipsisCharacter;
            trcType.Width = 80;
            TreeColumn trcSize = new TreeColumn();
            trcSize.Id = 2;
            trcSize.Name = "Size";
            trcSize.SortOrder = System.Windows.Forms.SortOrder.None;
            trcSize.Text = "Size";
            trcSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            trcSize.TextTrimming = QuataVik.FlexibleTreeView.eStringTrimming.EllipsisCharacter;
            trcSize.Width = 80;
            TreeColumn trcDateModify = new TreeColumn();
            trcDateModify.Id = 3;
            trcDateModify.Name = "ModifyDate";
            trcDateModify.SortOrder = System.Windows.Forms.SortOrder.None;
            trcDateModify.Text = "Date Modified";
            trcDateModify.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            trcDateModify.TextTrimming = QuataVik.FlexibleTreeView.eStringTrimming.EllipsisCharacter;
            trcDateModify.Width = 120;
            this.tvSampleContent.Columns.Add(trcName);
            this.tvSampleContent.Columns.Add(trcType);
            this.tvSampleContent.Columns.Add(trcSize);
            this.tvSampleContent.Columns.Add(trcDateModify);
            this.tvSampleContent.NodeControlFormatValue += new TreeEventHandler<QuataVik.FlexibleTreeView.Events.NodeControls.FormatValueEventArgs>(this.tvSampleContent_FormatNodeControlValue);
            this.tvSampleContent.NodeControls.Add(ncFileIcon);
            this.tvSampleContent.NodeControls.Add(ncFileInfo);
            this.tvSampleContent.NodeControls.Add(ncDescription);
            this.tvSampleContent.NodeControls.Add(ncFileSize);
            tvSampleContent.NodeControls.Add(ncFileChangeDateTime);
            this.tvSampleContent.Options.Appearance.GrayscaleWhenDisabled = true;
            this.tvSampleContent.Options.Column.ShowVertLines = true;
            this.tvSampleContent.Options.Node.AutoCollapseMode = QuataVik.FlexibleTreeView.eNodeExpansionMode.Enabled;
            this.tvSampleContent.Options.Node.AutoExpandMode = QuataVik.FlexibleTreeView.eNodeExpansionMode.Enabled;
            this.tvSampleContent.Options.Node.AutoNodeHeight = true;
            this.tvSampleContent.Options.Node.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.tvSampleContent.Options.NodeControl.NodeControlFilterMode = QuataVik.FlexibleTreeView.NodeControls.eNodeControlFilterMode.FilterByColumn;
            this.tvSampleContent.Options.Selection.HighlightMode = QuataVik.FlexibleTreeView.eNodeHighlightMode.HighlightColumn;
            this.tvSampleContent.Options.Selection.HoverStyle = QuataVik.FlexibleTreeView.eHoverStyle.NodeAndCells;
            this.tvSampleContent.Options.Selection.SelectionMode = QuataVik.FlexibleTreeView.eNodeSelectionMode.Multiple;
            this.tvSampleContent.Options.Sorting.NodePostCompareAudit = true;
            this.tvSampleContent.PreferredNodeHeight = 15;
            this.tvSampleContent.Size = new System.Drawing.Size(373, 309);
            this.tvSampleContent.Theme = QuataVik.FlexibleTreeView.Themes.eVisualTheme.Vista;
            this.tvSampleContent.Tooltips.Position = QuataVik.FlexibleTreeView.Tooltips.eTooltipPosition.MouseClient;
            this.tvSampleContent.Tooltips.SourceOrder = QuataVik.FlexibleTreeView.Tooltips.eTooltipSourceOrder.Description;
            //
            // NodeControls config
            //
            this.ncDescription.ColumnId = 1;
            this.ncDescription.ContentAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ncDescription.DataFieldName = "Description";
            this.ncDescription.DisplayFormat.Enabled = true;
            this.ncDescription.EditHotKey = System.Windows.Forms.Keys.None;
            this.ncDescription.EditStartMode = QuataVik.FlexibleTreeView.NodeControls.eEditStartMode.F2Key;
            this.ncDescription.TextWrapMode = QuataVik.FlexibleTreeView.eTextWrapMode.None;
            this.ncDescription.Trimming = QuataVik.FlexibleTreeView.eStringTrimming.EllipsisCharacter;

            this.ncFileIcon.ColumnId = 0;
            this.ncFileIcon.ContentAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ncFileIcon.Padding = new System.Windows.Forms.Padding(6, 3, 0, 3);
            this.ncFileIcon.VirtualMode = true;

            this.ncFileChangeDateTime.ColumnId = 3;
            this.ncFileChangeDateTime.ContentAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ncFileChangeDateTime.DataFieldName = "ChangeDate";
            this.ncFileChangeDateTime.EditHotKey = System.Windows.Forms.Keys.None;
            this.ncFileChangeDateTime.EditStartMode = QuataVik.FlexibleTreeView.NodeControls.eEditStartMode.F2Key;
            this.ncFileChangeDateTime.TextWrapMode = QuataVik.FlexibleTreeView.eTextWrapMode.None;
            this.ncFileChangeDateTime.Trimming = QuataVik.FlexibleTreeView.eStringTrimming.EllipsisCharacter;

            this.ncFileInfo.ColumnId = 0;
            this.ncFileInfo.ContentAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ncFileInfo.TitleAlign = System.Drawing.StringAlignment.Near;
            this.ncFileInfo.TitleTrimming = QuataVik.FlexibleTreeView.eStringTrimming.EllipsisCharacter;
            this.ncFileInfo.TitleWrapMode = QuataVik.FlexibleTreeView.eTextWrapMode.None;

            this.ncFileSize.ColumnId = 2;
            this.ncFileSize.ContentAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ncFileSize.DataFieldName = "Size";
            this.ncFileSize.EditHotKey = System.Windows.Forms.Keys.None;
            this.ncFileSize.EditStartMode = QuataVik.FlexibleTreeView.NodeControls.eEditStartMode.F2Key;
            this.ncFileSize.FillFreeSpace = true;
            this.ncFileSize.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ncFileSize.Trimming = QuataVik.FlexibleTreeView.eStringTrimming.EllipsisCharacter;
            //
            // Form config
            //
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleMultimediaExplorer";
            this.Size = new System.Drawing.Size(373, 309);
            this.ResumeLayout(false);
		}
	}
}
