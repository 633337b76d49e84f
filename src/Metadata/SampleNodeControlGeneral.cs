/*
 * Shows a product tree with image, name, price, date and check box node controls spread over four
 * columns. The group nodes hide their check box through the static node-control filter. m_Controls
 * maps each cbControl index to a node control, and SelectedControl reads from it. Choosing a
 * control loads its alignment and padding into oaAlign and edPadding, and changing either editor
 * writes back to that control and repaints the tree. InitializeData ends by selecting the price
 * control, which fills both editors.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Samples.Properties;
using QuataVik.FlexibleTreeView.Samples.UseCases;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    /// <summary>
    /// A product list that shows one node control of each common kind in its own column; the
    /// options align and pad the chosen node control inside its cell.
    /// </summary>
    public class SampleNodeControlGeneral : VisualSample
    {
        /// <summary>
        /// Field names must match the DataFieldName strings of ncPrice and ncReleased; the check
        /// box shows the node's CheckState as "in stock".
        /// </summary>
        class ProductNode : NodeEx
        {
            /// <summary>
            /// Shown through the format "${0:N2}", so 249.00M appears as $249.00 with a dot as
            /// decimal separator.
            /// </summary>
            public decimal Price;
            public DateTime Released;

            public ProductNode(string pText, Bitmap pImage, decimal pPrice, int pMonthsAgo, bool pInStock)
                : base(pText, pImage)
            {
                Price = pPrice;
                // Relative to the day the sample runs, e.g. pMonthsAgo 3 gives today minus three
                // months.
                Released = DateTime.Today.AddMonths(-pMonthsAgo);
                // ncInStock has no data field name, so the check box shows this CheckState.
                CheckState = pInStock ? eCheckState.Checked : eCheckState.Unchecked;
            }
        }

        /// <summary>
        /// Index order must follow cbControl's items; ncImage is not in the array, so its alignment
        /// and padding cannot be changed here.
        /// </summary>
        private NodeControl[] m_Controls;

        public SampleNodeControlGeneral()
        {
            InitializeComponent();
            // Same order as the items of cbControl.
            m_Controls = new NodeControl[] { ncName, ncPrice, ncReleased, ncInStock };
        }

        //Data managment

        protected override void InitializeData()
        {
            tvSampleContent.BeginUpdate();
            NodeEx software = new NodeEx("Software", Resources.folder_closed);
            // Groups are plain NodeEx nodes without Price or Released.
            software.AttachTo(tvSampleContent);
            new ProductNode("Office suite", Resources.file_office, 249.00M, 3, true).AttachTo(software);
            new ProductNode("Photo editor", Resources.file_image, 89.90M, 14, true).AttachTo(software);
            new ProductNode("Web designer", Resources.file_web, 129.00M, 7, false).AttachTo(software);
            new ProductNode("Archiver", Resources.file_archive, 29.95M, 26, true).AttachTo(software);
            NodeEx books = new NodeEx("E-books", Resources.folder_closed);
            books.AttachTo(tvSampleContent);
            new ProductNode("C# step by step", Resources.file_csharp, 39.99M, 5, true).AttachTo(books);
            new ProductNode("C++ for beginners", Resources.file_cpp, 34.50M, 18, false).AttachTo(books);
            new ProductNode("Printing to PDF", Resources.file_pdf, 19.99M, 2, true).AttachTo(books);
            // The groups have no price, date or stock, so they show only their image and name.
            tvSampleContent.NodeControlFilter[software, ncInStock] = eNodeControlVisibility.Hide;
            tvSampleContent.NodeControlFilter[books, ncInStock] = eNodeControlVisibility.Hide;
            tvSampleContent.ExpandAll();
            tvSampleContent.EndUpdate();
            // Changing the index from none to 1 raises SelectedIndexChanged, which loads ncPrice's
            // alignment and padding into the editors.
            cbControl.SelectedIndex = 1;
        }

        private NodeControl SelectedControl
        {
            // SelectedIndex is -1 while nothing is chosen; Math.Max turns that into 0, so the name
            // control is used.
            get { return m_Controls[Math.Max(0, cbControl.SelectedIndex)]; }
        }

        private void cbControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both settings show the chosen control's own values; their change handlers write the
            // same values back.
            oaAlign.Align = SelectedControl.ContentAlign;
            // Only Left is read because edPadding_ValueChanged gives all four sides one value;
            // edPadding accepts 0 to 10.
            edPadding.Value = SelectedControl.Padding.Left;
        }

        private void oaAlign_AlignChanged(ObjectAlign obj)
        {
            // Only the chosen control changes; the others keep their own alignment.
            SelectedControl.ContentAlign = oaAlign.Align;
            tvSampleContent.FullRepaint();
        }

        private void edPadding_ValueChanged(object sender, EventArgs e)
        {
            // new Padding(n) sets all four sides, e.g. 4 gives 4 pixels on each side of the
            // control in its cell.
            SelectedControl.Padding = new Padding((int)edPadding.Value);
            // Padding changes the layout of every row, so the whole tree is repainted.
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
            TreeColumn treeColumn3 = new TreeColumn();
            TreeColumn treeColumn4 = new TreeColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbControl = new System.Windows.Forms.ComboBox();
            this.oaAlign = new QuataVik.FlexibleTreeView.Samples.UseCases.ObjectAlign();
            this.edPadding = new System.Windows.Forms.NumericUpDown();
            this.ncImage = new QuataVik.FlexibleTreeView.NodeControls.NodeImage();
            this.ncName = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.ncPrice = new QuataVik.FlexibleTreeView.NodeControls.NodeNumeric();
            this.ncReleased = new QuataVik.FlexibleTreeView.NodeControls.NodeDateTime();
            this.ncInStock = new QuataVik.FlexibleTreeView.NodeControls.NodeCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.edPadding)).BeginInit();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            treeColumn1.Id = 0;
            treeColumn1.Name = "Product";
            treeColumn1.Text = "Product";
            treeColumn1.Width = 170;
            treeColumn2.Id = 1;
            treeColumn2.Name = "Price";
            treeColumn2.Text = "Price";
            treeColumn2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            treeColumn2.Width = 90;
            treeColumn3.Id = 2;
            treeColumn3.Name = "Released";
            treeColumn3.Text = "Released";
            treeColumn3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            treeColumn3.Width = 90;
            treeColumn4.Id = 3;
            treeColumn4.Name = "InStock";
            treeColumn4.Text = "In stock";
            treeColumn4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            treeColumn4.Width = 60;
            this.tvSampleContent.Columns.Add(treeColumn1);
            this.tvSampleContent.Columns.Add(treeColumn2);
            this.tvSampleContent.Columns.Add(treeColumn3);
            this.tvSampleContent.Columns.Add(treeColumn4);
            this.tvSampleContent.NodeControls.Add(this.ncImage);
            this.tvSampleContent.NodeControls.Add(this.ncName);
            this.tvSampleContent.NodeControls.Add(this.ncPrice);
            this.tvSampleContent.NodeControls.Add(this.ncReleased);
            this.tvSampleContent.NodeControls.Add(this.ncInStock);
            this.tvSampleContent.Options.Column.ShowVertLines = true;
            this.tvSampleContent.Options.NodeControl.NodeControlFilterMode = QuataVik.FlexibleTreeView.NodeControls.eNodeControlFilterMode.Static;
            this.tvSampleContent.PreferredNodeHeight = 36;
            this.tvSampleContent.Size = new System.Drawing.Size(348, 261);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.edPadding);
            this.panOptions.Controls.Add(this.oaAlign);
            this.panOptions.Controls.Add(this.cbControl);
            this.panOptions.Controls.Add(this.label3);
            this.panOptions.Controls.Add(this.label2);
            this.panOptions.Controls.Add(this.label1);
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(7, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Node control";
            // 
            // cbControl
            // 
            this.cbControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbControl.Items.AddRange(new object[] {
            "Product name",
            "Price",
            "Release date",
            "In stock"});
            this.cbControl.Location = new System.Drawing.Point(10, 25);
            this.cbControl.Name = "cbControl";
            this.cbControl.Size = new System.Drawing.Size(110, 21);
            this.cbControl.TabIndex = 1;
            this.cbControl.SelectedIndexChanged += new System.EventHandler(this.cbControl_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(135, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Alignment";
            // 
            // oaAlign
            // 
            this.oaAlign.Location = new System.Drawing.Point(200, 7);
            this.oaAlign.Name = "oaAlign";
            this.oaAlign.TabIndex = 3;
            this.oaAlign.AlignChanged += new System.Action<QuataVik.FlexibleTreeView.Samples.UseCases.ObjectAlign>(this.oaAlign_AlignChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(350, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Padding";
            // 
            // edPadding
            // 
            this.edPadding.Location = new System.Drawing.Point(353, 25);
            this.edPadding.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.edPadding.Name = "edPadding";
            this.edPadding.Size = new System.Drawing.Size(50, 20);
            this.edPadding.TabIndex = 5;
            this.edPadding.ValueChanged += new System.EventHandler(this.edPadding_ValueChanged);
            // 
            // ncImage
            // 
            this.ncImage.ColumnId = 0;
            // 
            // ncName
            // 
            this.ncName.ColumnId = 0;
            // 
            // ncPrice
            // 
            this.ncPrice.ColumnId = 1;
            this.ncPrice.DataFieldName = "Price";
            this.ncPrice.DisplayFormat.Enabled = true;
            this.ncPrice.DisplayFormat.FormatText = "${0:N2}";
            // 
            // ncReleased
            // 
            this.ncReleased.ColumnId = 2;
            this.ncReleased.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ncReleased.DataFieldName = "Released";
            // 
            // ncInStock
            // 
            this.ncInStock.ColumnId = 3;
            this.ncInStock.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SampleNodeControlGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleNodeControlGeneral";
            ((System.ComponentModel.ISupportInitialize)(this.edPadding)).EndInit();
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Label label1;
        private Label label2;
        private Label label3;
        private ComboBox cbControl;
        private ObjectAlign oaAlign;
        private NumericUpDown edPadding;
        private QuataVik.FlexibleTreeView.NodeControls.NodeImage ncImage;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox ncName;
        private QuataVik.FlexibleTreeView.NodeControls.NodeNumeric ncPrice;
        private QuataVik.FlexibleTreeView.NodeControls.NodeDateTime ncReleased;
        private QuataVik.FlexibleTreeView.NodeControls.NodeCheckBox ncInStock;


        public override string Description
        {
            get { return "Node controls display the node data inside a node. Every node control is placed in a column and can be aligned and padded as you need."; }
        }
    }
}
