/*
 * Lets the user give each node its own font, text colour and background: a CustomStyledNode holds
 * the choices, and three static lists turn combo box indexes into them. InitializeData adds six
 * nodes through AddNode, which attaches each node and hands its indexes to SetStyle. A selection
 * change maps the node's style back to indexes and loads the combo boxes under m_Updating. A later
 * combo change sends all three indexes to SetStyle, which repaints the tree.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Events.Treeview;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Themes;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleNodeCustomStyle : VisualSample
    {
        /// <summary>
        /// Node with a text colour of its own; an empty colour keeps the treeview's one.
        /// </summary>
        private class CustomStyledNode : Node
        {
            public Color TextColor = Color.Empty;

            public CustomStyledNode(string pText)
                : base(pText)
            {
            }

            /// <summary>
            /// Only the Text colour is replaced, and only once TextColor holds a colour; every
            /// other request, and an Empty TextColor, goes to the base node.
            /// </summary>
            public override Color GetColor(NodeControl pControl, eColor pColor)
            {
                if (pColor == eColor.Text && !TextColor.IsEmpty)
                    return TextColor;
                return base.GetColor(pControl, pColor);
            }
        }

        /// <summary>
        /// Each list's order matches its combo box items (FontStyles to cbFontStyle, TextColors to
        /// cbTextColor, BackColors to cbBackColor), so one index means the same choice on both
        /// sides, and index 0 is the plain choice.
        /// </summary>
        private static readonly FontStyle[] FontStyles = { FontStyle.Regular, FontStyle.Bold, FontStyle.Italic, FontStyle.Bold | FontStyle.Italic };
        private static readonly Color[] TextColors = { Color.Empty, Color.Red, Color.Green, Color.Blue, Color.Purple };
        private static readonly Color[] BackColors = { Color.Empty, Color.FromArgb(255, 242, 157), Color.FromArgb(198, 239, 206), Color.FromArgb(197, 217, 241) };

        /// <summary>
        /// True only while the selection handler loads the combo boxes;
        /// cbStyle_SelectedIndexChanged does nothing while it is set.
        /// </summary>
        private bool m_Updating;

        public SampleNodeCustomStyle()
        {
            InitializeComponent();
        }

        //Data managment

        protected override void InitializeData()
        {
            AddNode("Regular node", 0, 0, 0);
            AddNode("Bold node", 1, 0, 0);
            AddNode("Italic red node", 2, 1, 0);
            // Example: indexes 0, 2, 1 pick FontStyles[0] Regular, TextColors[2] Green and
            // BackColors[1], which cbBackColor lists as Yellow.
            AddNode("Green node on yellow", 0, 2, 1);
            AddNode("Bold blue node on blue", 1, 3, 3);
            AddNode("Bold italic purple node on green", 3, 4, 2);
            tvSampleContent.Nodes[1].Focus();
        }

        private void AddNode(string pText, int pFontStyle, int pTextColor, int pBackColor)
        {
            CustomStyledNode node = new CustomStyledNode(pText);
            node.AttachTo(tvSampleContent);
            SetStyle(node, pFontStyle, pTextColor, pBackColor);
        }

        /// <summary>
        /// Gives the node its own font, text colour and background (indexes into the option lists).
        /// </summary>
        private void SetStyle(CustomStyledNode pNode, int pFontStyle, int pTextColor, int pBackColor)
        {
            pNode.Style.Font = new Font(tvSampleContent.Font, FontStyles[pFontStyle]);
            pNode.TextColor = TextColors[pTextColor];
            Color back = BackColors[pBackColor];
            // An Empty back colour stores null, which the selection handler reads back as index 0;
            // otherwise the gradient runs from white to the chosen colour. The inactive background
            // gets the same value so the colour stays when the treeview has no focus.
            pNode.Style.BgndEnabledColor = back.IsEmpty ? null : new ColorGradient(Color.White, back);
            pNode.Style.BgndEnabledInactiveColor = pNode.Style.BgndEnabledColor;
            tvSampleContent.FullRepaint();
        }

        private void tvSampleContent_SelectionChanged(FlexibleTreeView pTreeView, SelectionChangedEventArgs pArgs)
        {
            CustomStyledNode node = tvSampleContent.SelectedNode as CustomStyledNode;
            panStyle.Enabled = node != null;
            if (node == null)
                return;
            // Without the flag, setting cbFontStyle first would call SetStyle with the new font
            // index and the previous node's colour indexes, overwriting this node's colours.
            m_Updating = true;
            cbFontStyle.SelectedIndex = Array.IndexOf(FontStyles, node.Style.Font.Style);
            cbTextColor.SelectedIndex = Array.IndexOf(TextColors, node.TextColor);
            // Null maps to index 0 (None); otherwise the gradient's Bottom colour is looked up in
            // BackColors. Array.IndexOf gives -1 for a value not in its list, which leaves that
            // combo box without a selection.
            cbBackColor.SelectedIndex = node.Style.BgndEnabledColor == null ? 0 : Array.IndexOf(BackColors, node.Style.BgndEnabledColor.Bottom);
            m_Updating = false;
        }

        private void cbStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            CustomStyledNode node = tvSampleContent.SelectedNode as CustomStyledNode;
            if (m_Updating || node == null)
                return;
            // All three indexes go at once, so changing one combo box re-applies the other two as
            // they stand.
            SetStyle(node, cbFontStyle.SelectedIndex, cbTextColor.SelectedIndex, cbBackColor.SelectedIndex);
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
            this.panStyle = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbFontStyle = new System.Windows.Forms.ComboBox();
            this.cbTextColor = new System.Windows.Forms.ComboBox();
            this.cbBackColor = new System.Windows.Forms.ComboBox();
            this.nodeTextBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panStyle.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox1);
            this.tvSampleContent.Size = new System.Drawing.Size(348, 262);
            this.tvSampleContent.SelectionChanged += new TreeEventHandler<SelectionChangedEventArgs>(this.tvSampleContent_SelectionChanged);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.panStyle);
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
            this.panOptions.Size = new System.Drawing.Size(348, 60);
            this.panOptions.Visible = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 60);
            this.panel1.Size = new System.Drawing.Size(348, 262);
            // 
            // panStyle
            // 
            this.panStyle.BackColor = System.Drawing.Color.Transparent;
            this.panStyle.Controls.Add(this.label1);
            this.panStyle.Controls.Add(this.label2);
            this.panStyle.Controls.Add(this.label3);
            this.panStyle.Controls.Add(this.cbFontStyle);
            this.panStyle.Controls.Add(this.cbTextColor);
            this.panStyle.Controls.Add(this.cbBackColor);
            this.panStyle.Location = new System.Drawing.Point(5, 5);
            this.panStyle.Name = "panStyle";
            this.panStyle.Size = new System.Drawing.Size(400, 50);
            this.panStyle.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.Text = "Font style:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(135, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.Text = "Text color:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(265, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.Text = "Background:";
            // 
            // cbFontStyle
            // 
            this.cbFontStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFontStyle.Items.AddRange(new object[] { "Regular", "Bold", "Italic", "Bold italic" });
            this.cbFontStyle.Location = new System.Drawing.Point(5, 22);
            this.cbFontStyle.Name = "cbFontStyle";
            this.cbFontStyle.Size = new System.Drawing.Size(120, 21);
            this.cbFontStyle.TabIndex = 0;
            this.cbFontStyle.SelectedIndexChanged += new System.EventHandler(this.cbStyle_SelectedIndexChanged);
            // 
            // cbTextColor
            // 
            this.cbTextColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTextColor.Items.AddRange(new object[] { "Default", "Red", "Green", "Blue", "Purple" });
            this.cbTextColor.Location = new System.Drawing.Point(135, 22);
            this.cbTextColor.Name = "cbTextColor";
            this.cbTextColor.Size = new System.Drawing.Size(120, 21);
            this.cbTextColor.TabIndex = 1;
            this.cbTextColor.SelectedIndexChanged += new System.EventHandler(this.cbStyle_SelectedIndexChanged);
            // 
            // cbBackColor
            // 
            this.cbBackColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBackColor.Items.AddRange(new object[] { "None", "Yellow", "Green", "Blue" });
            this.cbBackColor.Location = new System.Drawing.Point(265, 22);
            this.cbBackColor.Name = "cbBackColor";
            this.cbBackColor.Size = new System.Drawing.Size(120, 21);
            this.cbBackColor.TabIndex = 2;
            this.cbBackColor.SelectedIndexChanged += new System.EventHandler(this.cbStyle_SelectedIndexChanged);
            // 
            // SampleNodeCustomStyle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleNodeCustomStyle";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panStyle.ResumeLayout(false);
            this.panStyle.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Panel panStyle;
        private Label label1;
        private Label label2;
        private Label label3;
        private ComboBox cbFontStyle;
        private ComboBox cbTextColor;
        private ComboBox cbBackColor;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox nodeTextBox1;

        public override string Description
        {
            get
            {
                return "Every node can have its own style: font, text color and background. Select a node and change its style in the options.";
            }
        }
    }
}
