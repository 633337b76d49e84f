/*
 * Demonstrates text wrapping in a tree node. InitializeData attaches a single node holding
 * HTML-marked text and copies the same text into a multiline box. Two checkboxes switch the node
 * text box between automatic and no wrapping and turn its HTML support on or off. Apply converts
 * the edited text with HtmlTextHelper.TextToHtml and puts it into the first root node, and
 * clicking a link in the node shows a message naming that link.
 */
using System.Drawing;
using System.Windows.Forms;
using QuataVik.Controls.XPander;
using QuataVik.FlexibleTreeView.Events.NodeControls;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleTextWrap : VisualSample
    {
        #region Fields (8) 

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox edText;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cbSupportHtml;
        /// <summary>
        /// This is the only node control added to the tree, and both checkbox handlers change it
        /// directly, so their settings apply to every node it draws.
        /// </summary>
        protected NodeTextBox ncTextBox;
        private System.Windows.Forms.CheckBox cbWrapText;
        private System.Windows.Forms.Button bApply;

        #endregion Fields 

        #region Properties (1) 

        public override string Description
        {
            get
            {
                return "Flexible TreeView supports smart text auto-wrapping without any additional code. " +
                       "Just enable one property and treeview will take care about the rest. " +
                       "Moreover, Flexible TreeView supports the HTML text auto-wrapping as well.";
            }
        }

        #endregion Properties 

        #region Constructors (1) 

        public SampleTextWrap()
        {
            this.InitializeComponent();
        }

        #endregion Constructors 

        #region Methods (6) 

        // Protected Methods (1) 

        protected override void InitializeData()
        {
            string tText = 
            @"The Microsoft Windows Presentation Foundation provides the foundation for building applications and high–quality user experiences in Windows Vista. WPF blends application user interface, documents, and media content to provide richer control, design, and development of the visual aspects of Windows programs.<br/>" +
            @"Author <b>Matthew MacDonald</b> shows you how WPF really works. His no–nonsense, practical advice will get you building high–quality WPF applications... " +
            @"<a href=""read_more"">read more</a>";

            Node tNode = new Node(tText);
            tNode.AttachTo(this.tvSampleContent);

            this.edText.Text = tText;

            // Called with null arguments, which the handlers never read, to push the checkboxes'
            // initial state onto ncTextBox. The designer checks both boxes, so the node starts
            // auto-wrapped with HTML support.
            this.cbWrapText_CheckedChanged(null, null);
            this.cbSupportHtml_CheckedChanged(null, null);
        }

        // Private Methods (4) 

        private void bApply_Click(object sender, System.EventArgs e)
        {
            // Relies on the node attached in InitializeData still being at index 0 of the root
            // nodes.
            this.tvSampleContent.Nodes[0].Text = HtmlTextHelper.TextToHtml(this.edText.Text);
        }

        private void cbSupportHtml_CheckedChanged(object sender, System.EventArgs e)
        {
            this.ncTextBox.SupportHtml = this.cbSupportHtml.Checked;
        }

        private void cbWrapText_CheckedChanged(object sender, System.EventArgs e)
        {
            // Checked selects AutoWrap and unchecked selects NoWrap; no other wrap mode can be
            // reached from this sample.
            if (this.cbWrapText.Checked)
                this.ncTextBox.TextWrapMode = eTextWrapMode.AutoWrap;
            else this.ncTextBox.TextWrapMode = eTextWrapMode.NoWrap;
        }

        private void tvSampleContent_LinkClicked(FlexibleTreeView pTreeView, LinkEventArgs pArgs)
        {
            MessageBox.Show(string.Format("Link '{0}' clicked", pArgs.Link));
        }

        // Protected Methods (1) 

        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes toolTip1, because the tooltip was created with
            // that container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// tvSampleContent and panOptions are not declared in this class and come from the base
        /// class. This method adds ncTextBox to the tree, turns on automatic node height and wires
        /// the link, button and checkbox events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ncTextBox = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.edText = new System.Windows.Forms.TextBox();
            this.bApply = new System.Windows.Forms.Button();
            this.cbWrapText = new System.Windows.Forms.CheckBox();
            this.cbSupportHtml = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            this.tvSampleContent.Background.Watermark.Opacity = ((byte)(50));
            this.tvSampleContent.Location = new System.Drawing.Point(0, 177);
            this.tvSampleContent.NodeControls.Add(this.ncTextBox);
            this.tvSampleContent.Options.Appearance.GrayscaleWhenDisabled = true;
            this.tvSampleContent.Options.Node.AutoNodeHeight = true;
            this.tvSampleContent.Options.NodeControl.NodeControlFilterMode = QuataVik.FlexibleTreeView.NodeControls.eNodeControlFilterMode.NodeTextBox;
            this.tvSampleContent.Size = new System.Drawing.Size(348, 145);
            this.tvSampleContent.LinkClicked += new QuataVik.FlexibleTreeView.TreeEventHandler<QuataVik.FlexibleTreeView.Events.NodeControls.LinkEventArgs>(this.tvSampleContent_LinkClicked);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.cbSupportHtml);
            this.panOptions.Controls.Add(this.cbWrapText);
            this.panOptions.Controls.Add(this.bApply);
            this.panOptions.Controls.Add(this.edText);
            this.panOptions.Controls.Add(this.label1);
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
            this.panOptions.Size = new System.Drawing.Size(348, 177);
            this.panOptions.Visible = true;
            // 
            // ncTextBox
            // 
            this.ncTextBox.SupportHtml = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Text";
            // 
            // edText
            // 
            this.edText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edText.Location = new System.Drawing.Point(11, 30);
            this.edText.Multiline = true;
            this.edText.Name = "edText";
            this.edText.Size = new System.Drawing.Size(327, 112);
            this.edText.TabIndex = 1;
            // 
            // bApply
            // 
            this.bApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bApply.BackColor = System.Drawing.SystemColors.Control;
            this.bApply.Location = new System.Drawing.Point(269, 147);
            this.bApply.Name = "bApply";
            this.bApply.Size = new System.Drawing.Size(69, 24);
            this.bApply.TabIndex = 2;
            this.bApply.Text = "Apply";
            this.bApply.UseVisualStyleBackColor = false;
            this.bApply.Click += new System.EventHandler(this.bApply_Click);
            // 
            // cbWrapText
            // 
            this.cbWrapText.AutoSize = true;
            this.cbWrapText.Checked = true;
            this.cbWrapText.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbWrapText.Location = new System.Drawing.Point(13, 152);
            this.cbWrapText.Name = "cbWrapText";
            this.cbWrapText.Size = new System.Drawing.Size(94, 17);
            this.cbWrapText.TabIndex = 3;
            this.cbWrapText.Text = "Auto-wrap text";
            this.toolTip1.SetToolTip(this.cbWrapText, "NodeTextBox.TextWrapMode");
            this.cbWrapText.UseVisualStyleBackColor = true;
            this.cbWrapText.CheckedChanged += new System.EventHandler(this.cbWrapText_CheckedChanged);
            // 
            // cbSupportHtml
            // 
            this.cbSupportHtml.AutoSize = true;
            this.cbSupportHtml.Checked = true;
            this.cbSupportHtml.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSupportHtml.Location = new System.Drawing.Point(113, 152);
            this.cbSupportHtml.Name = "cbSupportHtml";
            this.cbSupportHtml.Size = new System.Drawing.Size(96, 17);
            this.cbSupportHtml.TabIndex = 3;
            this.cbSupportHtml.Text = "Support HTML";
            this.cbSupportHtml.UseVisualStyleBackColor = true;
            this.cbSupportHtml.CheckedChanged += new System.EventHandler(this.cbSupportHtml_CheckedChanged);
            // 
            // SampleTextWrap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SampleTextWrap";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion Methods 
    }
}
