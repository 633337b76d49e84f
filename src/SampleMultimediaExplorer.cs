/*
 * A sample view that shows the machine's drives and folders as a tree with Name, Type, Size and
 * Date Modified columns and, for image files, a thumbnail with EXIF text in an expandable panel.
 * InitializeComponent builds the columns and node controls and wires most tree events;
 * InitializeData then fills the tree through DiskManager and hooks folder expansion, which lists a
 * folder's contents the first time it opens. The measure and paint handlers share the thumbnail
 * cached on each ImageFileNode, which is loaded on first measure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

using QuataVik.FlexibleTreeView;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.NodeControls;

namespace QuataVik.FlexibleTreeView.Samples
{
  public class SampleMultimediaExplorer : VisualSample
  {
    /// <summary>
    /// A 1x1 marker stored as Thumbnail when a file has no preview: null means not tried yet and
    /// this image means tried with nothing to show, so the file is not read again on each measure.
    /// </summary>
    private Image FakeImage = new Bitmap(1, 1);
    private Bitmap FolderExpanded = null;
    private Bitmap FolderCollapsed = null;

    private IContainer components = null;
    private NodeTextBox ncDescription;
    private NodeImage ncFileIcon;
    private NodeNumeric ncFileSize;
    private NodeTextBox ncFileChangeDateTime;
    private NodeExpandablePanel ncFileInfo;

    public override string Description
    {
      get
      {
        return "Using the expandable panel you can deliver outstanding UI and catch user eye from first second with your application.\r\n" +
          "Find an image file and hover mouse over it to view a cool image preview right in the node.";
      }
    }

    /// <summary>
    /// The designer code runs first; the two folder icons are then read from resources once and
    /// shared by every folder node.
    /// </summary>
    public SampleMultimediaExplorer()
    {
      this.InitializeComponent();
      this.FolderExpanded = Properties.Resources.folder_opened;
      this.FolderCollapsed = Properties.Resources.folder_closed;
    }

    protected override void InitializeData()
    {
      base.InitializeData();

      this.tvSampleContent.BeginUpdate();

      DiskManager.FillDiskStructure(this);

      // Expands the first child of the root, the "My computer" node, so the drives are visible at
      // start.
      if (this.tvSampleContent.Root.HasChildren)
        this.tvSampleContent.Root.Nodes[0].Expanded = true;

      this.tvSampleContent.Columns["Name"].SortOrder = SortOrder.Ascending;
      this.tvSampleContent.FreezeSortResult();

      this.tvSampleContent.NodeExpanding += new TreeEventHandler<NodeExpandingEventArgs>(this.tvSampleContent_NodeExpanding);

      this.tvSampleContent.EndUpdate();
    }

    private void tvSampleContent_NodeExpanding(FlexibleTreeView pTreeView, NodeExpandingEventArgs pArgs)
    {
      // Only nodes still marked for loading and tagged with a DirectoryInfo are filled; clearing
      // LoadOnDemand afterwards keeps a second expand from adding the same children again.
      // FillFiles handles its own errors, so the flag is cleared even when the listing fails.
      if (pArgs.Node.LoadOnDemand)
      {
        DirectoryInfo dir = pArgs.Node.Tag as DirectoryInfo;

        if (dir != null)
        {
          try
          {
            Cursor.Current = Cursors.WaitCursor;

            DiskManager.FillFiles(this, pArgs.Node, dir.FullName);
            pArgs.Node.LoadOnDemand = false;

            pArgs.Node.Sort(SortOrder.Ascending);
          }
          finally
          {
            // The finally block resets the cursor even if sorting throws.
            Cursor.Current = Cursors.Default;
          }
        }
      }
    }

    /// <summary>
    /// Nodes are created as ImageFileNode, which the casts in the measure and paint handlers rely
    /// on.
    /// </summary>
    public override NodeEx CreateNode()
    {
      return new ImageFileNode();
    }

    private void tvSampleContent_FormatNodeControlValue(FlexibleTreeView pTreeView, FormatValueEventArgs pArgs)
    {
      // Fields other than the date and the size keep the formatted value they already had.
      if (pArgs.FieldName == this.ncFileChangeDateTime.DataFieldName)
      {
        pArgs.FormattedValue = DiskManager.FormatFileDate(pArgs);
        return;
      }

      if (pArgs.FieldName == this.ncFileSize.DataFieldName)
      {
        pArgs.FormattedValue = DiskManager.FormatFileSize(pArgs);
        return;
      }
    }

    private void tvSampleContent_NodePostCompareAudit(FlexibleTreeView pTreeView, NodeCompareEventArgs pArgs)
    {
      pArgs.CompareResult = DiskManager.StandardNodePostCompareAudit(pArgs.Node1, pArgs.Node2, pArgs.SortOrder);
    }

    private bool tvSampleContent_NodeControlValueGet(FlexibleTreeView pTreeView, NodeControlValueEventArgs pArgs)
    {
      FileNode node = (FileNode)pArgs.Node;

      // The folder icon follows the node's expanded state; any other node, or any other control,
      // receives node.Image.
      if (pArgs.NodeControl == this.ncFileIcon && node.ObjectType == eDiskObjectType.Folder)
      {
        if (node.Expanded)
          pArgs.Value = this.FolderExpanded;
        else
          pArgs.Value = this.FolderCollapsed;
      }
      else
        pArgs.Value = node.Image;

      return true;
    }

    private void tvSampleContent_MeasureNodeControlCustomArea(FlexibleTreeView pTreeView, MeasureObjectEventArgs pArgs)
    {
      ImageFileNode imageFile = (ImageFileNode)pArgs.Node;

      // Only nodes whose ObjectInfo is a FileInfo get a preview area; for drives and folders
      // pArgs.Size is left unchanged.
      if (!(imageFile.ObjectInfo is FileInfo))
        return;

      if (imageFile.Thumbnail == null)
        this.LoadFilePreview(imageFile);

      if (imageFile.Thumbnail != null && imageFile.Thumbnail != this.FakeImage)
      {
        Size requiredSize = imageFile.Thumbnail.Size;

        Size exifInfoSize = this.DrawImageExifInfo(pArgs.Context, imageFile, pArgs.NodeControl, 0, 0, Exif.Instance.GetImageExifInfo(imageFile.ImageFile), true);
        requiredSize.Height = Math.Max(requiredSize.Height, exifInfoSize.Height);
        // The width is thumbnail, a 10-pixel gap, then the text; the height is the taller of the
        // two plus 5. A 170x115 thumbnail with text measuring 200x60 gives 380x120.
        requiredSize.Width += 10 + exifInfoSize.Width;

        requiredSize.Height += 5;

        pArgs.Size = requiredSize;
      }
    }

    private void LoadFilePreview(FileNode pNode)
    {
      List<string> knowExtensions = new List<string>(new string[] { ".bmp", ".jpeg", ".jpg", ".png", ".ico" });

      ImageFileNode imageFile = (ImageFileNode)pNode;
      FileInfo file = (FileInfo)pNode.ObjectInfo;

      Image imageFromFile = null;
      Image thumbnail = this.FakeImage;

      // The extension check ignores case, so "Photo.JPG" matches ".jpg". Files with other
      // extensions keep the marker and a null ImageFile.
      if (knowExtensions.Contains(file.Extension.ToLower()))
      {
        Cursor.Current = Cursors.WaitCursor;

        try
        {
          // Read from a copy of the file's bytes, so the file is not kept open and locked.
          imageFromFile = Image.FromStream(new MemoryStream(File.ReadAllBytes(file.FullName)));
          // The thumbnail is scaled to exactly 170 by 115 whatever the source proportions, and the
          // callback never asks to abort. A failure while reading or decoding is swallowed and
          // leaves the marker as the thumbnail; if only this step fails, imageFromFile is still
          // stored.
          thumbnail = imageFromFile.GetThumbnailImage(170, 115, new Image.GetThumbnailImageAbort(this.FakeCallback), IntPtr.Zero);
        }
        catch (System.Exception)
        {
        }
        finally
        {
          Cursor.Current = Cursors.Default;
        }
      }

      imageFile.ImageFile = imageFromFile;
      imageFile.Thumbnail = thumbnail;
    }

    private bool FakeCallback()
    {
      return false;
    }

    /// <summary>
    /// Serves both handlers so measuring and painting use the same text and font: with pMeasureOnly
    /// it returns the text size and draws nothing; otherwise it draws at the given point and
    /// returns Size.Empty.
    /// </summary>
    private Size DrawImageExifInfo(DrawContext pContext, Node pNode, NodeControl pControl, int pXStartPos, int pYStartPos, string pExifInfo, bool pMeasureOnly)
    {
      Font font = pControl.GetFont(pNode, pContext);

      if (pMeasureOnly)
        return TextHelper.MeasureText(pExifInfo, pContext, font);

      Color textColor = pControl.GetTextColor(pNode, pContext);

      TextHelper.DrawText(pExifInfo, pContext, new Point(pXStartPos, pYStartPos), font, textColor);

      return Size.Empty;
    }

    private void tvSampleContent_PaintNodeControlCustomArea(FlexibleTreeView pTreeView, NodeControlDrawEventArgs pArgs)
    {
      ImageFileNode imageFile = (ImageFileNode)pArgs.Node;

      Point startPos = pArgs.Context.Bounds.Location;

      if (imageFile.Thumbnail != null && imageFile.Thumbnail != this.FakeImage)
      {
        pArgs.Context.Graphics.DrawImage(imageFile.Thumbnail, startPos.X, startPos.Y, imageFile.Thumbnail.Width, imageFile.Thumbnail.Height);
        // The 10-pixel step matches the gap added in the measure handler, so the text lands in the
        // width reserved for it; without a thumbnail the text starts at the area's left edge.
        startPos.X += imageFile.Thumbnail.Width + 10;
      }

      this.DrawImageExifInfo(pArgs.Context, imageFile, pArgs.NodeControl, startPos.X, startPos.Y, Exif.Instance.GetImageExifInfo(imageFile.ImageFile), false);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Column Ids 0 to 3 are matched by each node control's ColumnId: the icon and the expandable
    /// panel share the Name column, the description goes in Type, the size in Size and the change
    /// date in Date Modified. The DataFieldName values set here are the names the format handler
    /// compares against.
    /// </summary>
    private void InitializeComponent()
    {
      this.ncDescription = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
      this.ncFileIcon = new QuataVik.FlexibleTreeView.NodeControls.NodeImage();
      this.ncFileSize = new QuataVik.FlexibleTreeView.NodeControls.NodeNumeric();
      this.ncFileChangeDateTime = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
      this.ncFileInfo = new QuataVik.FlexibleTreeView.NodeControls.NodeExpandablePanel();
      this.SuspendLayout();
      this.tvSampleContent.Background.Color.Bottom = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(221)))));
      this.tvSampleContent.Background.Color.Top = System.Drawing.Color.White;
      this.tvSampleContent.Background.Wallpaper.Align = System.Drawing.ContentAlignment.MiddleCenter;
      this.tvSampleContent.Background.Wallpaper.Layout = QuataVik.FlexibleTreeView.eImageLayout.None;
      this.tvSampleContent.Background.Watermark.Align = System.Drawing.ContentAlignment.MiddleCenter;
      this.tvSampleContent.Background.Watermark.Layout = QuataVik.FlexibleTreeView.eImageLayout.None;
      this.tvSampleContent.Background.Watermark.Opacity = 50;
      QuataVik.FlexibleTreeView.Column.TreeColumn treeColumn1 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
      QuataVik.FlexibleTreeView.Column.TreeColumn treeColumn2 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
      QuataVik.FlexibleTreeView.Column.TreeColumn treeColumn3 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
      QuataVik.FlexibleTreeView.Column.TreeColumn treeColumn4 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
      treeColumn1.Id = 0;
      treeColumn1.Name = "Name";
      treeColumn1.SortOrder = System.Windows.Forms.SortOrder.None;
      treeColumn1.Style.NodesBackgroundColor.Bottom = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(217)))), ((int)(((byte)(195)))));
      treeColumn1.Text = "Name";
      treeColumn1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      treeColumn1.TextTrimming = QuataVik.FlexibleTreeView.eStringTrimming.EllipsisCharacter;
      treeColumn1.Width = 300;
      treeColumn2.Id = 1;
      treeColumn2.Name = "Type";
      treeColumn2.SortOrder = System.Windows.Forms.SortOrder.None;
      treeColumn2.Text = "Type";
      treeColumn2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      treeColumn2.TextTrimming = QuataVik.FlexibleTreeView.eStringTrimming.EllipsisCharacter;
      treeColumn2.Width = 80;
      treeColumn3.Id = 2;
      treeColumn3.Name = "Size";
      treeColumn3.SortOrder = System.Windows.Forms.SortOrder.None;
      treeColumn3.Text = "Size";
      treeColumn3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      treeColumn3.TextTrimming = QuataVik.FlexibleTreeView.eStringTrimming.EllipsisCharacter;
      treeColumn3.Width = 80;
      treeColumn4.Id = 3;
      treeColumn4.Name = "ModifyDate";
      treeColumn4.SortOrder = System.Windows.Forms.SortOrder.None;
      treeColumn4.Text = "Date Modified";
      treeColumn4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      treeColumn4.TextTrimming = QuataVik.FlexibleTreeView.eStringTrimming.EllipsisCharacter;
      treeColumn4.Width = 120;
      this.tvSampleContent.Columns.Add(treeColumn1);
      this.tvSampleContent.Columns.Add(treeColumn2);
      this.tvSampleContent.Columns.Add(treeColumn3);
      this.tvSampleContent.Columns.Add(treeColumn4);
      this.tvSampleContent.DragDropOptions.AutoExpandMode = QuataVik.FlexibleTreeView.eDragAutoExpandMode.AutoExpand;
      this.tvSampleContent.DragDropOptions.DragContentOpacity = 0.5;
      this.tvSampleContent.NodeControls.Add(this.ncFileIcon);
      this.tvSampleContent.NodeControls.Add(this.ncFileInfo);
      this.tvSampleContent.NodeControls.Add(this.ncDescription);
      this.tvSampleContent.NodeControls.Add(this.ncFileSize);
      this.tvSampleContent.NodeControls.Add(this.ncFileChangeDateTime);
      this.tvSampleContent.Options.Appearance.GrayscaleWhenDisabled = true;
      this.tvSampleContent.Options.Column.ShowVertLines = true;
      this.tvSampleContent.Options.Node.AutoCollapseMode = QuataVik.FlexibleTreeView.eNodeExpansionMode.SameLevelPolicy;
      this.tvSampleContent.Options.Node.AutoExpandMode = QuataVik.FlexibleTreeView.eNodeExpansionMode.SameLevelPolicy;
      this.tvSampleContent.Options.Node.AutoNodeHeight = true;
      this.tvSampleContent.Options.Node.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
      this.tvSampleContent.Options.NodeControl.NodeControlFilterMode = QuataVik.FlexibleTreeView.NodeControls.eNodeControlFilterMode.VisibleNodeControls;
      this.tvSampleContent.Options.Selection.HighlightMode = QuataVik.FlexibleTreeView.eNodeHighlightMode.FullRow;
      this.tvSampleContent.Options.Selection.HoverStyle = QuataVik.FlexibleTreeView.eHoverStyle.SoftSelect;
      this.tvSampleContent.Options.Selection.SelectionMode = QuataVik.FlexibleTreeView.eNodeSelectionMode.Single;
      this.tvSampleContent.Options.Sorting.NodePostCompareAudit = true;
      this.tvSampleContent.PreferredNodeHeight = 15;
      this.tvSampleContent.Size = new System.Drawing.Size(373, 309);
      this.tvSampleContent.Theme = QuataVik.FlexibleTreeView.Themes.eVisualTheme.Office2007;
      this.tvSampleContent.Tooltips.Position = QuataVik.FlexibleTreeView.Tooltips.eTooltipPosition.Near;
      this.tvSampleContent.Tooltips.SourceOrder = QuataVik.FlexibleTreeView.Tooltips.eTooltipSourceOrder.Data;
      this.tvSampleContent.NodeControlValueGet += new QuataVik.FlexibleTreeView.NodeControlValueGetEventHandler(this.tvSampleContent_NodeControlValueGet);
      this.tvSampleContent.NodePostCompareAudit += new QuataVik.FlexibleTreeView.TreeEventHandler<QuataVik.FlexibleTreeView.NodeCompareEventArgs>(this.tvSampleContent_NodePostCompareAudit);
      this.tvSampleContent.MeasureNodeControlCustomArea += new QuataVik.FlexibleTreeView.TreeEventHandler<QuataVik.FlexibleTreeView.MeasureObjectEventArgs>(this.tvSampleContent_MeasureNodeControlCustomArea);
      this.tvSampleContent.PaintNodeControlCustomArea += new QuataVik.FlexibleTreeView.TreeEventHandler<QuataVik.FlexibleTreeView.NodeControlDrawEventArgs>(this.tvSampleContent_PaintNodeControlCustomArea);
      this.tvSampleContent.NodeControlFormatValue += new QuataVik.FlexibleTreeView.TreeEventHandler<QuataVik.FlexibleTreeView.FormatValueEventArgs>(this.tvSampleContent_FormatNodeControlValue);
      this.ncDescription.ColumnId = 1;
      this.ncDescription.ContentAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.ncDescription.DataFieldName = "Description";
      this.ncDescription.DisplayFormat.Enabled = true;
      this.ncDescription.EditHotKey = System.Windows.Forms.Keys.None;
      this.ncDescription.EditStartMode = QuataVik.FlexibleTreeView.NodeControls.eEditStartMode.DoubleClick;
      this.ncDescription.TextWrapMode = QuataVik.FlexibleTreeView.eTextWrapMode.Normal;
      this.ncDescription.Trimming = QuataVik.FlexibleTreeView.eStringTrimming.EllipsisCharacter;
      this.ncFileIcon.ColumnId = 0;
      this.ncFileIcon.ContentAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.ncFileIcon.Padding = new System.Windows.Forms.Padding(6, 3, 0, 3);
      this.ncFileIcon.VirtualMode = true;
      this.ncFileSize.ColumnId = 2;
      this.ncFileSize.ContentAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.ncFileSize.DataFieldName = "Size";
      this.ncFileSize.EditHotKey = System.Windows.Forms.Keys.None;
      this.ncFileSize.EditStartMode = QuataVik.FlexibleTreeView.NodeControls.eEditStartMode.DoubleClick;
      this.ncFileSize.FillFreeSpace = true;
      this.ncFileSize.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.ncFileSize.Trimming = QuataVik.FlexibleTreeView.eStringTrimming.EllipsisCharacter;
      this.ncFileChangeDateTime.ColumnId = 3;
      this.ncFileChangeDateTime.ContentAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.ncFileChangeDateTime.DataFieldName = "ChangeDate";
      this.ncFileChangeDateTime.EditHotKey = System.Windows.Forms.Keys.None;
      this.ncFileChangeDateTime.EditStartMode = QuataVik.FlexibleTreeView.NodeControls.eEditStartMode.DoubleClick;
      this.ncFileChangeDateTime.TextWrapMode = QuataVik.FlexibleTreeView.eTextWrapMode.Normal;
      this.ncFileChangeDateTime.Trimming = QuataVik.FlexibleTreeView.eStringTrimming.EllipsisCharacter;
      this.ncFileInfo.ColumnId = 0;
      this.ncFileInfo.ContentAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.ncFileInfo.TitleAlign = System.Drawing.StringAlignment.Near;
      this.ncFileInfo.TitleTrimming = QuataVik.FlexibleTreeView.eStringTrimming.EllipsisCharacter;
      this.ncFileInfo.TitleWrapMode = QuataVik.FlexibleTreeView.eTextWrapMode.Normal;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.Name = "SampleMultimediaExplorer";
      this.Size = new System.Drawing.Size(373, 309);
      this.ResumeLayout(false);

    }
  }
}
