/*
 * Adds ten plain nodes and tints each row's background red through the tree's PaintRowBackground
 * event while a check box is checked. The handler reads the check box on every paint, so toggling
 * the box only needs a full repaint, which its CheckedChanged handler requests.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Events.Nodes;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleRowCustomBackground: VisualSample
    {
        public SampleRowCustomBackground()
        {
            InitializeComponent();
        }

        //Data managment

        protected override void InitializeData()
        {            
            for (int i = 0; i < 10; i++)
            {
                Node node = new Node("Node #" + i);
                node.AttachTo(tvSampleContent);
            }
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
            this.cbCustomBackground = new System.Windows.Forms.CheckBox();
            this.nodeTextBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox1);
            this.tvSampleContent.Options.Node.SingleExpand = true;
            this.tvSampleContent.Size = new System.Drawing.Size(348, 283);
            this.tvSampleContent.PaintRowBackground += new TreeEventHandler<QuataVik.FlexibleTreeView.Events.Nodes.PaintRowBackgroundEventArgs>(this.tvSampleContent_PaintRowBackground);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.cbCustomBackground);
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
            this.panOptions.Size = new System.Drawing.Size(348, 39);
            this.panOptions.Visible = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 39);
            this.panel1.Size = new System.Drawing.Size(348, 283);
            // 
            // cbCustomBackground
            // 
            this.cbCustomBackground.AutoSize = true;
            this.cbCustomBackground.Checked = true;
            this.cbCustomBackground.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCustomBackground.Location = new System.Drawing.Point(15, 14);
            this.cbCustomBackground.Name = "cbCustomBackground";
            this.cbCustomBackground.Size = new System.Drawing.Size(181, 17);
            this.cbCustomBackground.TabIndex = 0;
            this.cbCustomBackground.Text = "Enable row custom background";
            this.cbCustomBackground.UseVisualStyleBackColor = true;
            this.cbCustomBackground.CheckedChanged += new System.EventHandler(this.cbCustomBackground_CheckedChanged);
            // 
            // SampleRowCustomBackground
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleRowCustomBackground";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CheckBox cbCustomBackground;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox nodeTextBox1;
        private void cbCustomBackground_CheckedChanged(object sender, EventArgs e)
        {
            // Nothing else reacts to the box, so without this call the rows keep their old
            // background until they are next painted.
            tvSampleContent.FullRepaint();
        }

        private void tvSampleContent_PaintRowBackground(FlexibleTreeView pTreeView, PaintRowBackgroundEventArgs pArgs)
        {
            // When the box is unchecked, the handler draws nothing.
            if (cbCustomBackground.Checked)
            {
                // Alpha grows with the row: Row 0 gives 25 and Row 9 gives 250. Color.FromArgb
                // accepts alpha only from 0 to 255, and the ten rows added here stay within that
                // range.
                using (Brush br = new SolidBrush(Color.FromArgb((pArgs.Node.Row + 1) * 25, Color.Red)))
                {
                    pArgs.Context.Graphics.FillRectangle(br, pArgs.Context.Bounds);                    
                }
            }
        }

        public override string Description
        {
            get
            {
                return "PaintRowBackground treeview event allows you to override every node`s background.";
            }
        }
    }
}
