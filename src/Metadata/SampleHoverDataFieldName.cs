/*
 * Shows five book nodes whose small images switch to a larger preview while the mouse is over
 * them. InitializeComponent points nodeImage1's HoverDataFieldName at "BigPreview", and
 * InitializeData fills that field on each node from resources named Book1_BigPreview through
 * Book5_BigPreview. The check box mirrors UseHoverImageForSelectedNode: InitializeData copies the
 * control's value into the box, and the box's handler writes changes back and repaints the whole
 * tree.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    using QuataVik.FlexibleTreeView.Events.Treeview;
    using QuataVik.FlexibleTreeView.Nodes;
    using QuataVik.FlexibleTreeView.NodeControls;
    using QuataVik.FlexibleTreeView.Samples.Properties;
    using QuataVik.FlexibleTreeView.Samples.UseCases.BookStore;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class SampleHoverDataFieldName : VisualSample
    {
        private IContainer components = null;
        private NodeImage nodeImage1;
        private NodeTextBox nodeTextBox1;
        private CheckBox cbUseHoverImageForSelected;

        public override string Description
        {
            get
            {
                return "Using the NodeImage.HoverDataFieldName property you can easily display a bigger image (aka preview) for a small image in the node.\r\nMove the mouse over images to view preview.";
            }
        }

        public SampleHoverDataFieldName()
        {
            this.InitializeComponent();
        }

        protected override void InitializeData()
        {
            // Runs from 1 to 5 inclusive so the index matches the resource names Book1 through
            // Book5.
            for (int i = 1; i <= 5; i++)
            {
                var node = BookHelper.CreateBookNode(i);
                // ResourceManager.GetObject returns null for a missing name, and casting null to
                // Bitmap leaves BigPreview null instead of throwing.
                node.BigPreview = (Bitmap)Resources.ResourceManager.GetObject(string.Format("Book{0}_BigPreview", i));
                node.AttachTo(this.tvSampleContent);
            }
            this.tvSampleContent.Options.Node.AutoNodeHeight = true;

            // The designer sets the flag to true and the box starts unchecked, so this assignment
            // raises CheckedChanged, which writes the same value back and repaints.
            this.cbUseHoverImageForSelected.Checked = this.nodeImage1.UseHoverImageForSelectedNode;
        }

        private void cbUseHoverImageForSelected_CheckedChanged(object sender, System.EventArgs e)
        {
            nodeImage1.UseHoverImageForSelectedNode = cbUseHoverImageForSelected.Checked;
            // Repaints every node so the new setting shows at once, not only after the next hover.
            Tree.FullRepaint();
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
            this.nodeTextBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.nodeImage1 = new QuataVik.FlexibleTreeView.NodeControls.NodeImage();
            this.cbUseHoverImageForSelected = new System.Windows.Forms.CheckBox();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.tvSampleContent.NodeControls.Add(this.nodeImage1);
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox1);
            this.tvSampleContent.Size = new System.Drawing.Size(348, 272);
            this.tvSampleContent.Options.Selection.HideSelection = false;
            this.panOptions.Controls.Add(this.cbUseHoverImageForSelected);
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
            this.nodeImage1.ExcludeFromSelection = true;
            this.nodeImage1.HoverDataFieldName = "BigPreview";
            this.nodeImage1.UseHoverImageForSelectedNode = true;
            this.cbUseHoverImageForSelected.AutoSize = true;
            this.cbUseHoverImageForSelected.Location = new System.Drawing.Point(15, 17);
            this.cbUseHoverImageForSelected.Name = "cbUseHoverImageForSelected";
            this.cbUseHoverImageForSelected.Size = new System.Drawing.Size(198, 17);
            this.cbUseHoverImageForSelected.TabIndex = 0;
            this.cbUseHoverImageForSelected.Text = "Use Hover image for selected nodes";
            this.cbUseHoverImageForSelected.UseVisualStyleBackColor = true;
            this.cbUseHoverImageForSelected.CheckedChanged += new System.EventHandler(this.cbUseHoverImageForSelected_CheckedChanged);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleHoverDataFieldName";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
