/*
 * Shows users and groups in a multi-column tree where some nodes get a hand-drawn custom area: a
 * photo, the bold name, then a block of captions beside a block of values. InitializeData fills
 * the tree and gives group nodes their own node control filter entries. The measure handler sizes
 * the custom area and the paint handler draws into it with the same offsets, so the two must
 * change together. Activation dates are formatted with a fixed culture, and every drag shows one
 * card image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

namespace QuataVik.FlexibleTreeView.Samples
{
	public partial class SampleActiveDirectory : VisualSample
	{
		public SampleActiveDirectory()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The helper calls back with each node it passes and a group flag, and only nodes flagged
		/// as groups get per-node filter entries; ExpandAll runs after filling so the added nodes
		/// start expanded.
		/// </summary>
		protected override void InitializeData()
		{
			ActiveDirectoryHelper.Instance.FillTreeView(this.tvSampleContent, delegate(UserNode pNode, bool pIsGroup)
			{
				if (pIsGroup)
				{
					PrepareInformativeOnlyNode(pNode);
				}
			});
			this.tvSampleContent.ExpandAll();
		}

		/// <summary>
		/// With the tree in ExcludeMode, this node gets the short-name text box marked Exclude and
		/// the info panel, checkbox, three status images and activation date marked Include.
		/// </summary>
		private void PrepareInformativeOnlyNode(Nodes.Node pNode)
		{
			this.tvSampleContent.NodeControlFilter[pNode,this.ncUserShortName] = NodeControls.eNodeControlVisibility.Exclude;
			this.tvSampleContent.NodeControlFilter[pNode,this.ncUserInfo] = NodeControls.eNodeControlVisibility.Include;
			this.tvSampleContent.NodeControlFilter[pNode, this.ncActive] = NodeControls.eNodeControlVisibility.Include;
			this.tvSampleContent.NodeControlFilter[pNode, this.ncStatus1] = NodeControls.eNodeControlVisibility.Include;
			this.tvSampleContent.NodeControlFilter[pNode, this.ncStatus2] = NodeControls.eNodeControlVisibility.Include;
			this.tvSampleContent.NodeControlFilter[pNode, this.ncStatus3] = NodeControls.eNodeControlVisibility.Include;
			this.tvSampleContent.NodeControlFilter[pNode, this.ncActivationDate] = NodeControls.eNodeControlVisibility.Include;
		}


		/// <summary>
		/// Only nodes whose Status is not None get a size; for the rest pArgs.Size is left as it
		/// was. The arguments are cast to NodeControlDrawEventArgs, so this handler relies on
		/// receiving that type.
		/// </summary>
		private void tvSampleContent_MeasureNodeControlCustomArea(FlexibleTreeView pTreeView, MeasureObjectEventArgs pArgs)
		{
			UserNode tNode = (UserNode)((NodeControlDrawEventArgs)pArgs).Node;
			if (tNode.Status != eUserStatus.None) 
			{
				Size tSizeCaptions;
				Size tSizeValues;
				Size tSizeName;

				Font tFont = ((NodeControlDrawEventArgs)pArgs).NodeControl.GetFont(((NodeControlDrawEventArgs)pArgs).Node, ((NodeControlDrawEventArgs)pArgs).Context);
				Font tFontSuperseed = new Font(tFont, FontStyle.Bold);

				tSizeName = TextHelper.MeasureText(tNode.Text, ((NodeControlDrawEventArgs)pArgs).Context, tFontSuperseed);
				tSizeCaptions = TextHelper.MeasureText(tNode.FormatedInfoCaptions, ((NodeControlDrawEventArgs)pArgs).Context, tFont);
				tSizeValues = TextHelper.MeasureText(tNode.FormatedInfoValues, ((NodeControlDrawEventArgs)pArgs).Context, tFont);
				tFontSuperseed.Dispose();

				// Height is the taller of the photo and name+7+captions, plus 3 above and below;
				// width is photo+10 plus the wider of the name and captions+3+values, plus 3 on
				// each side. E.g. name 100x16, captions 80x45, values 60x45 and a 48-pixel photo
				// give height 3+max(48,68)+3 = 74 and text width max(100,143) = 143.
				int tIntHeight = Math.Max(ActiveDirectoryHelper.UserPhoto.Height, tSizeName.Height + 7 + tSizeCaptions.Height);
				pArgs.Size.Height = 3 + tIntHeight + 3;

				tIntHeight = Math.Max(tSizeName.Width, tSizeCaptions.Width + 3 + tSizeValues.Width);
				pArgs.Size.Width = 3 + ActiveDirectoryHelper.UserPhoto.Width + 10 + tIntHeight + 3;
				}
		}

		/// <summary>
		/// Draws the photo at 3,3 inside the bounds, then text from photo width+10 to the right:
		/// the bold name, the captions name height+7 below it, and the values captions width+3
		/// right of the captions. Context.Bounds is moved for each block and intersected with the
		/// saved original so text stays inside the area.
		/// </summary>
		private void tvSampleContent_PaintNodeControlCustomArea(FlexibleTreeView pTreeView, NodeControlDrawEventArgs pArgs)
		{
			UserNode tNode = (UserNode)pArgs.Node;
			Point tPoint = pArgs.Context.Bounds.Location;
			string tStr;
			Font tFont = pArgs.NodeControl.GetFont(pArgs.Node, pArgs.Context);
			Font tFontSuperseed = new Font(tFont, FontStyle.Bold);
			Size tSizeCaptions;
			Size tSizeName;
			StringFormat tStrFormat;
			Rectangle tBackupBounds = pArgs.Context.Bounds;

			tStrFormat = new StringFormat();
			tStrFormat.Alignment = StringAlignment.Near;
			tStrFormat.LineAlignment = StringAlignment.Center;
			// Each line block is vertically centred in its clipped rectangle and ends in an
			// ellipsis when it does not fit.
			tStrFormat.Trimming = StringTrimming.EllipsisCharacter;

			tPoint = pArgs.Context.Bounds.Location;
			tPoint.Offset(3, 3);
			pArgs.Context.Graphics.DrawImageUnscaled(ActiveDirectoryHelper.UserPhoto, tPoint);

			tPoint.X += ActiveDirectoryHelper.UserPhoto.Width + 10;
			Color tColor = pArgs.NodeControl.GetTextColor(pArgs.Node, pArgs.Context);

			// DRAW NAME
			pArgs.Context.Bounds = new Rectangle(tPoint,pArgs.Context.Bounds.Size);
			pArgs.Context.Bounds.Intersect(tBackupBounds);
			
			TextHelper.DrawText(tNode.Text, pArgs.Context, tFontSuperseed, 
				tColor, tStrFormat, eTextOptions.None);

			tSizeName = TextHelper.MeasureText(tNode.Text, pArgs.Context, tFontSuperseed);

			// DRAW CAPTIONS
			pArgs.Context.Bounds.Y += tSizeName.Height + 7;
			pArgs.Context.Bounds.Intersect(tBackupBounds);
			tStr = tNode.FormatedInfoCaptions;
			TextHelper.DrawText(tStr, pArgs.Context, tFont,
				tColor, tStrFormat, eTextOptions.None);

			tSizeCaptions = TextHelper.MeasureText(tStr, pArgs.Context, tFont);

			// DRAW VALUES
			pArgs.Context.Bounds.X += tSizeCaptions.Width + 3;
			pArgs.Context.Bounds.Intersect(tBackupBounds);
			tStr = tNode.FormatedInfoValues;
			TextHelper.DrawText(tStr, pArgs.Context, tFont,
				tColor, tStrFormat, eTextOptions.None);
			tFontSuperseed.Dispose();
			tStrFormat.Dispose();
		}

		/// <summary>
		/// Only the activation date control is reformatted; its value is cast to DateTime and
		/// written with the en-US "g" pattern (short date plus short time), so the column reads the
		/// same whatever the machine's culture.
		/// </summary>
		private void tvSampleContent_NodeControlFormatValue(FlexibleTreeView pTreeView, FormatValueEventArgs pArgs)
		{
			if (pArgs.NodeControl == this.ncActivationDate)
			{
				pArgs.FormattedValue = ((DateTime)pArgs.Value).ToString("g", CultureInfo.CreateSpecificCulture("en-us"));
			}
		}

		/// <summary>
		/// Every drag shows the same card image, whichever nodes are dragged.
		/// </summary>
		private void tvSampleContent_DragGetImage(FlexibleTreeView pTreeView, ResolveImageEventArgs pArgs)
		{
			pArgs.Image = Properties.Resources.user_card;
		}

	}
}
