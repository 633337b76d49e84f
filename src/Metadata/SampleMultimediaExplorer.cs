using System;
using System.Collections.Generic;
using System.Drawing;
using QuataVik.FlexibleTreeView.Events.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView;
using QuataVik.FlexibleTreeView.Events;
using QuataVik.FlexibleTreeView.Samples.Properties;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public partial class SampleMultimediaExplorer: VisualSample
    {
        /// <summary>
        /// Cached once in the constructor so the icon value getter hands back the same bitmap on
        /// every repaint instead of reading the resource each time.
        /// </summary>
        private Bitmap FolderExpanded;
        private Bitmap FolderCollapsed;
        /// <summary>
        /// One-pixel marker stored as the thumbnail when a file is not a loadable picture, so
        /// Thumbnail is non-null and the preview is not retried on every measure; it is compared by
        /// reference and never drawn.
        /// </summary>
        private Image FakeImage = new Bitmap(1, 1);

        /// <summary>
        /// Gets the description on the sample
        /// </summary>
        public override string Description
        {
            get
            {
                return "Using the expandable panel you can deliver outstanding UI and catch user eye from first second with your application.\r\n" +
                        "Find an image file and hover mouse over it to view a cool image preview right in the node.";
            }
        }

        public SampleMultimediaExplorer()
        {
            InitializeComponent();
            FolderExpanded = Resources.folder_opened;
            FolderCollapsed = Resources.folder_closed;
        }

        /// <summary>
        /// Fill the tree with the disk structure
        /// </summary>
        protected override void InitializeData()
        {
            // BeginUpdate/EndUpdate wrap filling, expanding and sorting so the tree repaints once
            // at the end.
            base.InitializeData();
            tvSampleContent.BeginUpdate();
            DiskManager.FillDiskStructure(this);
            if (tvSampleContent.Root.HasChildren)
            {
                tvSampleContent.Root.Nodes[0].Expanded = true;
            }
            // Sorting is switched on only after the drives are filled, and FreezeSortResult
            // follows it, so the initial order is set by name with folders kept ahead of files by
            // the post-compare audit.
            tvSampleContent.Columns["Name"].SortOrder = System.Windows.Forms.SortOrder.Ascending;
            tvSampleContent.FreezeSortResult();
            // Subscribed only after the initial fill, so expanding the first node above does not
            // run on-demand loading.
            tvSampleContent.NodeExpanding += new TreeEventHandler<QuataVik.FlexibleTreeView.Events.Nodes.NodeExpandingEventArgs>(tvSampleContent_NodeExpanding);
            tvSampleContent.EndUpdate();
        }

        /// <summary>
        /// Nodes of this sample hold image information
        /// </summary>
        /// <returns>A new image file node</returns>
        public override NodeEx CreateNode()
        {
            // Every node must be an ImageFileNode, since the measure and paint handlers cast to it
            // without a check.
            return new ImageFileNode();
        }

        /// <summary>
        /// Fake calback for faster thumbnail generation
        /// </summary>
        /// <returns>False</returns>
        bool FakeCallback()
        {
            // Passed as the abort callback to GetThumbnailImage; returning false means thumbnail
            // generation is never cancelled.
            return false;
        }

        /// <summary>
        /// Format file size (b, Kb, Mb, ...)
        /// </summary>
        /// <param name="pSender"></param>
        /// <param name="pArgs"></param>
        private void tvSampleContent_FormatNodeControlValue(FlexibleTreeView pSender, QuataVik.FlexibleTreeView.Events.NodeControls.FormatValueEventArgs pArgs)
        {
            if (pArgs.FieldName == ncFileChangeDateTime.DataFieldName)
                pArgs.FormattedValue = DiskManager.FormatFileDate(pArgs);
            else if (pArgs.FieldName == ncFileSize.DataFieldName)
				pArgs.FormattedValue = DiskManager.FormatFileSize(pArgs);
        }

        /// <summary>
        /// To achieve OS-like sorting, use the NodePostCompareAudit feature
        /// </summary>
        /// <param name="pTreeView">The treeview that raised the event</param>
        /// <param name="pArgs">The event args</param>
        void tvSampleContent_NodePostCompareAudit(FlexibleTreeView pTreeView, QuataVik.FlexibleTreeView.Events.Nodes.NodeCompareEventArgs pArgs)
        {
            // Only reorders a folder against a file; any other pair returns NothingToDo and keeps
            // the name comparison.
            pArgs.CompareResult = DiskManager.StandardNodePostCompareAudit(pArgs.Node1, pArgs.Node2, pArgs.SortOrder);
		}

        /// <summary>
        /// Load nodes on demand
        /// </summary>
        /// <param name="pTreeView">The treeview that triggered the event</param>
        /// <param name="pArgs">The event args</param>
        private void tvSampleContent_NodeExpanding(FlexibleTreeView pTreeView, QuataVik.FlexibleTreeView.Events.Nodes.NodeExpandingEventArgs pArgs)
        {
            // LoadOnDemand is cleared after filling, so each folder's children are read only on
            // the first expand.
            if (pArgs.Node.LoadOnDemand)
            {
                System.IO.DirectoryInfo currentDir = pArgs.Node.Tag as System.IO.DirectoryInfo;
                if (currentDir != null) //Safety check, should never occur
                {
                    try
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        DiskManager.FillFiles(this, pArgs.Node, currentDir.FullName);
                        pArgs.Node.LoadOnDemand = false;
                        pArgs.Node.Sort(System.Windows.Forms.SortOrder.Ascending);
                    }
                    finally
                    {
                        // Restored in finally so an exception from filling does not leave the wait
                        // cursor showing.
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// When hovering over an image file, load the image in thumbnail and show EXIF info about the image
        /// </summary>
        /// <param name="pTreeView"></param>
        /// <param name="pArgs"></param>
        void tvSampleContent_MeasureNodeControlCustomArea(FlexibleTreeView pTreeView, QuataVik.FlexibleTreeView.Events.MeasureObjectEventArgs pArgs)
		{
			ImageFileNode node = (ImageFileNode)pArgs.Node;
			// Drives and folders keep the default size; only file nodes can grow a preview area.
			if (!(node.ObjectInfo is System.IO.FileInfo))
				return;

			// A null thumbnail means the file was never tried; after one attempt it holds either a
			// real thumbnail or FakeImage.
			if (node.Thumbnail == null) {
				//Load the file on-demand
				LoadFilePreview(node);
			}

			// Failed or non-image files keep the default area size.
			if (node.Thumbnail != null && node.Thumbnail != FakeImage) {
				Size ret = node.Thumbnail.Size;
				Size fileInfoMeasures = DrawImageExifInfo(pArgs.Context, node, pArgs.NodeControl, 0, 0, Exif.Instance.GetImageExifInfo(node.ImageFile), true);
				ret.Height = Math.Max(ret.Height, fileInfoMeasures.Height);
				// Example: a 170x115 thumbnail beside 140x60 text gives 170 + 10 + 140 = 320 wide
				// and max(115, 60) + 5 = 120 high; the 10 matches the gap the paint handler
				// leaves.
				ret.Width += 10 + fileInfoMeasures.Width;
				ret.Height += 5;
				pArgs.Size = ret;
			}
		}

		/// <summary>
		/// Evaluate the node value
		/// </summary>
		/// <param name="pTreeView">The tree view</param>
		/// <param name="pArgs">The event args</param>
		/// <returns>True when the value has been evaluated into pArgs.Value</returns>
		private bool tvSampleContent_NodeControlValueGet(FlexibleTreeView pTreeView, QuataVik.FlexibleTreeView.Events.NodeControls.NodeControlValueEventArgs pArgs)
		{
			FileNode node = (FileNode)pArgs.Node;

			// Folders get an open or closed icon by expansion state; every other node and control
			// gets node.Image. Always returns true, so the value is never left to the default
			// lookup.
			if (pArgs.NodeControl == ncFileIcon && node.ObjectType == eDiskObjectType.Folder) {
				if (node.Expanded) {
					pArgs.Value = FolderExpanded;
				} else {
					pArgs.Value = FolderCollapsed;
				}
				return true;
			} else {
				pArgs.Value = node.Image;
				return true;
			}
		}

        /// <summary>
        /// Draw the node in the expandable panel
        /// </summary>
        /// <param name="pTreeView"></param>
        /// <param name="pArgs">The event args</param>
        void tvSampleContent_PaintNodeControlCustomArea(FlexibleTreeView pTreeView, QuataVik.FlexibleTreeView.Events.NodeControls.NodeControlDrawEventArgs pArgs)
		{
			ImageFileNode node = (ImageFileNode)pArgs.Node;
            Point drawPoint = pArgs.Context.Bounds.Location;

            // With no real thumbnail the EXIF text starts at the area's left edge instead of after
            // the picture.
            if (node.Thumbnail != null && node.Thumbnail != FakeImage)
            {
				pArgs.Context.Graphics.DrawImage(node.Thumbnail, drawPoint.X, drawPoint.Y, node.Thumbnail.Width, node.Thumbnail.Height);
				drawPoint.X += node.Thumbnail.Width + 10;
            }

			DrawImageExifInfo(pArgs.Context, node, pArgs.NodeControl, drawPoint.X, drawPoint.Y, Exif.Instance.GetImageExifInfo(node.ImageFile), false);
		}

        /// <summary>
        /// Load preview for input file node
        /// </summary>
        /// <param name="pNode">A file node node</param>
		void LoadFilePreview(FileNode pNode)
        {
            // Matched against the lower-cased extension, so ".JPG" also counts as a picture.
            List<string> imageExt = new List<string>(
    new string[] { ".bmp", ".jpeg", ".jpg", ".png", ".ico" });
            ImageFileNode node = (ImageFileNode)pNode;
            System.IO.FileInfo fileInfo = (System.IO.FileInfo)pNode.ObjectInfo;
            Image image = null, thumbnail = FakeImage;
            if (imageExt.Contains(fileInfo.Extension.ToLower()))
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                try
                {
                    // Read from a copy of the file's bytes, so the file is not kept open and locked.
                    image = Image.FromStream(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(fileInfo.FullName)));
                    // Requests a fixed 170x115 thumbnail, which the measure handler uses as the
                    // preview size.
                    thumbnail = image.GetThumbnailImage(170, 115, FakeCallback, IntPtr.Zero);
                }
                catch (Exception)
                {
                    //Safety catch
                    //Image is invalid probably
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
            //Store image in the node
            node.ImageFile = image;
			node.Thumbnail = thumbnail;
        }

        /// <summary>
        /// In measure mode nothing is drawn and the text size is returned; in draw mode the text is
        /// drawn at the given point and Size.Empty is returned.
        /// </summary>
        private System.Drawing.Size DrawImageExifInfo(DrawContext pDrawContext, Nodes.Node pNode, NodeControls.NodeControl pNodeControl, int pXStartPos, int pYStartPos, string pExifInfo, bool pMeasureOnly)
        {
            Font drawFont = pNodeControl.GetFont(pNode, pDrawContext);

            if (pMeasureOnly)
            {
                //Only measure the control and return the size
                return TextLayoutHelper.MeasureText(pExifInfo, pDrawContext, drawFont);
            }
            else
            {
                Color textColor = pNodeControl.GetTextColor(pNode, pDrawContext);
                TextLayoutHelper.DrawText(pExifInfo, pDrawContext, new Point(pXStartPos, pYStartPos), drawFont, textColor);
                return Size.Empty;
            }
		}
    }
}
