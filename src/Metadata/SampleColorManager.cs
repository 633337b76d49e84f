/*
 * Shows a tree of colour gradients, one swatch per node, and edits the gradient of the selected
 * node in an options panel. The first node is built from the tree's Background.Color, and a
 * "Palette" node holds five more gradients. Selecting a ColorNode hands its gradient object to the
 * GradientSelector, which changes it in place. The constructor hooks the selector's child controls
 * so that each edit triggers a full repaint. A check box can also copy each palette gradient into
 * its row's background style.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.Events.Treeview;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Samples.UseCases;
using QuataVik.FlexibleTreeView.Themes;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    /// <summary>
    /// A list of colour gradients shown as swatches; the gradient of the selected node is edited
    /// in the options panel. The first node holds the tree's own background gradient.
    /// </summary>
    public class SampleColorManager : VisualSample
    {
        /// <summary>
        /// Paints the node's gradient, read through DataFieldName, as a swatch.
        /// </summary>
        class NodeGradient : BindableControl
        {
            public NodeGradient()
            {
                DataFieldName = "Gradient";
            }

            /// <summary>
            /// Every swatch asks for the same 80 by 16 pixels, whatever the gradient.
            /// </summary>
            protected override Size MeasureSize(Node pNode, DrawContext pContext)
            {
                return new Size(80, 16);
            }

            protected override void Draw(Node pNode, DrawContext pContext)
            {
                ColorGradient gradient = GetValue<ColorGradient>(pNode);
                Rectangle bounds = pContext.Bounds;
                // Nothing is drawn for a node without a gradient, or for bounds under 2 pixels on
                // a side, where the inset border below would have no width or height.
                if (gradient == null || bounds.Width < 2 || bounds.Height < 2)
                    return;
                using (LinearGradientBrush brush = new LinearGradientBrush(bounds, gradient.Top, gradient.Bottom, gradient.Angle))
                {
                    pContext.Graphics.FillRectangle(brush, bounds);
                }
                // The border is drawn one pixel inside the bounds, because GDI+ DrawRectangle
                // covers Width+1 by Height+1 pixels; for bounds 80 wide it spans x to x+79.
                pContext.Graphics.DrawRectangle(Pens.Gray, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
            }
        }

        class ColorNode : Node
        {
            /// <summary>
            /// NodeGradient reads this field by name and the selector edits the same object, so the
            /// swatch shows each edit after the repaint.
            /// </summary>
            public ColorGradient Gradient;

            public ColorNode(string pText, ColorGradient pGradient)
                : base(pText)
            {
                Gradient = pGradient;
            }
        }

        /// <summary>
        /// Kept for cbPaintRows_CheckedChanged, which walks only this node's children.
        /// </summary>
        private Node m_Palette;

        public SampleColorManager()
        {
            InitializeComponent();
            // The selector edits the gradient in place, so the tree repaints after each of its
            // changes: a colour picked by a click or a new angle.
            foreach (Control control in gradientSelector1.Controls)
            {
                // Only the selector's direct children are hooked; a NumericUpDown reports changes
                // through ValueChanged, every other child through Click.
                if (control is NumericUpDown)
                    ((NumericUpDown)control).ValueChanged += new EventHandler(gradientSelector1_Changed);
                else
                    control.Click += new EventHandler(gradientSelector1_Changed);
            }
        }

        //Data managment

        protected override void InitializeData()
        {
            // BeginUpdate and EndUpdate bracket the seven attachments and the expansion so they
            // are applied as one batch.
            tvSampleContent.BeginUpdate();
            ColorNode background = new ColorNode("Tree background", tvSampleContent.Background.Color);
            background.AttachTo(tvSampleContent);
            Node palette = new Node("Palette");
            palette.AttachTo(tvSampleContent);
            m_Palette = palette;
            new ColorNode("Sky", new ColorGradient(Color.FromArgb(190, 220, 255), Color.White)).AttachTo(palette);
            new ColorNode("Sand", new ColorGradient(Color.FromArgb(250, 230, 180), Color.FromArgb(255, 250, 235))).AttachTo(palette);
            new ColorNode("Mint", new ColorGradient(Color.FromArgb(190, 240, 200), Color.White)).AttachTo(palette);
            new ColorNode("Rose", new ColorGradient(Color.FromArgb(255, 200, 210), Color.FromArgb(255, 240, 245))).AttachTo(palette);
            new ColorNode("Lavender", new ColorGradient(Color.FromArgb(220, 210, 250), Color.White, eDirection2D.StartToEnd)).AttachTo(palette);
            tvSampleContent.ExpandAll();
            tvSampleContent.EndUpdate();
            tvSampleContent.SelectedNode = background;
            // The handler is called directly so the selector and label show the background
            // gradient at start; it reads only SelectedNode, so null args are accepted.
            tvSampleContent_SelectionChanged(tvSampleContent, null);
        }

        private void tvSampleContent_SelectionChanged(FlexibleTreeView pTreeView, SelectionChangedEventArgs pArgs)
        {
            ColorNode node = tvSampleContent.SelectedNode as ColorNode;
            gradientSelector1.Enabled = node != null;
            // The Palette node is a plain Node, so selecting it disables the selector and leaves
            // lSelected on the last colour's name.
            if (node == null)
                return;
            gradientSelector1.Gradient = node.Gradient;
            lSelected.Text = node.Text;
        }

        private void gradientSelector1_Changed(object sender, EventArgs e)
        {
            tvSampleContent.FullRepaint();
        }

        /// <summary>
        /// The cast to ColorNode holds because InitializeData attaches only ColorNodes under
        /// m_Palette. Unchecking sets each style back to null, and the Tree background node is
        /// never changed.
        /// </summary>
        private void cbPaintRows_CheckedChanged(object sender, EventArgs e)
        {
            // A row painted in its own gradient shows the colour across the whole row.
            foreach (Node node in m_Palette.Nodes)
                node.Style.BgndEnabledColor = cbPaintRows.Checked ? ((ColorNode)node).Gradient : null;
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
            this.label1 = new System.Windows.Forms.Label();
            this.lSelected = new System.Windows.Forms.Label();
            this.cbPaintRows = new System.Windows.Forms.CheckBox();
            this.gradientSelector1 = new QuataVik.FlexibleTreeView.Samples.UseCases.GradientSelector();
            this.ncName = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.ncGradient = new NodeGradient();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            this.tvSampleContent.Background.Color.Bottom = System.Drawing.Color.FromArgb(235, 241, 221);
            this.tvSampleContent.Background.Color.Top = System.Drawing.Color.White;
            treeColumn1.Id = 0;
            treeColumn1.Name = "Name";
            treeColumn1.Text = "Name";
            treeColumn1.Width = 150;
            treeColumn2.Id = 1;
            treeColumn2.Name = "Color";
            treeColumn2.Text = "Color";
            treeColumn2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            treeColumn2.Width = 100;
            this.tvSampleContent.Columns.Add(treeColumn1);
            this.tvSampleContent.Columns.Add(treeColumn2);
            this.tvSampleContent.NodeControls.Add(this.ncName);
            this.tvSampleContent.NodeControls.Add(this.ncGradient);
            this.tvSampleContent.Options.Node.AutoNodeHeight = true;
            this.tvSampleContent.Size = new System.Drawing.Size(348, 197);
            this.tvSampleContent.SelectionChanged += new QuataVik.FlexibleTreeView.TreeEventHandler<QuataVik.FlexibleTreeView.Events.Treeview.SelectionChangedEventArgs>(this.tvSampleContent_SelectionChanged);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.cbPaintRows);
            this.panOptions.Controls.Add(this.gradientSelector1);
            this.panOptions.Controls.Add(this.lSelected);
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
            this.panOptions.Size = new System.Drawing.Size(348, 125);
            this.panOptions.Visible = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 125);
            this.panel1.Size = new System.Drawing.Size(348, 197);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(7, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Selected color:";
            // 
            // lSelected
            // 
            this.lSelected.AutoSize = true;
            this.lSelected.BackColor = System.Drawing.Color.Transparent;
            this.lSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lSelected.Location = new System.Drawing.Point(90, 7);
            this.lSelected.Name = "lSelected";
            this.lSelected.Size = new System.Drawing.Size(100, 13);
            this.lSelected.TabIndex = 1;
            // 
            // gradientSelector1
            // 
            this.gradientSelector1.BackColor = System.Drawing.Color.Transparent;
            this.gradientSelector1.Location = new System.Drawing.Point(10, 25);
            this.gradientSelector1.Name = "gradientSelector1";
            this.gradientSelector1.TabIndex = 2;
            // 
            // cbPaintRows
            // 
            this.cbPaintRows.AutoSize = true;
            this.cbPaintRows.BackColor = System.Drawing.Color.Transparent;
            this.cbPaintRows.Location = new System.Drawing.Point(120, 31);
            this.cbPaintRows.Name = "cbPaintRows";
            this.cbPaintRows.Size = new System.Drawing.Size(190, 17);
            this.cbPaintRows.TabIndex = 3;
            this.cbPaintRows.Text = "Paint the palette rows in their colors";
            this.cbPaintRows.UseVisualStyleBackColor = false;
            this.cbPaintRows.CheckedChanged += new System.EventHandler(this.cbPaintRows_CheckedChanged);
            // 
            // ncName
            // 
            this.ncName.ColumnId = 0;
            // 
            // ncGradient
            // 
            this.ncGradient.ColumnId = 1;
            this.ncGradient.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SampleColorManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleColorManager";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Label label1;
        private Label lSelected;
        private CheckBox cbPaintRows;
        private GradientSelector gradientSelector1;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox ncName;
        /// <summary>
        /// ColumnId 1 puts the swatch in the Color column beside ncName's Name column.
        /// </summary>
        private NodeGradient ncGradient;


        public override string Description
        {
            get { return "Flexible TreeView allows you to show a color or a color gradient in a node. Select a node and pick its colors and angle in the options; the first node holds the background of the tree itself."; }
        }
    }
}
