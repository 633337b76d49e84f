/*
 * Builds a tree of fifty nodes that each show a stock image next to their text. The user can
 * replace the selected node's image with a thumbnail of a file picked from disk.
 * InitializeComponent adds the image and text node controls to the tree and wires the selection
 * and click handlers. InitializeData fills the tree, then calls the selection handler once by hand
 * so the button starts in step with the selection. The click handler loads the file, draws a copy
 * no larger than 100 by 100 pixels, disposes the loaded bitmap and gives the copy to the selected
 * node.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    using QuataVik.FlexibleTreeView.Events.Treeview;
    using QuataVik.FlexibleTreeView.Nodes;
    using QuataVik.FlexibleTreeView.NodeControls;
    using QuataVik.FlexibleTreeView.Samples.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class SampleDynamicImages : VisualSample
    {
        private IContainer components = null;
        private Button bLoadImage;
        private NodeImage nodeImage1;
        private NodeTextBox nodeTextBox1;

        public override string Description
        {
            get
            {
                return "NodeImage node control allows you to easily show any image inside a node.";
            }
        }

        public SampleDynamicImages()
        {
            this.InitializeComponent();
        }

        protected override void InitializeData()
        {
            // Creates nodes "Object #0" through "Object #49", all sharing one resource image;
            // every node is a NodeWithImage, which the cast in the click handler relies on.
            for (int i = 0; i < 50; i++)
            {
                new NodeWithImage("Object #" + i)
                    {
                        Image = Resources.user_card
                    }
                    .AttachTo(this.tvSampleContent);
            }
            this.tvSampleContent.Options.Node.AutoNodeHeight = true;
            // The handler reads only pTreeView.SelectedNode, so null event args are enough to set
            // the button's starting state.
            this.tvSampleContent_SelectionChanged(this.tvSampleContent, null);
        }

        private void tvSampleContent_SelectionChanged(FlexibleTreeView pTreeView, SelectionChangedEventArgs pArgs)
        {
            // The button is enabled only while a node is selected, because the click handler
            // assigns to the selected node without checking for null.
            bLoadImage.Enabled = pTreeView.SelectedNode != null;
        }

        private void bLoadImage_Click(object sender, EventArgs e)
        {
            using OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "All files|*.*";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                Bitmap original;
                try
                {
                    // Both a file that cannot be read as an image and an image that is not a
                    // Bitmap raise an exception inside this try and end at the message box.
                    original = (Bitmap)Image.FromFile(ofd.FileName);
                }
                catch (Exception)
                {
                    MessageBox.Show("Could not load image from the specified file.");
                    return;
                }

                // Each side is capped at 100 pixels independently.
                int w = Math.Min(100, original.Width);
                int h = Math.Min(100, original.Height);
                Bitmap thumbnail = new Bitmap(w, h);
                using (Graphics g = Graphics.FromImage(thumbnail))
                {
                    // The whole source rectangle is scaled into the thumbnail, so the aspect ratio
                    // is not kept: 400x200 becomes 100x100, and 50x300 becomes 50x100.
                    g.DrawImage(
                        original,
                        new Rectangle(Point.Empty, thumbnail.Size),
                        new Rectangle(Point.Empty, original.Size),
                        GraphicsUnit.Pixel);
                }
                // The thumbnail is a copy, so the loaded image and its file are let go.
                original.Dispose();

                NodeWithImage node = (NodeWithImage)tvSampleContent.SelectedNode;
                node.Image = thumbnail;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.bLoadImage = new System.Windows.Forms.Button();
            this.nodeTextBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.nodeImage1 = new QuataVik.FlexibleTreeView.NodeControls.NodeImage();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.tvSampleContent.NodeControls.Add(this.nodeImage1);
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox1);
            this.tvSampleContent.Size = new System.Drawing.Size(348, 272);
            this.tvSampleContent.SelectionChanged += new TreeEventHandler<QuataVik.FlexibleTreeView.Events.Treeview.SelectionChangedEventArgs>(this.tvSampleContent_SelectionChanged);
            this.tvSampleContent.Options.Selection.HideSelection = false;
            this.panOptions.Controls.Add(this.bLoadImage);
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
            this.panOptions.Size = new System.Drawing.Size(348, 50);
            this.panOptions.Visible = true;
            this.panel1.Location = new System.Drawing.Point(0, 50);
            this.panel1.Size = new System.Drawing.Size(348, 272);
            this.bLoadImage.BackColor = System.Drawing.SystemColors.Control;
            this.bLoadImage.Location = new System.Drawing.Point(16, 14);
            this.bLoadImage.Name = "bLoadImage";
            this.bLoadImage.Size = new System.Drawing.Size(187, 23);
            this.bLoadImage.TabIndex = 0;
            this.bLoadImage.Text = "Load image into selected node";
            this.bLoadImage.UseVisualStyleBackColor = false;
            this.bLoadImage.Click += new System.EventHandler(this.bLoadImage_Click);
            this.nodeImage1.ExcludeFromSelection = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleDynamicImages";
            this.panOptions.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
