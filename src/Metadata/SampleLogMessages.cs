/*
 * Shows ten log entries across three columns, each cell holding an expandable panel whose content
 * area this class measures and draws itself. The tree raises MeasureNodeControlCustomArea to size
 * a panel's area and PaintNodeControlCustomArea to draw it. Both handlers branch on which of the
 * three panels is asking and read the same NodeEx fields. A change to the text chosen in one
 * handler must be made in the other too, or the measured size no longer matches what is painted.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    using QuataVik.FlexibleTreeView.Column;
    using QuataVik.FlexibleTreeView.Events;
    using QuataVik.FlexibleTreeView.Events.NodeControls;
    using QuataVik.FlexibleTreeView.Events.Treeview;
    using QuataVik.FlexibleTreeView.Nodes;
    using QuataVik.FlexibleTreeView.NodeControls;
    using QuataVik.FlexibleTreeView.Samples.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    public class SampleLogMessages : VisualSample
    {
        private IContainer components = null;
        private NodeExpandablePanel ncMessage;
        private NodeExpandablePanel ncPhoto;
        private NodeExpandablePanel ncInfo;

        public override string Description
        {
            get
            {
                return "The NodeExpandablePanel node control allows you to show any content in the expandable area. Just handle two tree`s events to measure and paint the node control.";
            }
        }

        public SampleLogMessages()
        {
            this.InitializeComponent();
        }

        protected override void InitializeData()
        {
            NodeEx node;
            string text;
            // The modulo tests give each row a different mix: rows 0, 4 and 8 are granted and the
            // rest denied; rows 0, 3, 6 and 9 get a photo; even rows get info text. For example,
            // row 6 is denied with both photo and info, while row 1 has neither.
            for (int i = 0; i < 10; i++)
            {
                node = new NodeEx();
                if (i % 4 == 0)
                {
                    text = "User access: <b>granted</b>";
                }
                else
                {
                    text = "User access: <b><font color=red>denied</font></b>";
                }
                node.Text = HtmlTextHelper.TextToHtml(text);
                if (i % 3 == 0)
                {
                    node.Photo = Resources.user_card;
                }
                if (i % 2 == 0)
                {
                    node.InfoString = "Access from computer AG-000" + i;
                }
                // Every row is stamped with the current time as the loop runs, so all ten dates
                // are practically equal.
                node.AccessDate = DateTime.Now;
                node.AttachTo(this.tvSampleContent);
            }
        }

        /// <summary>
        /// Returns the content size for one panel of one node. For the photo panel this is the
        /// photo's own size, or Size.Empty when the row has none. For the message and info panels
        /// it is the size of the same text the paint handler draws, measured in the font for this
        /// node and control.
        /// </summary>
        private void tvSampleContent_MeasureNodeControlCustomArea(FlexibleTreeView pTreeView, MeasureObjectEventArgs pArgs)
        {
            NodeEx node;
            string text = null;
            node = (NodeEx)pArgs.Node;
            if (pArgs.NodeControl == this.ncPhoto)
            {
                if (node.Photo != null)
                {
                    pArgs.Size = node.Photo.Size;
                    return;
                }
                pArgs.Size = Size.Empty;
                return;
            }

            if (pArgs.NodeControl == this.ncMessage)
            {
                // Must stay the same format as the paint handler's, since the measured size is
                // computed from this exact string.
                text = string.Format("Access date: {0:G}", node.AccessDate);
            }
            else if (pArgs.NodeControl == this.ncInfo)
            {
                // Odd-numbered rows have no InfoString, so text is null for them here and in the
                // paint handler.
                text = node.InfoString;
            }

            pArgs.Size = TextLayoutHelper.MeasureText(
                text,
                pArgs.Context,
                pArgs.Node.GetFont(pArgs.NodeControl, pArgs.Context));
        }

        /// <summary>
        /// Draws the content area that the measure handler sized, choosing content by the same
        /// panel checks and the same node fields.
        /// </summary>
        private void tvSampleContent_PaintNodeControlCustomArea(FlexibleTreeView pTreeView, NodeControlDrawEventArgs pArgs)
        {
            NodeEx node;
            string text = null;
            node = (NodeEx)pArgs.Node;
            if (pArgs.NodeControl == this.ncPhoto)
            {
                // The photo is scaled to fill the bounds the tree gives the area; rows without a
                // photo leave it empty.
                if (node.Photo != null)
                    pArgs.Context.Graphics.DrawImage(node.Photo, pArgs.Context.Bounds);
                return;
            }

            if (pArgs.NodeControl == this.ncMessage)
            {
                text = string.Format("Access date: {0:G}", node.AccessDate);
            }
            else if (pArgs.NodeControl == this.ncInfo)
            {
                text = node.InfoString;
            }

            // Font and colour are resolved per node and control.
            Font font = pArgs.NodeControl.GetFont(pArgs.Node, pArgs.Context);
            Color textColor = pArgs.NodeControl.GetTextColor(pArgs.Node, pArgs.Context);

            TextLayoutHelper.DrawText(
                text,
                pArgs.Context,
                font,
                textColor);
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
        /// Creates three columns with Ids 0, 1 and 2, and binds each panel to one of them through
        /// its ColumnId. The measure and paint handlers are hooked to the tree here.
        /// </summary>
        private void InitializeComponent()
        {
            TreeColumn column0 = new TreeColumn();
            TreeColumn column1 = new TreeColumn();
            TreeColumn column2 = new TreeColumn();
            this.ncMessage = new NodeExpandablePanel();
            this.ncPhoto = new NodeExpandablePanel();
            this.ncInfo = new NodeExpandablePanel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            column0.Id = 0;
            column0.Name = "treeColumn0";
            column0.Text = "Log message";
            column0.Width = 200;
            column1.Id = 1;
            column1.Name = "treeColumn1";
            column1.Text = "User photo";
            column1.Width = 100;
            column2.Id = 2;
            column2.Name = "treeColumn2";
            column2.Text = "Info";
            column2.Width = 200;
            this.tvSampleContent.Columns.Add(column0);
            this.tvSampleContent.Columns.Add(column1);
            this.tvSampleContent.Columns.Add(column2);
            this.tvSampleContent.NodeControls.Add(this.ncMessage);
            this.tvSampleContent.NodeControls.Add(this.ncPhoto);
            this.tvSampleContent.NodeControls.Add(this.ncInfo);
            this.tvSampleContent.Options.Node.AutoNodeHeight = true;
            this.tvSampleContent.Options.Selection.HoverStyle = eHoverStyle.Stretched;
            this.tvSampleContent.MeasureNodeControlCustomArea += new TreeEventHandler<MeasureObjectEventArgs>(this.tvSampleContent_MeasureNodeControlCustomArea);
            this.tvSampleContent.PaintNodeControlCustomArea += new TreeEventHandler<NodeControlDrawEventArgs>(this.tvSampleContent_PaintNodeControlCustomArea);
            this.panOptions.CustomColors.BorderColor = Color.FromArgb(39, 65, 118);
            this.panOptions.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            this.panOptions.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            this.panOptions.CustomColors.CaptionGradientBegin = Color.FromArgb(227, 239, 255);
            this.panOptions.CustomColors.CaptionGradientEnd = Color.FromArgb(123, 164, 224);
            this.panOptions.CustomColors.CaptionGradientMiddle = Color.FromArgb(203, 225, 252);
            this.panOptions.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(255, 255, 222);
            this.panOptions.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(255, 203, 136);
            this.panOptions.CustomColors.CaptionText = SystemColors.ControlText;
            this.panOptions.CustomColors.CollapsedCaptionText = SystemColors.ControlText;
            this.panOptions.CustomColors.ContentGradientBegin = Color.FromArgb(158, 190, 245);
            this.panOptions.CustomColors.ContentGradientEnd = Color.FromArgb(196, 218, 250);
            this.panOptions.CustomColors.InnerBorderColor = Color.FromArgb(255, 255, 255);
            this.ncMessage.ColumnId = 0;
            this.ncMessage.TitleSupportHtml = true;
            this.ncPhoto.ColumnId = 1;
            this.ncPhoto.DataFieldName = "FakePropToHideTitle";
            this.ncInfo.ColumnId = 2;
            this.ncInfo.DataFieldName = "FakePropToHideTitle";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleLogMessages";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Plain data fields read by both custom-area handlers; a null Photo gives an empty photo
        /// area, and a null InfoString leaves the info text null.
        /// </summary>
        private class NodeEx : Node
        {
            public Image Photo;
            public string InfoString;
            public DateTime AccessDate;
        }
    }
}
