/*
 * Shows node styles for the normal, hot, inactive and disabled states. InitializeData builds four
 * expanded group nodes of three StyledNode children each, then calls ApplyStyles. The Custom node
 * styles check box calls ApplyStyles again to switch every node's fonts, group backgrounds and
 * text colours on or off. StyledNode supplies its own text and hover colours while UseStyle is
 * set, and the Treeview enabled check box switches the treeview so the disabled look can be seen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Themes;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleNodeStyles : VisualSample
    {
        /// <summary>
        /// Node that gives its own text colours for the normal and the hot state while its style is on.
        /// </summary>
        private class StyledNode : Node
        {
            public bool UseStyle;

            public StyledNode(string pText)
                : base(pText)
            {
            }

            /// <summary>
            /// The text colour depends on the node's place: nodes with children get one colour and
            /// leaves another, while the hover colour is the same for both. With UseStyle off, or
            /// for any other colour, the base node answers.
            /// </summary>
            public override Color GetColor(NodeControl pControl, eColor pColor)
            {
                if (UseStyle && pColor == eColor.Text)
                    return HasChildren ? Color.FromArgb(21, 66, 139) : Color.FromArgb(64, 64, 64);
                if (UseStyle && pColor == eColor.TextMouseHover)
                    return Color.FromArgb(220, 80, 0);
                return base.GetColor(pControl, pColor);
            }
        }

        /// <summary>
        /// One pair of fonts is shared by all nodes and released in Dispose.
        /// </summary>
        private readonly Font m_GroupFont = new Font("Tahoma", 8.25F, FontStyle.Bold);
        private readonly Font m_ItemFont = new Font("Tahoma", 8.25F, FontStyle.Regular);

        public SampleNodeStyles()
        {
            InitializeComponent();
        }

        //Data managment

        protected override void InitializeData()
        {
            string[] groups = { "Normal state", "Hot state", "Inactive state", "Disabled state" };
            foreach (string group in groups)
            {
                StyledNode node = new StyledNode(group);
                node.AttachTo(tvSampleContent);
                for (int i = 0; i < 3; i++)
                    new StyledNode("Node #" + i).AttachTo(node);
                node.Expanded = true;
            }
            ApplyStyles(cbCustomStyles.Checked);
        }

        /// <summary>
        /// Sets or clears the style of every node: font, background (with and without focus) and text colours.
        /// </summary>
        private void ApplyStyles(bool pApply)
        {
            // Each call makes one pair of gradients and gives the same instances to every group
            // node.
            ColorGradient active = new ColorGradient(Color.FromArgb(255, 255, 255), Color.FromArgb(190, 214, 250));
            ColorGradient inactive = new ColorGradient(Color.FromArgb(255, 255, 255), Color.FromArgb(218, 218, 218));
            foreach (Node node in tvSampleContent.Root.AllNodes)
            {
                // The cast holds because InitializeData creates only StyledNode instances.
                StyledNode styled = (StyledNode)node;
                styled.UseStyle = pApply;
                // With pApply on, groups get the bold font and both backgrounds, while leaves get
                // the regular font and null backgrounds; with it off, font and backgrounds are all
                // null. Example: "Hot state" has three children, so it gets m_GroupFont, active
                // and inactive.
                node.Style.Font = pApply ? (node.HasChildren ? m_GroupFont : m_ItemFont) : null;
                node.Style.BgndEnabledColor = pApply && node.HasChildren ? active : null;
                node.Style.BgndEnabledInactiveColor = pApply && node.HasChildren ? inactive : null;
            }
            tvSampleContent.FullRepaint();
        }

        private void cbCustomStyles_CheckedChanged(object sender, EventArgs e)
        {
            ApplyStyles(cbCustomStyles.Checked);
        }

        private void cbEnabled_CheckedChanged(object sender, EventArgs e)
        {
            tvSampleContent.Enabled = cbEnabled.Checked;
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
            // The shared fonts are released only when disposing is true.
            if (disposing)
            {
                m_GroupFont.Dispose();
                m_ItemFont.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbCustomStyles = new System.Windows.Forms.CheckBox();
            this.cbEnabled = new System.Windows.Forms.CheckBox();
            this.nodeTextBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox1);
            this.tvSampleContent.Options.Selection.HoverStyle = QuataVik.FlexibleTreeView.eHoverStyle.FullRow;
            this.tvSampleContent.Size = new System.Drawing.Size(348, 283);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.cbEnabled);
            this.panOptions.Controls.Add(this.cbCustomStyles);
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
            this.panOptions.Size = new System.Drawing.Size(348, 39);
            this.panOptions.Visible = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 39);
            this.panel1.Size = new System.Drawing.Size(348, 283);
            // 
            // cbCustomStyles
            // 
            this.cbCustomStyles.AutoSize = true;
            this.cbCustomStyles.Checked = true;
            this.cbCustomStyles.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCustomStyles.Location = new System.Drawing.Point(15, 14);
            this.cbCustomStyles.Name = "cbCustomStyles";
            this.cbCustomStyles.Size = new System.Drawing.Size(125, 17);
            this.cbCustomStyles.TabIndex = 0;
            this.cbCustomStyles.Text = "Custom node styles";
            this.cbCustomStyles.UseVisualStyleBackColor = true;
            this.cbCustomStyles.CheckedChanged += new System.EventHandler(this.cbCustomStyles_CheckedChanged);
            // 
            // cbEnabled
            // 
            this.cbEnabled.AutoSize = true;
            this.cbEnabled.Checked = true;
            this.cbEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEnabled.Location = new System.Drawing.Point(170, 14);
            this.cbEnabled.Name = "cbEnabled";
            this.cbEnabled.Size = new System.Drawing.Size(115, 17);
            this.cbEnabled.TabIndex = 1;
            this.cbEnabled.Text = "Treeview enabled";
            this.cbEnabled.UseVisualStyleBackColor = true;
            this.cbEnabled.CheckedChanged += new System.EventHandler(this.cbEnabled_CheckedChanged);
            // 
            // SampleNodeStyles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleNodeStyles";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CheckBox cbCustomStyles;
        private CheckBox cbEnabled;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox nodeTextBox1;

        public override string Description
        {
            get
            {
                return "Flexible TreeView allows you to customize the node appearance for different node states: normal, hot (under the mouse), inactive (the treeview has no focus) and disabled.";
            }
        }
    }
}
