/*
 * Builds a two-column catalogue of five book nodes that the user can regroup by genre and whose
 * covers can be hidden. InitializeData creates the nodes once into m_Books, offsets their prices
 * and hands over to FillCatalogue, which the grouping checkbox calls again. FillCatalogue detaches
 * everything and reattaches the same book nodes, either at the top level or under the genre at the
 * same index in Genres. Genres and the book numbers must therefore keep the same length and order.
 * Genre nodes are not kept in any field; each rebuild creates new ones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Samples.UseCases.BookStore;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    /// <summary>
    /// The book store's books in a catalogue with columns: preview and title, price, and the
    /// author and description under the title of the hot or selected book. The books can be
    /// grouped by genre.
    /// </summary>
    public class SampleBookManager : VisualSample
    {
        /// <summary>
        /// Genre of the books 1 to 5 of the resources, in that order.
        /// </summary>
        private static readonly string[] Genres = { "Literary fiction", "Fantasy", "Literary fiction", "Science fiction", "Travel" };

        /// <summary>
        /// The same book nodes are reused on every rebuild, so a price edited in the editable price
        /// column survives regrouping.
        /// </summary>
        private BookNode[] m_Books;

        public SampleBookManager()
        {
            InitializeComponent();
        }

        //Data managment

        protected override void InitializeData()
        {
            // There is one node per genre entry, and book numbers start at 1, so index i holds
            // book i + 1.
            m_Books = new BookNode[Genres.Length];
            for (int i = 0; i < m_Books.Length; i++)
                m_Books[i] = BookHelper.CreateBookNode(i + 1);
            // Prices differ by book, so sorting by the price column has something to do.
            for (int i = 0; i < m_Books.Length; i++)
                m_Books[i].Price += i * 3;
            FillCatalogue();
        }

        /// <summary>
        /// Puts the books under genre nodes, or at the top level when grouping is off.
        /// </summary>
        private void FillCatalogue()
        {
            tvSampleContent.BeginUpdate();
            foreach (BookNode book in m_Books)
                book.Detach();
            // The nodes are copied to a list first because detaching changes tvSampleContent.Nodes
            // while it is being walked. The books are already off by this point, so only the old
            // genre nodes remain here.
            foreach (Node node in new List<Node>(tvSampleContent.Nodes))
                node.Detach();
            for (int i = 0; i < m_Books.Length; i++)
            {
                // cbGroup starts checked, so the first fill groups the books by genre.
                if (!cbGroup.Checked)
                {
                    m_Books[i].AttachTo(tvSampleContent);
                    continue;
                }
                // The same bold text is used for both lookup and creation, so books 1 and 3, both
                // literary fiction, share one node. Five books therefore give four genre nodes.
                string title = "<b>" + Genres[i] + "</b>";
                Node genre = tvSampleContent.Root.FindChildNodeByText<Node>(title, true);
                if (genre == null)
                {
                    genre = new NodeEx(title, null);
                    genre.AttachTo(tvSampleContent);
                }
                m_Books[i].AttachTo(genre);
            }
            // The tree is expanded so the books under the new genre nodes are visible at once.
            tvSampleContent.ExpandAll();
            tvSampleContent.EndUpdate();
        }

        private void cbGroup_CheckedChanged(object sender, EventArgs e)
        {
            FillCatalogue();
        }

        private void cbShowPreview_CheckedChanged(object sender, EventArgs e)
        {
            // This hides only the cover control; the title and price stay in their columns.
            ncPreview.Visible = cbShowPreview.Checked;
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
            TreeColumn treeColumn1 = new TreeColumn();
            TreeColumn treeColumn2 = new TreeColumn();
            this.cbGroup = new System.Windows.Forms.CheckBox();
            this.cbShowPreview = new System.Windows.Forms.CheckBox();
            this.ncPreview = new QuataVik.FlexibleTreeView.NodeControls.NodeImage();
            this.ncTitle = new QuataVik.FlexibleTreeView.NodeControls.NodeExpandableTextBox();
            this.ncPrice = new QuataVik.FlexibleTreeView.NodeControls.NodeNumeric();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            treeColumn1.Id = 0;
            treeColumn1.Name = "Book";
            treeColumn1.Text = "Book";
            treeColumn1.Width = 260;
            treeColumn2.Id = 1;
            treeColumn2.Name = "Price";
            treeColumn2.Text = "Price";
            treeColumn2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            treeColumn2.Width = 70;
            this.tvSampleContent.Columns.Add(treeColumn1);
            this.tvSampleContent.Columns.Add(treeColumn2);
            this.tvSampleContent.NodeControls.Add(this.ncPreview);
            this.tvSampleContent.NodeControls.Add(this.ncTitle);
            this.tvSampleContent.NodeControls.Add(this.ncPrice);
            this.tvSampleContent.Options.Column.ShowVertLines = true;
            this.tvSampleContent.Options.Node.AutoNodeHeight = true;
            this.tvSampleContent.Options.Selection.HoverStyle = QuataVik.FlexibleTreeView.eHoverStyle.HighlightPartialRow;
            this.tvSampleContent.Size = new System.Drawing.Size(348, 261);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.cbShowPreview);
            this.panOptions.Controls.Add(this.cbGroup);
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
            // cbGroup
            // 
            this.cbGroup.AutoSize = true;
            this.cbGroup.BackColor = System.Drawing.Color.Transparent;
            this.cbGroup.Checked = true;
            this.cbGroup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbGroup.Location = new System.Drawing.Point(15, 10);
            this.cbGroup.Name = "cbGroup";
            this.cbGroup.Size = new System.Drawing.Size(130, 17);
            this.cbGroup.TabIndex = 0;
            this.cbGroup.Text = "Group books by genre";
            this.cbGroup.UseVisualStyleBackColor = false;
            this.cbGroup.CheckedChanged += new System.EventHandler(this.cbGroup_CheckedChanged);
            // 
            // cbShowPreview
            // 
            this.cbShowPreview.AutoSize = true;
            this.cbShowPreview.BackColor = System.Drawing.Color.Transparent;
            this.cbShowPreview.Checked = true;
            this.cbShowPreview.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbShowPreview.Location = new System.Drawing.Point(15, 33);
            this.cbShowPreview.Name = "cbShowPreview";
            this.cbShowPreview.Size = new System.Drawing.Size(130, 17);
            this.cbShowPreview.TabIndex = 1;
            this.cbShowPreview.Text = "Show the book covers";
            this.cbShowPreview.UseVisualStyleBackColor = false;
            this.cbShowPreview.CheckedChanged += new System.EventHandler(this.cbShowPreview_CheckedChanged);
            // 
            // ncPreview
            // 
            this.ncPreview.ColumnId = 0;
            this.ncPreview.ContentAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // ncTitle
            // 
            this.ncTitle.ColumnId = 0;
            this.ncTitle.ContentAlign = System.Drawing.ContentAlignment.TopLeft;
            this.ncTitle.DescriptionSupportHtml = true;
            this.ncTitle.DescriptionWrapMode = QuataVik.FlexibleTreeView.eTextWrapMode.AutoWrap;
            this.ncTitle.TitleSupportHtml = true;
            this.ncTitle.TitleWrapMode = QuataVik.FlexibleTreeView.eTextWrapMode.AutoWrap;
            // 
            // ncPrice
            // 
            this.ncPrice.ColumnId = 1;
            this.ncPrice.ContentAlign = System.Drawing.ContentAlignment.TopRight;
            this.ncPrice.DataFieldName = "Price";
            this.ncPrice.DisplayFormat.Enabled = true;
            this.ncPrice.DisplayFormat.FormatText = "${0:N2}";
            this.ncPrice.DecimalPlaces = 2;
            this.ncPrice.Editable = true;
            // 
            // SampleBookManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleBookManager";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CheckBox cbGroup;
        private CheckBox cbShowPreview;
        private QuataVik.FlexibleTreeView.NodeControls.NodeImage ncPreview;
        private QuataVik.FlexibleTreeView.NodeControls.NodeExpandableTextBox ncTitle;
        private QuataVik.FlexibleTreeView.NodeControls.NodeNumeric ncPrice;


        public override string Description
        {
            get { return "Flexible TreeView allows you to build a complete book catalogue with groups, columns and editable node controls in a minute."; }
        }
    }
}
