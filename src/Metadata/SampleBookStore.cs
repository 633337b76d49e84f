/*
 * Lists the five books in three columns (cover, HTML title with description, and price), with
 * three checkboxes that reconfigure the one expandable text control. InitializeData attaches the
 * books and then sets each checkbox from the control's current values. Each CheckedChanged handler
 * writes its setting back to the control and calls FullRepaint so the tree is redrawn.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Samples.UseCases.BookStore;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    /// <summary>
    /// Each node's content comes from BookHelper, and the columns are matched to the node controls
    /// by ColumnId 0, 1 and 2.
    /// </summary>
    public class SampleBookStore : VisualSample
    {
        public SampleBookStore()
        {
            InitializeComponent();
        }

        //Data managment

        protected override void InitializeData()
        {
            // The five books of the resources, each with its cover, HTML title, HTML description
            // and price.
            for (int i = 1; i <= 5; i++)
                BookHelper.CreateBookNode(i).AttachTo(tvSampleContent);

            // Synced from the designer values.
            cbSupportHtml.Checked = nodeExpandableTextBox1.TitleSupportHtml;
            // Any mode other than NoWrap counts as wrapping, while the handler only ever sets Wrap
            // or NoWrap.
            cbWrapText.Checked = nodeExpandableTextBox1.DescriptionWrapMode != eTextWrapMode.NoWrap;
            // The value is inverted: a checked box means AutoExpand is off, so every description
            // stays open. Changing Checked here raises CheckedChanged, whose handler writes the
            // same value back and repaints.
            cbShowDescriptions.Checked = !nodeExpandableTextBox1.AutoExpand;
        }

        private void cbSupportHtml_CheckedChanged(object sender, EventArgs e)
        {
            // Without HTML support the tags of the titles and descriptions are shown as text.
            nodeExpandableTextBox1.TitleSupportHtml = cbSupportHtml.Checked;
            // One box drives both the title and the description, while the sync in InitializeData
            // reads only the title setting.
            nodeExpandableTextBox1.DescriptionSupportHtml = cbSupportHtml.Checked;
            tvSampleContent.FullRepaint();
        }

        private void cbWrapText_CheckedChanged(object sender, EventArgs e)
        {
            // The AutoWrap mode used by the catalogue sample is never chosen here.
            eTextWrapMode mode = cbWrapText.Checked ? eTextWrapMode.Wrap : eTextWrapMode.NoWrap;
            nodeExpandableTextBox1.TitleWrapMode = mode;
            nodeExpandableTextBox1.DescriptionWrapMode = mode;
            tvSampleContent.FullRepaint();
        }

        private void cbShowDescriptions_CheckedChanged(object sender, EventArgs e)
        {
            // With AutoExpand the description opens only for the hovered or selected book.
            nodeExpandableTextBox1.AutoExpand = !cbShowDescriptions.Checked;
            tvSampleContent.FullRepaint();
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
            QuataVik.FlexibleTreeView.Column.TreeColumn treeColumn1 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
            QuataVik.FlexibleTreeView.Column.TreeColumn treeColumn2 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
            QuataVik.FlexibleTreeView.Column.TreeColumn treeColumn3 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
            this.nodeImage1 = new QuataVik.FlexibleTreeView.NodeControls.NodeImage();
            this.nodeExpandableTextBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeExpandableTextBox();
            this.nodeNumeric1 = new QuataVik.FlexibleTreeView.NodeControls.NodeNumeric();
            this.cbSupportHtml = new System.Windows.Forms.CheckBox();
            this.cbWrapText = new System.Windows.Forms.CheckBox();
            this.cbShowDescriptions = new System.Windows.Forms.CheckBox();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            treeColumn1.Id = 0;
            treeColumn1.Name = "treeColumn0";
            treeColumn1.Text = "Cover";
            treeColumn1.Width = 74;
            treeColumn2.Id = 1;
            treeColumn2.Name = "treeColumn1";
            treeColumn2.SupportHtml = true;
            treeColumn2.Text = "<b>Book</b> <i>(hover to read the description)</i>";
            treeColumn2.Width = 280;
            treeColumn3.Id = 2;
            treeColumn3.Name = "treeColumn2";
            treeColumn3.Text = "Price";
            treeColumn3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            treeColumn3.Width = 80;
            this.tvSampleContent.Columns.Add(treeColumn1);
            this.tvSampleContent.Columns.Add(treeColumn2);
            this.tvSampleContent.Columns.Add(treeColumn3);
            this.tvSampleContent.NodeControls.Add(this.nodeImage1);
            this.tvSampleContent.NodeControls.Add(this.nodeExpandableTextBox1);
            this.tvSampleContent.NodeControls.Add(this.nodeNumeric1);
            this.tvSampleContent.Options.Appearance.ShowRootPlusMinus = false;
            this.tvSampleContent.Options.Node.AutoNodeHeight = true;
            this.tvSampleContent.Options.Selection.HoverStyle = eHoverStyle.Highlight;
            this.tvSampleContent.Options.Column.ShowVertLines = true;
            this.tvSampleContent.Size = new System.Drawing.Size(480, 250);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.cbShowDescriptions);
            this.panOptions.Controls.Add(this.cbWrapText);
            this.panOptions.Controls.Add(this.cbSupportHtml);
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
            this.panOptions.Size = new System.Drawing.Size(480, 81);
            this.panOptions.Visible = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 81);
            this.panel1.Size = new System.Drawing.Size(480, 241);
            // 
            // nodeImage1
            // 
            this.nodeImage1.ColumnId = 0;
            this.nodeImage1.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nodeExpandableTextBox1
            // 
            this.nodeExpandableTextBox1.ColumnId = 1;
            this.nodeExpandableTextBox1.DescriptionSupportHtml = true;
            this.nodeExpandableTextBox1.DescriptionWrapMode = eTextWrapMode.Wrap;
            this.nodeExpandableTextBox1.TitleSupportHtml = true;
            this.nodeExpandableTextBox1.TitleWrapMode = eTextWrapMode.Wrap;
            // 
            // nodeNumeric1
            // 
            this.nodeNumeric1.ColumnId = 2;
            this.nodeNumeric1.DataFieldName = "Price";
            this.nodeNumeric1.DisplayFormat.Enabled = true;
            this.nodeNumeric1.DisplayFormat.FormatText = "${0:N2}";
            // 
            // cbSupportHtml
            // 
            this.cbSupportHtml.AutoSize = true;
            this.cbSupportHtml.Location = new System.Drawing.Point(15, 11);
            this.cbSupportHtml.Name = "cbSupportHtml";
            this.cbSupportHtml.Size = new System.Drawing.Size(131, 17);
            this.cbSupportHtml.TabIndex = 0;
            this.cbSupportHtml.Text = "Html text support";
            this.cbSupportHtml.UseVisualStyleBackColor = true;
            this.cbSupportHtml.CheckedChanged += new System.EventHandler(this.cbSupportHtml_CheckedChanged);
            // 
            // cbWrapText
            // 
            this.cbWrapText.AutoSize = true;
            this.cbWrapText.Location = new System.Drawing.Point(15, 34);
            this.cbWrapText.Name = "cbWrapText";
            this.cbWrapText.Size = new System.Drawing.Size(100, 17);
            this.cbWrapText.TabIndex = 1;
            this.cbWrapText.Text = "Auto-wrap text";
            this.cbWrapText.UseVisualStyleBackColor = true;
            this.cbWrapText.CheckedChanged += new System.EventHandler(this.cbWrapText_CheckedChanged);
            // 
            // cbShowDescriptions
            // 
            this.cbShowDescriptions.AutoSize = true;
            this.cbShowDescriptions.Location = new System.Drawing.Point(15, 57);
            this.cbShowDescriptions.Name = "cbShowDescriptions";
            this.cbShowDescriptions.Size = new System.Drawing.Size(168, 17);
            this.cbShowDescriptions.TabIndex = 2;
            this.cbShowDescriptions.Text = "Show every book's description";
            this.cbShowDescriptions.UseVisualStyleBackColor = true;
            this.cbShowDescriptions.CheckedChanged += new System.EventHandler(this.cbShowDescriptions_CheckedChanged);
            // 
            // SampleBookStore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleBookStore";
            this.Size = new System.Drawing.Size(480, 322);
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private QuataVik.FlexibleTreeView.NodeControls.NodeImage nodeImage1;
        private QuataVik.FlexibleTreeView.NodeControls.NodeExpandableTextBox nodeExpandableTextBox1;
        private QuataVik.FlexibleTreeView.NodeControls.NodeNumeric nodeNumeric1;
        private CheckBox cbSupportHtml;
        private CheckBox cbWrapText;
        private CheckBox cbShowDescriptions;


        public override string Description
        {
            get { return "Flexible TreeView shows the HTML text and text auto-wrapping support in action.\r\nHover the mouse over a book to read its description."; }
        }
    }
}
