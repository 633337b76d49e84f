/*
 * Builds a tree of three group nodes whose texts use HTML markup (text styles, font colors, line
 * breaks and links). Two check boxes change how the single text node control draws them: one turns
 * HTML parsing on and off, the other switches between automatic wrapping and no wrapping. Both
 * handlers then repaint the whole tree. The tree's LinkClicked event writes the clicked link into
 * a label in the options panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Events.NodeControls;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    /// <summary>
    /// Node texts written with the supported HTML tags; the options switch HTML support and text
    /// wrapping, and a click on a link is reported in the options panel.
    /// </summary>
    public class SampleHtmlSupport : VisualSample
    {
        public SampleHtmlSupport()
        {
            InitializeComponent();
        }

        //Data managment

        protected override void InitializeData()
        {
            // BeginUpdate and EndUpdate bracket the whole build and the ExpandAll call, so the
            // tree updates once at the end with every group open rather than after each attach.
            tvSampleContent.BeginUpdate();
            Node tags = new Node("<b>Text styles</b>");
            tags.AttachTo(tvSampleContent);
            new Node("<b>Bold</b>, <i>italic</i> and <u>underlined</u> words").AttachTo(tags);
            new Node("<b><i>Bold italic</i></b> and <u><i>underlined italic</i></u>").AttachTo(tags);

            Node colors = new Node("<b>Font colors</b>");
            colors.AttachTo(tvSampleContent);
            new Node("<font color=\"red\">Red</font>, <font color=\"green\">green</font> and <font color=\"blue\">blue</font> words").AttachTo(colors);
            new Node("Status: <font color=\"#C00000\"><b>overdue</b></font>").AttachTo(colors);

            Node lines = new Node("<b>Line breaks and links</b>");
            lines.AttachTo(tvSampleContent);
            new Node("The first line<br/><i>and the second line of the same node</i>").AttachTo(lines);
            // Both links use the same word for href and text, so clicking the first one shows
            // "Link 'details' clicked" in the label.
            new Node("Open the <a href=\"details\">details</a> or the <a href=\"history\">history</a> of the order").AttachTo(lines);
            new Node("With <b>Wrap text</b> checked, a long text like this one is broken into several lines when the node is narrower than the text, "
                + "and its <i>tags</i> and <font color=\"blue\">colors</font> carry on from one line to the next.").AttachTo(lines);
            // Plain text goes through TextToHtml before it is shown as HTML.
            new Node(HtmlTextHelper.TextToHtml("Converted plain text")).AttachTo(lines);
            tvSampleContent.ExpandAll();
            tvSampleContent.EndUpdate();
        }

        /// <summary>
        /// The designer starts both the check box and the node control with HTML support on, so
        /// they agree before the first change. The whole tree is repainted because every node's
        /// text is drawn through this one control.
        /// </summary>
        private void cbSupportHtml_CheckedChanged(object sender, EventArgs e)
        {
            ncTextBox.SupportHtml = cbSupportHtml.Checked;
            tvSampleContent.FullRepaint();
        }

        /// <summary>
        /// Checked maps to AutoWrap and unchecked to NoWrap. The check box starts unchecked, and
        /// the designer sets no wrap mode, so until the first change the control keeps the mode it
        /// starts with.
        /// </summary>
        private void cbWrapText_CheckedChanged(object sender, EventArgs e)
        {
            if (cbWrapText.Checked)
                ncTextBox.TextWrapMode = eTextWrapMode.AutoWrap;
            else
                ncTextBox.TextWrapMode = eTextWrapMode.NoWrap;
            tvSampleContent.FullRepaint();
        }

        /// <summary>
        /// Only the label changes; the link value from the event is shown as it is, between quotes.
        /// </summary>
        private void tvSampleContent_LinkClicked(FlexibleTreeView pTreeView, LinkEventArgs pArgs)
        {
            lLink.Text = string.Format("Link '{0}' clicked", pArgs.Link);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose; the base dispose runs
            // in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbSupportHtml = new System.Windows.Forms.CheckBox();
            this.cbWrapText = new System.Windows.Forms.CheckBox();
            this.lLink = new System.Windows.Forms.Label();
            this.ncTextBox = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            this.tvSampleContent.NodeControls.Add(this.ncTextBox);
            this.tvSampleContent.Options.Node.AutoNodeHeight = true;
            this.tvSampleContent.Size = new System.Drawing.Size(348, 261);
            this.tvSampleContent.LinkClicked += new QuataVik.FlexibleTreeView.TreeEventHandler<QuataVik.FlexibleTreeView.Events.NodeControls.LinkEventArgs>(this.tvSampleContent_LinkClicked);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.lLink);
            this.panOptions.Controls.Add(this.cbWrapText);
            this.panOptions.Controls.Add(this.cbSupportHtml);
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
            this.panOptions.Size = new System.Drawing.Size(348, 61);
            this.panOptions.Visible = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 61);
            this.panel1.Size = new System.Drawing.Size(348, 261);
            // 
            // cbSupportHtml
            // 
            this.cbSupportHtml.AutoSize = true;
            this.cbSupportHtml.BackColor = System.Drawing.Color.Transparent;
            this.cbSupportHtml.Checked = true;
            this.cbSupportHtml.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSupportHtml.Location = new System.Drawing.Point(15, 10);
            this.cbSupportHtml.Name = "cbSupportHtml";
            this.cbSupportHtml.Size = new System.Drawing.Size(94, 17);
            this.cbSupportHtml.TabIndex = 0;
            this.cbSupportHtml.Text = "Support HTML";
            this.cbSupportHtml.UseVisualStyleBackColor = false;
            this.cbSupportHtml.CheckedChanged += new System.EventHandler(this.cbSupportHtml_CheckedChanged);
            // 
            // cbWrapText
            // 
            this.cbWrapText.AutoSize = true;
            this.cbWrapText.BackColor = System.Drawing.Color.Transparent;
            this.cbWrapText.Location = new System.Drawing.Point(140, 10);
            this.cbWrapText.Name = "cbWrapText";
            this.cbWrapText.Size = new System.Drawing.Size(72, 17);
            this.cbWrapText.TabIndex = 1;
            this.cbWrapText.Text = "Wrap text";
            this.cbWrapText.UseVisualStyleBackColor = false;
            this.cbWrapText.CheckedChanged += new System.EventHandler(this.cbWrapText_CheckedChanged);
            // 
            // lLink
            // 
            this.lLink.AutoSize = true;
            this.lLink.BackColor = System.Drawing.Color.Transparent;
            this.lLink.Location = new System.Drawing.Point(12, 36);
            this.lLink.Name = "lLink";
            this.lLink.Size = new System.Drawing.Size(190, 13);
            this.lLink.TabIndex = 2;
            this.lLink.Text = "Click a link in the tree to see it here";
            // 
            // ncTextBox
            // 
            this.ncTextBox.SupportHtml = true;
            // 
            // SampleHtmlSupport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleHtmlSupport";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CheckBox cbSupportHtml;
        private CheckBox cbWrapText;
        private Label lLink;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox ncTextBox;


        public override string Description
        {
            get { return "Flexible TreeView supports the most useful HTML tags in the node text: bold, italic, underline, font color, line breaks and links."; }
        }
    }
}
