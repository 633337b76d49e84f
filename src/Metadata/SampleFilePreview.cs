/*
 * Shows local disk folders and files in a multi-column tree where a file's image or text preview
 * opens under its name. NodeTextPreview and NodeImagePreview hide themselves for folders and for
 * files without the matching preview, and otherwise follow their Visibility flags.
 * SampleFilePreview fills the top of the tree through DiskManager, loads each folder's contents on
 * its first expansion, and answers the tree's format, compare, icon and link events. Those
 * handlers are wired in InitializeComponent, except NodeExpanding, which InitializeData attaches
 * after the initial fill.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using QuataVik.FlexibleTreeView;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Samples.Properties;
using QuataVik.FlexibleTreeView.Themes;
using QuataVik.FlexibleTreeView.Events.NodeControls;
using QuataVik.FlexibleTreeView.Events.Nodes;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Samples.Metadata;
using QuataVik.FlexibleTreeView.Samples.UseCases.NodeControls.ColumnSpan;
using QuataVik.FlexibleTreeView.Samples.UseCases.NodeControls.Visibility;


namespace QuataVik.FlexibleTreeView.Samples.Metadata
{         
	/// <summary>
	/// Sample with text preview support
	/// </summary>
	class NodeTextPreview : NodeTextBox
	{
		/// <summary>
		/// Assumes the node is a FileInfoNode, as this sample's CreateNode makes. Folders are
		/// hidden before the Visibility flags are checked, and a file with no TextPreview stays
		/// hidden even while hovered or selected.
		/// </summary>
		protected override int IsVisibleForNode(Nodes.Node pNode)
		{
			FileInfoNode lNode = pNode as FileInfoNode;
			if (lNode.ObjectType != eDiskObjectType.File)
				return (int) eObjectVisibility.Hidden;
			
			if (DrawContext.IsObjectVisible(Treeview, pNode, Visibility) != (int) eObjectVisibility.Displayed)
				return (int) eObjectVisibility.Hidden;

			if (lNode.TextPreview != null)
				return (int) eObjectVisibility.Displayed;
			return (int) eObjectVisibility.Hidden;
		}
		
	}
    /// <summary>
	/// Sample with preview image
	/// </summary>
	class NodeImagePreview : NodeImage
	{
		/// <summary>
		/// Same order of checks as the text preview, keyed on ImagePreview. Both the wide column 0
		/// preview and the column 4 small preview use it, each with its own Visibility flags and
		/// data field.
		/// </summary>
		protected override int IsVisibleForNode(Nodes.Node pNode)
		{
			FileInfoNode lNode = pNode as FileInfoNode;
			if (lNode.ObjectType != eDiskObjectType.File)
				return (int) eObjectVisibility.Hidden;
			if (DrawContext.IsObjectVisible(Treeview, pNode, Visibility) != (int) eObjectVisibility.Displayed)
				return (int) eObjectVisibility.Hidden;
			if (lNode.ImagePreview != null)
				return (int) eObjectVisibility.Displayed;
			return (int) eObjectVisibility.Hidden;
		}
	}

}

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
	#region SampleFilePreview class

	/// <summary>
	/// Sample with file preview support and Column Span feaure enabled
	/// </summary>
	public class SampleFilePreview : VisualSample
	{
		#region Fields

		/// <summary>
		/// Folder icons chosen by expand state in NodeControlValueGet; both are set once in the
		/// constructor.
		/// </summary>
		private Bitmap FolderExpanded;
		private Bitmap FolderCollapsed;
		private IContainer components;
		private NodeImage ncFileIcon;
		private NodeTextBox ncFileName;
		private NodeNumeric ncFileSize;
		private NodeTextBox ncFileChangeDateTime;
		private NodeImagePreview ncImagePreview;
		/// <summary>
		/// Sits in its own Small preview column and appears only while that control is hovered, and
		/// only when the node also has an ImagePreview.
		/// </summary>
		private NodeImagePreview ncSmallImagePreview;
		private NodeTextPreview ncTextPreview;
		private NodePreviewSeparator ncPreviewSeparator;
		private NodeTextBox ncDescription;

		#endregion

		#region Properties

		/// <summary>
		///  Gets the sample description
		/// </summary>
		public override String Description
		{
			get { return "Flexible TreeView allows you to create highly professional and useful UI using the Wrap and Visibility node control properties.\r\nHover the mouse over an image or text file to see the file preview under the file name."; }
		}

		#endregion

		#region Constructors/Destructor

		// ----------------------------------------------------------
		public SampleFilePreview()
		{
			InitializeComponent();

			FolderExpanded = Resources.folder_opened;
			FolderCollapsed = Resources.folder_closed;
		}

		#endregion
        
		#region Methods

		/// <summary>
		/// Initializes the tree structure
		/// </summary>
		protected override void InitializeData()
		{
			base.InitializeData();

			// These events used to demonstrate the lazy loading capability
			tvSampleContent.BeginUpdate();
			// Folder nodes built by FileNode.CreateFolderNode carry a DirectoryInfo in Tag and
			// start with LoadOnDemand set, which the expanding handler relies on.
			DiskManager.FillDiskStructure(this);
			// expand the first node
			if (tvSampleContent.Root.HasChildren)
				tvSampleContent.Root.Nodes[0].Expanded = true;
			// sort the tree
			tvSampleContent.Columns["Name"].SortOrder = SortOrder.Ascending;
			tvSampleContent.FreezeSortResult();
			// Attached only after the initial fill and expansion, so the first node opened above
			// does not pass through this handler.
			tvSampleContent.NodeExpanding += new TreeEventHandler<NodeExpandingEventArgs>(tvSampleContent_NodeExpanding);
			tvSampleContent.EndUpdate();
		}

		// ----------------------------------------------------------
		private void tvSampleContent_NodeExpanding(FlexibleTreeView pTreeView, NodeExpandingEventArgs pArgs)
		{
			// If the current object wasn't expanded before - fill it
			if (pArgs.Node.LoadOnDemand)
			{
				// Only folder nodes carry a DirectoryInfo in Tag; any other LoadOnDemand node is
				// left as it is.
				DirectoryInfo lInfo = pArgs.Node.Tag as DirectoryInfo;
				if (lInfo != null)
				{
					// The wait cursor is restored in finally even if reading the folder throws; in
					// that case LoadOnDemand stays set and the next expansion tries again.
					try
					{
						// sample of using the lazy loading feature
						Cursor.Current = Cursors.WaitCursor;
						DiskManager.FillFiles(this, pArgs.Node, lInfo.FullName);
						// Cleared only after a successful fill so the folder is read once;
						// FileNode.UpdateFilesStructure also checks this flag, so watcher-reported
						// items are added only to folders already read.
						pArgs.Node.LoadOnDemand = false;
						pArgs.Node.Sort(SortOrder.Ascending);
					}
					finally
					{
						Cursor.Current = Cursors.Default;
					}
				}
			}
		}
		
		// ----------------------------------------------------------
		public override NodeEx CreateNode()
		{
			// Every node in this sample is a FileInfoNode; the preview controls and
			// NodeControlValueGet cast nodes to it.
			return new FileInfoNode();
		}

		// ----------------------------------------------------------
		/// <summary>
		/// Formats the node control values
		/// </summary>
		private void tvSampleContent_FormatNodeControlValue(FlexibleTreeView pTreeView, FormatValueEventArgs pArgs)
		{
			// File date formatting
			if (pArgs.FieldName == ncFileChangeDateTime.DataFieldName)
				pArgs.FormattedValue = DiskManager.FormatFileDate(pArgs);
			// File size formatting
			else if (pArgs.FieldName == ncFileSize.DataFieldName)
				pArgs.FormattedValue = DiskManager.FormatFileSize(pArgs);
		}


		// ----------------------------------------------------------
		private void tvSampleContent_NodePostCompareAudit(FlexibleTreeView pTreeView, NodeCompareEventArgs pArgs)
		{
			// Runs because Options.Sorting.NodePostCompareAudit is enabled in InitializeComponent;
			// DiskManager decides the final order of each compared pair.
			pArgs.CompareResult = DiskManager.StandardNodePostCompareAudit(pArgs.Node1, pArgs.Node2, pArgs.SortOrder);
		}

		// ----------------------------------------------------------
		private bool tvSampleContent_NodeControlValueGet(FlexibleTreeView pTreeView, NodeControlValueEventArgs pArgs)
		{
			// ncFileIcon is in VirtualMode, so its image comes from here: folders get the open or
			// closed bitmap according to Expanded, and everything else gets the Image stored on
			// the node, such as the one FileNode.CreateFileNode picks by extension.
			FileNode lFileNode = pArgs.Node as FileInfoNode;
			// For folders we use different icons for expanded and collapsed states
			if (pArgs.NodeControl == ncFileIcon && lFileNode.ObjectType == eDiskObjectType.Folder)
			{
				if (lFileNode.Expanded)
					pArgs.Value = FolderExpanded;
				else
					pArgs.Value = FolderCollapsed;
			}
			else
				// Otherwise we use pre-ordered node image
				pArgs.Value = lFileNode.Image;

			return true;
		}

		// ----------------------------------------------------------
		/// <summary>
		/// Handle view more file content event
		/// </summary>
		private void tvSampleContent_LinkClicked(FlexibleTreeView pTreeview, LinkEventArgs pArgs)
		{
			// Only the link named readmore is handled; ncTextPreview has SupportHtml set, so links
			// can come from preview text.
			if (pArgs.Link == "readmore")
			{
				MessageBox.Show("Link from the file preview is clicked.");
			}
		}

		// ----------------------------------------------------------
		protected override void Dispose(bool disposing)
		{
			// components is released only on an explicit Dispose, before the base control cleans
			// up.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		#region Designer-generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			TreeColumn treeColumn1 = new TreeColumn();
			TreeColumn treeColumn2 = new TreeColumn();
			TreeColumn treeColumn3 = new TreeColumn();
			TreeColumn treeColumn4 = new TreeColumn();
			TreeColumn treeColumn5 = new TreeColumn();
			this.ncFileIcon = new NodeImage();
			this.ncFileName = new NodeTextBox();
			this.ncFileSize = new NodeNumeric();
			this.ncFileChangeDateTime = new NodeTextBox();
			this.ncPreviewSeparator = new QuataVik.FlexibleTreeView.Samples.UseCases.NodeControls.Visibility.NodePreviewSeparator();
			this.ncImagePreview = new NodeImagePreview();
			this.ncSmallImagePreview = new NodeImagePreview();
			this.ncTextPreview = new NodeTextPreview();
			this.ncDescription = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tvSampleContent
			// 
			this.tvSampleContent.Background.Color.Bottom = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(221)))));
			this.tvSampleContent.Background.Color.Top = System.Drawing.Color.White;
			this.tvSampleContent.Background.Watermark.Opacity = 50;
			treeColumn1.Id = 0;
			treeColumn1.Name = "Name";
			treeColumn1.Style.NodesBackgroundColor.Bottom = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(217)))), ((int)(((byte)(195)))));
			treeColumn1.Text = "Name";
			treeColumn1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			treeColumn1.Width = 300;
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
			treeColumn5.Id = 4;
			treeColumn5.Name = "SmallImagePreview";
			treeColumn5.Text = "Small preview";
			treeColumn5.MinWidth = 70;
			this.tvSampleContent.Columns.Add(treeColumn1);
			this.tvSampleContent.Columns.Add(treeColumn2);
			this.tvSampleContent.Columns.Add(treeColumn5);
			this.tvSampleContent.Columns.Add(treeColumn3);
			this.tvSampleContent.Columns.Add(treeColumn4);
			this.tvSampleContent.NodeControls.Add(this.ncFileIcon);
			this.tvSampleContent.NodeControls.Add(this.ncFileName);
			this.tvSampleContent.NodeControls.Add(this.ncPreviewSeparator);
			this.tvSampleContent.NodeControls.Add(this.ncImagePreview);
			this.tvSampleContent.NodeControls.Add(this.ncSmallImagePreview);
			this.tvSampleContent.NodeControls.Add(this.ncTextPreview);
			this.tvSampleContent.NodeControls.Add(this.ncFileSize);
			this.tvSampleContent.NodeControls.Add(this.ncFileChangeDateTime);
			this.tvSampleContent.NodeControls.Add(this.ncDescription);
			this.tvSampleContent.Options.Appearance.GrayscaleWhenDisabled = true;
			this.tvSampleContent.Options.Column.ShowVertLines = true;
			this.tvSampleContent.Options.Node.AutoNodeHeight = true;
			this.tvSampleContent.Options.Sorting.NodePostCompareAudit = true;
			this.tvSampleContent.PreferredNodeHeight = 15;
			this.tvSampleContent.Size = new System.Drawing.Size(795, 449);
			this.tvSampleContent.Theme = QuataVik.FlexibleTreeView.Themes.eVisualTheme.Office2010Blue;
			this.tvSampleContent.NodeControlFormatValue += new QuataVik.FlexibleTreeView.TreeEventHandler<QuataVik.FlexibleTreeView.Events.NodeControls.FormatValueEventArgs>(this.tvSampleContent_FormatNodeControlValue);
			this.tvSampleContent.NodeControlValueGet += new NodeControlValueGetEventHandler(this.tvSampleContent_NodeControlValueGet);
			this.tvSampleContent.NodePostCompareAudit += new QuataVik.FlexibleTreeView.TreeEventHandler<QuataVik.FlexibleTreeView.Events.Nodes.NodeCompareEventArgs>(this.tvSampleContent_NodePostCompareAudit);
			this.tvSampleContent.Options.NodeControl.NodeControlFilterMode = QuataVik.FlexibleTreeView.NodeControls.eNodeControlFilterMode.Custom;
			this.tvSampleContent.LinkClicked += new QuataVik.FlexibleTreeView.TreeEventHandler<QuataVik.FlexibleTreeView.Events.NodeControls.LinkEventArgs>(this.tvSampleContent_LinkClicked);
			// 
			// panOptions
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
			this.panOptions.Size = new System.Drawing.Size(795, 81);
			// 
			// panel1
			// 
			this.panel1.Size = new System.Drawing.Size(795, 449);
			// 
			// ncFileIcon
			// 
			this.ncFileIcon.ColumnId = 0;
			this.ncFileIcon.Padding = new System.Windows.Forms.Padding(6, 3, 0, 3);
			this.ncFileIcon.VirtualMode = true;
			// 
			// ncFileName
			// 
			this.ncFileName.ColumnId = 0;
			// 
			// ncDescription
			// 
			this.ncDescription.ColumnId = 1;
			this.ncDescription.DataFieldName = "Description";
			// 
			// ncFileSize
			// 
			this.ncFileSize.ColumnId = 2;
			this.ncFileSize.ContentAlign = System.Drawing.ContentAlignment.TopRight;
			this.ncFileSize.DataFieldName = "Size";
			this.ncFileSize.FillFreeSpace = true;
			this.ncFileSize.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			// 
			// ncFileChangeDateTime
			// 
			this.ncFileChangeDateTime.ColumnId = 3;
			this.ncFileChangeDateTime.DataFieldName = "ChangeDate";
			this.ncFileChangeDateTime.ContentAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// ncPreviewSeparator
			// 
			this.ncPreviewSeparator.ColumnId = 0;
			this.ncPreviewSeparator.ColumnSpan = -1;
			this.ncPreviewSeparator.FillFreeSpace = true;
			this.ncPreviewSeparator.Visibility = QuataVik.FlexibleTreeView.eObjectVisibility.TreeExpanded | QuataVik.FlexibleTreeView.eObjectVisibility.AsMouseHovered | QuataVik.FlexibleTreeView.eObjectVisibility.AsNodeSelected;
			this.ncPreviewSeparator.Wrap = true;
			// 
			// ncImagePreview
			// 
			this.ncImagePreview.ColumnId = 0;
			this.ncImagePreview.ColumnSpan = -1;
			this.ncImagePreview.DataFieldName = "ImagePreview";
			this.ncImagePreview.Visibility = QuataVik.FlexibleTreeView.eObjectVisibility.TreeExpanded | QuataVik.FlexibleTreeView.eObjectVisibility.AsMouseHovered | QuataVik.FlexibleTreeView.eObjectVisibility.AsNodeSelected;
			this.ncImagePreview.Wrap = true;
			// 
			// ncSmallImagePreview
			// 
			this.ncSmallImagePreview.ColumnId = 4;
			this.ncSmallImagePreview.DataFieldName = "SmallImagePreview";
			this.ncSmallImagePreview.Visibility = QuataVik.FlexibleTreeView.eObjectVisibility.AsNodeControlHovered;
			this.ncSmallImagePreview.FillFreeSpace = true;
			this.ncSmallImagePreview.ContentAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// ncTextPreview
			// 
			this.ncTextPreview.ColumnId = 0;
			this.ncTextPreview.ColumnSpan = -1;
			this.ncTextPreview.DataFieldName = "TextPreview";
			this.ncTextPreview.SupportHtml = true;
			this.ncTextPreview.TextWrapMode = QuataVik.FlexibleTreeView.eTextWrapMode.Standard;
			this.ncTextPreview.Visibility = QuataVik.FlexibleTreeView.eObjectVisibility.TreeExpanded | QuataVik.FlexibleTreeView.eObjectVisibility.AsMouseHovered | QuataVik.FlexibleTreeView.eObjectVisibility.AsNodeSelected;
			this.ncTextPreview.Wrap = true;
			// 
			// SampleFilePreview
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Name = "SampleFilePreview";
			this.Size = new System.Drawing.Size(795, 530);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		#endregion
	}
	#endregion
	}
