/*
 * Fills a treeview with continents and repaints its background with a two-colour gradient picked
 * in cbBackground and rotated by edAngle. Both control handlers go through UpdateBackground, which
 * rebuilds the gradient from the current state of both controls, so the order in which they change
 * never matters. tvSampleContent, panOptions and panel1 are not declared here; InitializeComponent
 * only resizes and fills them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Themes;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleBackgroundAndWallpaper : VisualSample
    {
        // Top and bottom colour of each background in cbBackground.
        private static readonly Color[,] Backgrounds =
        {
            { SystemColors.Window, SystemColors.Window },
            { Color.FromArgb(255, 255, 255), Color.FromArgb(160, 196, 240) },
            { Color.FromArgb(255, 244, 214), Color.FromArgb(245, 160, 110) },
            { Color.FromArgb(240, 250, 236), Color.FromArgb(140, 200, 130) },
            { Color.FromArgb(250, 250, 250), Color.FromArgb(180, 184, 192) }
        };

        public SampleBackgroundAndWallpaper()
        {
            InitializeComponent();
        }

        //Data managment

        protected override void InitializeData()
        {
            // Five roots get three children each, so "Asia" gets "Asia region #1" through "Asia
            // region #3".
            string[] continents = { "Africa", "America", "Asia", "Europe", "Oceania" };
            foreach (string continent in continents)
            {
                Node node = new Node(continent);
                node.AttachTo(tvSampleContent);
                for (int i = 1; i <= 3; i++)
                    new Node(continent + " region #" + i).AttachTo(node);
            }
            // Both indexes need at least four roots; the loop above adds five.
            tvSampleContent.Nodes[1].Expanded = true;
            tvSampleContent.Nodes[3].Expanded = true;
            // Row 1 of Backgrounds is the Sky pair, white to light blue. Changing SelectedIndex
            // raises SelectedIndexChanged, which applies that pair through UpdateBackground once
            // InitializeComponent has wired the handler.
            cbBackground.SelectedIndex = 1;
        }

        /// <summary>
        /// The treeview paints its whole background with the gradient, under the nodes.
        /// </summary>
        private void UpdateBackground()
        {
            // SelectedIndex is -1 when nothing is selected; the clamp maps that to row 0, the
            // plain window pair, whose equal ends give a flat fill. Backgrounds needs one row per
            // combo item, in the same order: five items, five rows.
            int index = Math.Max(0, cbBackground.SelectedIndex);
            ColorGradient gradient = new ColorGradient(Backgrounds[index, 0], Backgrounds[index, 1]);
            // edAngle runs from 0 to 360 in steps of 15 and starts at 90; its decimal value is
            // truncated to int.
            gradient.Angle = (int)edAngle.Value;
            tvSampleContent.Background.Color = gradient;
            tvSampleContent.Invalidate();
        }

        /// <summary>
        /// Both handlers rebuild the whole gradient from both controls, so the chosen colours and
        /// the angle never go out of step.
        /// </summary>
        private void cbBackground_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateBackground();
        }

        private void edAngle_ValueChanged(object sender, EventArgs e)
        {
            UpdateBackground();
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
            this.label1 = new System.Windows.Forms.Label();
            this.cbBackground = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.edAngle = new System.Windows.Forms.NumericUpDown();
            this.nodeTextBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edAngle)).BeginInit();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox1);
            this.tvSampleContent.Size = new System.Drawing.Size(348, 283);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.edAngle);
            this.panOptions.Controls.Add(this.label2);
            this.panOptions.Controls.Add(this.cbBackground);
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
            this.panOptions.Size = new System.Drawing.Size(348, 39);
            this.panOptions.Visible = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 39);
            this.panel1.Size = new System.Drawing.Size(348, 283);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(15, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.Text = "Background:";
            // 
            // cbBackground
            // 
            this.cbBackground.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBackground.Items.AddRange(new object[] { "Plain window", "Sky", "Sunset", "Forest", "Silver" });
            this.cbBackground.Location = new System.Drawing.Point(90, 10);
            this.cbBackground.Name = "cbBackground";
            this.cbBackground.Size = new System.Drawing.Size(110, 21);
            this.cbBackground.TabIndex = 0;
            this.cbBackground.SelectedIndexChanged += new System.EventHandler(this.cbBackground_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(212, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.Text = "Gradient angle:";
            // 
            // edAngle
            // 
            this.edAngle.Increment = new decimal(new int[] { 15, 0, 0, 0 });
            this.edAngle.Location = new System.Drawing.Point(305, 10);
            this.edAngle.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.edAngle.Name = "edAngle";
            this.edAngle.Size = new System.Drawing.Size(50, 20);
            this.edAngle.TabIndex = 1;
            this.edAngle.Value = new decimal(new int[] { 90, 0, 0, 0 });
            this.edAngle.ValueChanged += new System.EventHandler(this.edAngle_ValueChanged);
            // 
            // SampleBackgroundAndWallpaper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleBackgroundAndWallpaper";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edAngle)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// All five fields are created and placed in InitializeComponent; nodeTextBox1 is added to
        /// tvSampleContent.NodeControls there to draw the node text.
        /// </summary>
        private Label label1;
        private ComboBox cbBackground;
        private Label label2;
        private NumericUpDown edAngle;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox nodeTextBox1;

        public override string Description
        {
            get
            {
                return "Flexible TreeView allows you to fill the background with a color gradient in any direction.";
            }
        }
    }
}
