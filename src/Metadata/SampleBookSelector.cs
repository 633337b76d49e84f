/*
 * Shows a combobox whose drop-down is a tree of the five books, and displays the picked book in
 * the sample tree below. InitializeData fills tvBooks, hands it to cbBooks and shows the first
 * book; later picks reach ShowBook through the selection event. Each node's Tag holds its resource
 * number, and ShowBook builds a separate node from that number instead of moving the drop-down
 * node. A checkbox switches the drop-down text control between showing every description and
 * showing only the hovered one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.Controls.TreeComboBox;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Samples.UseCases.BookStore;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    /// <summary>
    /// A TreeComboBox whose drop-down tree lists the books; the picked book is shown in the
    /// sample tree.
    /// </summary>
    public class SampleBookSelector : VisualSample
    {
        public SampleBookSelector()
        {
            InitializeComponent();
        }

        //Data managment

        protected override void InitializeData()
        {
            // The drop-down nodes keep their book number in Tag, so the pick can be shown as a
            // new node of the same book.
            for (int i = 1; i <= 5; i++)
            {
                BookNode book = BookHelper.CreateBookNode(i);
                book.Tag = i;
                book.AttachTo(tvBooks);
            }
            // The tree is given to the combobox before one of its nodes is made the selection.
            cbBooks.Treeview = tvBooks;
            cbBooks.SelectedNode = tvBooks.Nodes[0];
            // ShowBook is called directly here. If selecting also raised SelectedIndexChanged, the
            // Tag check in ShowBook makes that second call return early.
            ShowBook(cbBooks.SelectedNode);

            // Synced from the designer value.
            cbShowDescriptions.Checked = !nodeExpandableTextBox2.AutoExpand;
        }

        /// <summary>
        /// The sample tree shows the picked book alone, with its description open.
        /// </summary>
        private void ShowBook(Node pBook)
        {
            // Equals compares the boxed int Tags by value, where == would compare references.
            // Picking book 3 while book 3 is already shown returns here without a rebuild.
            if (pBook == null || (tvSampleContent.Nodes.Count == 1 && Equals(tvSampleContent.Nodes[0].Tag, pBook.Tag)))
                return;
            tvSampleContent.BeginUpdate();
            // Each detach shrinks the collection, so index 0 is taken until the collection is
            // empty.
            while (tvSampleContent.Nodes.Count > 0)
                tvSampleContent.Nodes[0].Detach();
            // The cast needs an int Tag, which every node made in InitializeData has.
            BookNode book = BookHelper.CreateBookNode((int)pBook.Tag);
            book.Tag = pBook.Tag;
            book.AttachTo(tvSampleContent);
            tvSampleContent.EndUpdate();
        }

        private void cbBooks_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowBook(cbBooks.SelectedNode);
        }

        private void cbShowDescriptions_CheckedChanged(object sender, EventArgs e)
        {
            // With AutoExpand the drop-down opens the description of the hovered book only.
            nodeExpandableTextBox2.AutoExpand = !cbShowDescriptions.Checked;
            // This repaints tvBooks rather than the sample tree, since nodeExpandableTextBox2 is
            // the only node control of tvBooks.
            tvBooks.FullRepaint();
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
            this.nodeImage1 = new QuataVik.FlexibleTreeView.NodeControls.NodeImage();
            this.nodeExpandableTextBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeExpandableTextBox();
            this.nodeNumeric1 = new QuataVik.FlexibleTreeView.NodeControls.NodeNumeric();
            this.tvBooks = new QuataVik.FlexibleTreeView.FlexibleTreeView();
            this.nodeExpandableTextBox2 = new QuataVik.FlexibleTreeView.NodeControls.NodeExpandableTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbBooks = new QuataVik.Controls.TreeComboBox.TreeComboBox();
            this.cbShowDescriptions = new System.Windows.Forms.CheckBox();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            this.tvSampleContent.NodeControls.Add(this.nodeImage1);
            this.tvSampleContent.NodeControls.Add(this.nodeExpandableTextBox1);
            this.tvSampleContent.NodeControls.Add(this.nodeNumeric1);
            this.tvSampleContent.Options.Appearance.ShowRootPlusMinus = false;
            this.tvSampleContent.Options.Node.AutoNodeHeight = true;
            this.tvSampleContent.Size = new System.Drawing.Size(348, 250);
            // 
            // tvBooks
            // 
            this.tvBooks.Name = "tvBooks";
            this.tvBooks.NodeControls.Add(this.nodeExpandableTextBox2);
            this.tvBooks.Options.Appearance.ShowRootPlusMinus = false;
            this.tvBooks.Options.Node.AutoNodeHeight = true;
            this.tvBooks.Options.Selection.HighlightMode = eNodeHighlightMode.HighlightCellRow;
            this.tvBooks.Options.Selection.HoverStyle = eHoverStyle.Highlight;
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.cbShowDescriptions);
            this.panOptions.Controls.Add(this.cbBooks);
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
            this.panOptions.Size = new System.Drawing.Size(348, 72);
            this.panOptions.Visible = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 72);
            this.panel1.Size = new System.Drawing.Size(348, 250);
            // 
            // nodeImage1
            // 
            this.nodeImage1.ContentAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // nodeExpandableTextBox1
            // 
            this.nodeExpandableTextBox1.AutoExpand = false;
            this.nodeExpandableTextBox1.ContentAlign = System.Drawing.ContentAlignment.TopLeft;
            this.nodeExpandableTextBox1.DescriptionSupportHtml = true;
            this.nodeExpandableTextBox1.DescriptionWrapMode = eTextWrapMode.Wrap;
            this.nodeExpandableTextBox1.FillFreeSpace = true;
            this.nodeExpandableTextBox1.TitleSupportHtml = true;
            this.nodeExpandableTextBox1.TitleWrapMode = eTextWrapMode.Wrap;
            // 
            // nodeNumeric1
            // 
            this.nodeNumeric1.ContentAlign = System.Drawing.ContentAlignment.TopRight;
            this.nodeNumeric1.DataFieldName = "Price";
            this.nodeNumeric1.DisplayFormat.Enabled = true;
            this.nodeNumeric1.DisplayFormat.FormatText = "${0:N2}";
            // 
            // nodeExpandableTextBox2
            // 
            this.nodeExpandableTextBox2.DescriptionSupportHtml = true;
            this.nodeExpandableTextBox2.DescriptionWrapMode = eTextWrapMode.Wrap;
            this.nodeExpandableTextBox2.TitleSupportHtml = true;
            this.nodeExpandableTextBox2.TitleWrapMode = eTextWrapMode.Wrap;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Book:";
            // 
            // cbBooks
            // 
            this.cbBooks.DropDownHeight = 1;
            this.cbBooks.FormattingEnabled = true;
            this.cbBooks.IntegralHeight = false;
            this.cbBooks.Location = new System.Drawing.Point(55, 11);
            this.cbBooks.Name = "cbBooks";
            this.cbBooks.Size = new System.Drawing.Size(260, 21);
            this.cbBooks.TabIndex = 1;
            this.cbBooks.SelectedIndexChanged += new System.EventHandler(this.cbBooks_SelectedIndexChanged);
            // 
            // cbShowDescriptions
            // 
            this.cbShowDescriptions.AutoSize = true;
            this.cbShowDescriptions.Location = new System.Drawing.Point(15, 43);
            this.cbShowDescriptions.Name = "cbShowDescriptions";
            this.cbShowDescriptions.Size = new System.Drawing.Size(221, 17);
            this.cbShowDescriptions.TabIndex = 2;
            this.cbShowDescriptions.Text = "Show every description in the drop-down";
            this.cbShowDescriptions.UseVisualStyleBackColor = true;
            this.cbShowDescriptions.CheckedChanged += new System.EventHandler(this.cbShowDescriptions_CheckedChanged);
            // 
            // SampleBookSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleBookSelector";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private QuataVik.FlexibleTreeView.NodeControls.NodeImage nodeImage1;
        private QuataVik.FlexibleTreeView.NodeControls.NodeExpandableTextBox nodeExpandableTextBox1;
        private QuataVik.FlexibleTreeView.NodeControls.NodeNumeric nodeNumeric1;
        /// <summary>
        /// tvBooks is not added to any panel here; it is shown as the drop-down of cbBooks once
        /// assigned to Treeview.
        /// </summary>
        private FlexibleTreeView tvBooks;
        private QuataVik.FlexibleTreeView.NodeControls.NodeExpandableTextBox nodeExpandableTextBox2;
        private Label label1;
        private QuataVik.Controls.TreeComboBox.TreeComboBox cbBooks;
        private CheckBox cbShowDescriptions;


        public override string Description
        {
            get { return "The TreeComboBox control shows a treeview as the drop-down content of a combobox.\r\nOpen the drop-down and pick a book: hover the books to read their descriptions."; }
        }
    }
}
