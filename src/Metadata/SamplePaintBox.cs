/*
 * Shows a tree whose second column is drawn entirely by event handlers, with an image followed by
 * a two-line description in each row. InitializeData attaches 50 NodeWithImage nodes and turns on
 * automatic node height, so rows take the height reported by the measure handler. The measure and
 * paint handlers must use the same layout: the image at the left edge, a 5-pixel gap, then the
 * text. If they differ, the drawn content overflows or leaves gaps.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    using QuataVik.FlexibleTreeView.Events;
    using QuataVik.FlexibleTreeView.Events.NodeControls;
    using QuataVik.FlexibleTreeView.Nodes;
    using QuataVik.FlexibleTreeView.NodeControls;
    using QuataVik.FlexibleTreeView.Samples.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class SamplePaintBox : VisualSample
    {
        private IContainer components;
        private NodePaintBox nodePaintBox1;
        private NodeTextBox nodeTextBox1;

        public SamplePaintBox()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void InitializeData()
        {
            for (int i = 0; i < 50; i++)
            {
                NodeWithImage node = new NodeWithImage("User #" + i);
                // Indices 0, 4, 8 and so on get the card image; the other three of each four get
                // the photo.
                if ((i % 4) == 0)
                {
                    node.Image = Resources.user_card;
                }
                else
                {
                    node.Image = Resources.user_photo;
                }
                node.AttachTo(this.tvSampleContent);
            }
            this.tvSampleContent.Options.Node.AutoNodeHeight = true;
        }

        private void InitializeComponent()
        {
            QuataVik.FlexibleTreeView.Column.TreeColumn column1 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
            QuataVik.FlexibleTreeView.Column.TreeColumn column2 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
            this.nodePaintBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodePaintBox();
            this.nodeTextBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            column1.Id = 0;
            column1.Name = "column1";
            column1.Text = "User name";
            column1.Width = 150;
            column2.Id = 1;
            column2.Name = "column2";
            column2.Text = "User photo";
            column2.Width = 150;
            this.tvSampleContent.Columns.Add(column1);
            this.tvSampleContent.Columns.Add(column2);
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox1);
            this.tvSampleContent.NodeControls.Add(this.nodePaintBox1);
            this.tvSampleContent.MeasureNodeControl += new TreeEventHandler<QuataVik.FlexibleTreeView.Events.MeasureObjectEventArgs>(this.tvSampleContent_MeasureNodeControl);
            this.tvSampleContent.PaintNodeControl += new TreeEventHandler<QuataVik.FlexibleTreeView.Events.NodeControls.NodeControlDrawEventArgs>(this.tvSampleContent_PaintNodeControl);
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
            this.nodePaintBox1.ColumnId = 1;
            this.nodeTextBox1.ColumnId = 0;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.Name = "SamplePaintBox";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public override string Description
        {
            get
            {
                return "Using the NodePaintBox node control you can show any custom content within a node. You need to handle only two events!";
            }
        }

        private void tvSampleContent_MeasureNodeControl(FlexibleTreeView pTreeView, QuataVik.FlexibleTreeView.Events.MeasureObjectEventArgs pArgs)
        {
            // The event fires for every node control, so only the paint box is measured here. The
            // casts assume each node is a NodeWithImage.
            if (pArgs.NodeControl == this.nodePaintBox1)
            {
                string text = this.GetUserDescription((NodeWithImage) pArgs.Node);
                Font font = pArgs.NodeControl.GetFont(pArgs.Node, pArgs.Context);
                Size size = TextLayoutHelper.MeasureText(text, pArgs.Context, font);
                // For a 48x48 image and text measuring 90x30, the size is 48 + 5 + 90 = 143 wide
                // and max(48, 30) = 48 high.
                pArgs.Size.Width = ((NodeWithImage) pArgs.Node).Image.Size.Width + 5 + size.Width;
                pArgs.Size.Height = Math.Max(((NodeWithImage) pArgs.Node).Image.Size.Height, size.Height);
            }
        }

        private void tvSampleContent_PaintNodeControl(FlexibleTreeView pTreeView, NodeControlDrawEventArgs pArgs)
        {
            if (pArgs.NodeControl == this.nodePaintBox1)
            {
                NodeWithImage node = (NodeWithImage) pArgs.Node;
                // The image is drawn at its natural size from the top-left corner of the cell
                // bounds, matching the size the measure handler reported.
                pArgs.Context.Graphics.DrawImage(node.Image, pArgs.Context.Bounds.X, pArgs.Context.Bounds.Y, node.Image.Width, node.Image.Height);
                string text = this.GetUserDescription(node);
                Font font = pArgs.NodeControl.GetFont(pArgs.Node, pArgs.Context);
                Color textColor = pArgs.NodeControl.GetTextColor(pArgs.Node, pArgs.Context);
                Point location = pArgs.Context.Bounds.Location;
                // The same 5-pixel gap as in the measure handler keeps the text inside the
                // reported width.
                location.X += node.Image.Width + 5;
                TextLayoutHelper.DrawText(text, pArgs.Context, location, font, textColor);
            }
        }

        private string GetUserDescription(NodeWithImage node)
        {
            // Environment.NewLine splits the text into two lines. Both handlers call this method,
            // so the measured text and the drawn text are identical.
            return string.Format("Name: {0}{1}Status: Unknown", node.Text, Environment.NewLine);
        }
    }
}
