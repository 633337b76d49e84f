/*
 * A file-explorer style tree sample that lists disk objects and loads folder contents only when a
 * folder is expanded. InitializeData fills the tree through DiskManager, gives every node
 * tri-state checking on mouse-down, sorts by name, and only then subscribes to NodeExpanding.
 * Expanding a node still flagged for load-on-demand reads the DirectoryInfo in its Tag, fills its
 * files and re-applies the check settings. The handlers wired in InitializeComponent hide size and
 * date per object type, format sizes, choose folder icons by expanded state and treat folders as
 * groups, and they cast nodes to FileNode.
 */
#region

using System;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;

using QuataVik.FlexibleTreeView;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Samples.Properties;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Events.Nodes;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.Events.NodeControls;

#endregion

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
  public class SampleExplorer : VisualSample
  {
    private System.ComponentModel.IContainer components;

    private NodeTextBox ncFileName;
    private NodeTextBox ncDescription;
    /// <summary>
    /// Open and closed folder images that NodeControlValueGet hands out by expanded state; loaded
    /// from resources in the constructor.
    /// </summary>
    private System.Drawing.Bitmap FolderExpanded;
    private System.Drawing.Bitmap FolderCollapsed;

    private NodeImage ncFileIcon;
    private NodeNumeric ncFileSize;
    private NodeDateTime ncFileChangeDateTime;
    private NodeCheckBox nodeCheckBox1;

    #region Override members

    public override string Description
    {
      get
      {
        return "Flexible TreeView supports the load-on-demand feature for every separate node. " +
               "Using this feature, you can optimize your application performance.";
      }
    }

    #endregion

    #region Constructors

    public SampleExplorer()
    {
      this.InitializeComponent();

      this.FolderExpanded = Resources.folder_opened;
      this.FolderCollapsed = Resources.folder_closed;
    }

    #endregion

    #region Methods

    protected override void InitializeData()
    {
      base.InitializeData();

      this.tvSampleContent.BeginUpdate();

      DiskManager.FillDiskStructure(this);
      // Covers only the nodes FillDiskStructure has created so far; nodes added later on expand
      // get the same settings in the expanding handler.
      this.PrepareToInteractiveCheck(this.tvSampleContent.Root);

      // Guards Nodes[0] when the disk structure came back empty.
      if (this.tvSampleContent.Root.HasChildren)
        this.tvSampleContent.Root.Nodes[0].Expanded = true;

      this.tvSampleContent.Columns["Name"].SortOrder = SortOrder.Ascending;
      this.tvSampleContent.FreezeSortResult();

      // Subscribed after the first node is expanded, so that expansion does not run the handler.
      this.tvSampleContent.NodeExpanding += this.tvSampleContent_NodeExpanding;

      this.tvSampleContent.EndUpdate();
    }

    /// <summary>
    /// Recursive, so it applies to pNode itself and to every descendant at any depth.
    /// </summary>
    private void PrepareToInteractiveCheck(Node pNode)
    {
      pNode.InteractiveCheckMode = eInteractiveCheckMode.OnCheckBoxMouseDown;
      pNode.ThreeCheckState = true;

      foreach (Node node in pNode.Nodes)
      {
        this.PrepareToInteractiveCheck(node);
      }
    }

    #endregion

    #region Event handlers

    private void tvSampleContent_FilterNodeControl(FlexibleTreeView pTreeview, FilterNodeControlEventArgs pArgs)
    {
      // Only the size and date controls are filtered; every other control stays visible.
      if (pArgs.NodeControl == this.ncFileChangeDateTime || pArgs.NodeControl == this.ncFileSize)
      {
        FileNode fileNode = (FileNode) pArgs.Node;

        // The computer and disk nodes show neither size nor date. Folders show a date but no size.
        if (fileNode.ObjectType == eDiskObjectType.LocalDisk || fileNode.ObjectType == eDiskObjectType.MyComputer ||
            (pArgs.NodeControl == this.ncFileSize && fileNode.ObjectType == eDiskObjectType.Folder))
        {
          pArgs.ControlVisibility = eNodeControlVisibility.Hidden;
        }
      }
    }

    private void tvSampleContent_NodeExpanding(FlexibleTreeView pTreeView, NodeExpandingEventArgs pArgs)
    {
      // Nodes already loaded return here, so expanding a folder again does not read the disk
      // twice.
      if (!pArgs.Node.LoadOnDemand)
        return;

      // When the Tag is not a DirectoryInfo, nothing is loaded and LoadOnDemand stays set.
      DirectoryInfo diSourceDir = pArgs.Node.Tag as DirectoryInfo;

      if (diSourceDir != null)
      {
        try
        {
          this.Cursor = Cursors.WaitCursor;

          // FillFiles and PrepareToInteractiveCheck both act on this node, so its check state is
          // captured first and written back afterwards.
          eCheckState savedCheckState = pArgs.Node.CheckState;

          DiskManager.FillFiles(this, pArgs.Node, diSourceDir.FullName);
          this.PrepareToInteractiveCheck(pArgs.Node);

          pArgs.Node.CheckState = savedCheckState;

          // Cleared only after FillFiles returns; if it throws, the flag stays set, the next
          // expand tries again, and finally still restores the cursor.
          pArgs.Node.LoadOnDemand = false;
          pArgs.Node.Sort(SortOrder.Ascending);
        }
        finally
        {
          this.Cursor = Cursors.Default;
        }
      }
    }

    public override NodeEx CreateNode()
    {
      return new FileNode();
    }

    private void tvSampleContent_FormatNodeControlValue(FlexibleTreeView pTreeView, FormatValueEventArgs pArgs)
    {
      if (pArgs.FieldName == this.ncFileSize.DataFieldName)
      {
        pArgs.FormattedValue = DiskManager.FormatFileSize(pArgs);
      }
    }

    private bool tvSampleContent_NodeControlValueGet(FlexibleTreeView pTreeView, NodeControlValueEventArgs pArgs)
    {
      FileNode fileNode = (FileNode) pArgs.Node;

      // Folders get an icon that follows their expanded state; any other node or control gets the
      // node's own Image.
      if (pArgs.NodeControl == this.ncFileIcon && fileNode.ObjectType == eDiskObjectType.Folder)
      {
        if (fileNode.Expanded)
          pArgs.Value = this.FolderExpanded;
        else
          pArgs.Value = this.FolderCollapsed;
      }
      else
      {
        pArgs.Value = fileNode.Image;
      }

      return true;
    }

    private void tvSampleContent_IsGroupNodes(FlexibleTreeView pTreeView, GroupNodeEventArgs pArgs)
    {
      // Together with GroupsAlwaysOnTop, marking folders as groups keeps them above files when
      // sorting.
      pArgs.IsNode1Group = ((FileNode) pArgs.Node1).ObjectType == eDiskObjectType.Folder;
      pArgs.IsNode2Group = ((FileNode) pArgs.Node2).ObjectType == eDiskObjectType.Folder;
    }
    #endregion

    #region Designer

    ///<summary>
    ///Clean up any resources being used.
    ///</summary>
    protected override void Dispose(bool disposing)
    {
      // The components field is never assigned in InitializeComponent, so it can be null here.
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Node controls bind to columns by ColumnId; the checkbox, icon and name share column 0.
    /// </summary>
    private void InitializeComponent()
    {
      TreeColumn treeColumn1 = new TreeColumn();
      TreeColumn treeColumn2 = new TreeColumn();
      TreeColumn treeColumn3 = new TreeColumn();
      TreeColumn treeColumn4 = new TreeColumn();
      this.ncFileName = new NodeTextBox();
      this.ncDescription = new NodeTextBox();
      this.ncFileIcon = new NodeImage();
      this.ncFileSize = new NodeNumeric();
      this.ncFileChangeDateTime = new QuataVik.FlexibleTreeView.NodeControls.NodeDateTime();
      this.nodeCheckBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeCheckBox();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // tvSampleContent
      // 
      this.tvSampleContent.Background.Color.Bottom = System.Drawing.Color.FromArgb(235, 241, 221);
      this.tvSampleContent.Background.Color.Top = System.Drawing.Color.White;
      this.tvSampleContent.Background.Watermark.Opacity = 50;
      treeColumn1.Id = 0;
      treeColumn1.Name = "Name";
      treeColumn1.Style.NodesBackgroundColor.Bottom = System.Drawing.Color.FromArgb(221, 217, 195);
      treeColumn1.Text = "Name";
      treeColumn1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      treeColumn1.Width = 200;
      treeColumn2.Id = 1;
      treeColumn2.Name = "Type";
      treeColumn2.Text = "Type";
      treeColumn2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      treeColumn2.Width = 80;
      treeColumn3.Id = 2;
      treeColumn3.Name = "Size";
      treeColumn3.Text = "Size";
      treeColumn3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      treeColumn3.Width = 80;
      treeColumn4.Id = 3;
      treeColumn4.Name = "ModifyDate";
      treeColumn4.Text = "Date Modified";
      treeColumn4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      treeColumn4.Width = 120;
      this.tvSampleContent.Columns.Add(treeColumn1);
      this.tvSampleContent.Columns.Add(treeColumn2);
      this.tvSampleContent.Columns.Add(treeColumn3);
      this.tvSampleContent.Columns.Add(treeColumn4);
      this.tvSampleContent.DragDropOptions.AllowDrag = true;
      this.tvSampleContent.NodeControls.Add(this.nodeCheckBox1);
      this.tvSampleContent.NodeControls.Add(this.ncFileIcon);
      this.tvSampleContent.NodeControls.Add(this.ncFileName);
      this.tvSampleContent.NodeControls.Add(this.ncDescription);
      this.tvSampleContent.NodeControls.Add(this.ncFileSize);
      this.tvSampleContent.NodeControls.Add(this.ncFileChangeDateTime);
      this.tvSampleContent.Options.Appearance.GrayscaleWhenDisabled = true;
      this.tvSampleContent.Options.Column.ShowVertLines = true;
      this.tvSampleContent.Options.Node.AutoNodeHeight = true;
      this.tvSampleContent.Options.Sorting.GroupsAlwaysOnTop = true;
      this.tvSampleContent.Options.Sorting.NodePostCompareAudit = true;
      this.tvSampleContent.Options.NodeControl.NodeControlFilterMode = QuataVik.FlexibleTreeView.NodeControls.eNodeControlFilterMode.OnlyControlsWithSameType;
      this.tvSampleContent.Size = new System.Drawing.Size(453, 296);
      this.tvSampleContent.Theme = QuataVik.FlexibleTreeView.Themes.eVisualTheme.Blue;
      this.tvSampleContent.NodeControlValueGet += new QuataVik.FlexibleTreeView.NodeControlValueGetEventHandler(this.tvSampleContent_NodeControlValueGet);
      this.tvSampleContent.IsGroupNodes += new QuataVik.FlexibleTreeView.TreeEventHandler<QuataVik.FlexibleTreeView.Events.Nodes.GroupNodeEventArgs>(this.tvSampleContent_IsGroupNodes);
      this.tvSampleContent.NodeControlFormatValue += new QuataVik.FlexibleTreeView.TreeEventHandler<QuataVik.FlexibleTreeView.Events.NodeControls.FormatValueEventArgs>(this.tvSampleContent_FormatNodeControlValue);
      this.tvSampleContent.FilterNodeControl += new QuataVik.FlexibleTreeView.TreeEventHandler<QuataVik.FlexibleTreeView.Events.NodeControls.FilterNodeControlEventArgs>(this.tvSampleContent_FilterNodeControl);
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
      // 
      // panel1
      // 
      this.panel1.Size = new System.Drawing.Size(453, 296);
      // 
      // ncFileName
      // 
      this.ncFileName.ColumnId = 0;
      this.ncFileName.DisplayFormat.Enabled = true;
      // 
      // ncDescription
      // 
      this.ncDescription.ColumnId = 1;
      this.ncDescription.DataFieldName = "Description";
      this.ncDescription.DisplayFormat.Enabled = true;
      // 
      // ncFileIcon
      // 
      this.ncFileIcon.ColumnId = 0;
      this.ncFileIcon.ExcludeFromSelection = true;
      this.ncFileIcon.Padding = new System.Windows.Forms.Padding(6, 3, 0, 3);
      this.ncFileIcon.VirtualMode = true;
      // 
      // ncFileSize
      // 
      this.ncFileSize.ColumnId = 2;
      this.ncFileSize.ContentAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.ncFileSize.DataFieldName = "Size";
      this.ncFileSize.DisplayFormat.Enabled = true;
      this.ncFileSize.FillFreeSpace = true;
      this.ncFileSize.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      // 
      // ncFileChangeDateTime
      // 
      this.ncFileChangeDateTime.ColumnId = 3;
      this.ncFileChangeDateTime.DataFieldName = "ChangeDate";
      this.ncFileChangeDateTime.ShowDate = true;
      this.ncFileChangeDateTime.ShowTime = true;
      // 
      // nodeCheckBox1
      // 
      this.nodeCheckBox1.ColumnId = 0;
      // 
      // SampleExplorer
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.Name = "SampleExplorer";
      this.Size = new System.Drawing.Size(453, 377);
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion
  }
}
