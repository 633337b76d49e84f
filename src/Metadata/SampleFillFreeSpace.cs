/*
 * Lists six downloads, each as a name, a progress bar and a percentage on one line, and lets two
 * check boxes switch FillFreeSpace for the name and the bar. The percentage control is bound to
 * ProgressValue and formats it as "{0} %", so it shows the same number as the bar. The tree uses
 * automatic node height and horizontal lines.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    /// <summary>
    /// Downloads shown as a name, a progress bar and a percentage in one line. The node controls
    /// chosen in the options stretch over the free space of the line and share it.
    /// </summary>
    public class SampleFillFreeSpace : VisualSample
    {
        /// <summary>
        /// ProgressValue is the default field of the progress bar; ncPercent binds to it too. The
        /// bar has no fixed size, so it is measured and stretches when it fills free space.
        /// </summary>
        class DownloadNode : Node
        {
            public int ProgressValue;

            public DownloadNode(string pText, int pProgress)
                : base(pText)
            {
                ProgressValue = pProgress;
            }
        }

        public SampleFillFreeSpace()
        {
            InitializeComponent();
        }

        //Data managment

        protected override void InitializeData()
        {
            string[] files = { "setup.exe", "manual.pdf", "holiday-photos.zip", "song.mp3", "presentation-final.ppt", "data.csv" };
            // Progress comes from (i * 37 + 12) % 101, which keeps it within 0 to 100 and gives
            // 12, 49, 86, 22, 59 and 96.
            for (int i = 0; i < files.Length; i++)
                new DownloadNode(files[i], (i * 37 + 12) % 101).AttachTo(tvSampleContent);
            // Synced from the designer values.
            cbFillName.Checked = ncName.FillFreeSpace;
            // Setting Checked to a new value raises the handler, which writes the same value back
            // and repaints.
            cbFillProgress.Checked = ncProgress.FillFreeSpace;
        }

        private void cbFillName_CheckedChanged(object sender, EventArgs e)
        {
            // Repaints so every line is drawn with the new setting.
            ncName.FillFreeSpace = cbFillName.Checked;
            tvSampleContent.FullRepaint();
        }

        private void cbFillProgress_CheckedChanged(object sender, EventArgs e)
        {
            // The setting is on the node control shared by all lines, so every download line
            // changes at once.
            ncProgress.FillFreeSpace = cbFillProgress.Checked;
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
            this.cbFillName = new System.Windows.Forms.CheckBox();
            this.cbFillProgress = new System.Windows.Forms.CheckBox();
            this.ncName = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.ncProgress = new QuataVik.FlexibleTreeView.NodeControls.NodeProgressBar();
            this.ncPercent = new QuataVik.FlexibleTreeView.NodeControls.NodeNumeric();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            this.tvSampleContent.NodeControls.Add(this.ncName);
            this.tvSampleContent.NodeControls.Add(this.ncProgress);
            this.tvSampleContent.NodeControls.Add(this.ncPercent);
            this.tvSampleContent.Options.Appearance.ShowHorzLines = true;
            this.tvSampleContent.Options.Node.AutoNodeHeight = true;
            this.tvSampleContent.Size = new System.Drawing.Size(348, 261);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.cbFillProgress);
            this.panOptions.Controls.Add(this.cbFillName);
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
            // cbFillName
            // 
            this.cbFillName.AutoSize = true;
            this.cbFillName.BackColor = System.Drawing.Color.Transparent;
            this.cbFillName.Location = new System.Drawing.Point(15, 10);
            this.cbFillName.Name = "cbFillName";
            this.cbFillName.Size = new System.Drawing.Size(170, 17);
            this.cbFillName.TabIndex = 0;
            this.cbFillName.Text = "The file name fills free space";
            this.cbFillName.UseVisualStyleBackColor = false;
            this.cbFillName.CheckedChanged += new System.EventHandler(this.cbFillName_CheckedChanged);
            // 
            // cbFillProgress
            // 
            this.cbFillProgress.AutoSize = true;
            this.cbFillProgress.BackColor = System.Drawing.Color.Transparent;
            this.cbFillProgress.Location = new System.Drawing.Point(15, 33);
            this.cbFillProgress.Name = "cbFillProgress";
            this.cbFillProgress.Size = new System.Drawing.Size(185, 17);
            this.cbFillProgress.TabIndex = 1;
            this.cbFillProgress.Text = "The progress bar fills free space";
            this.cbFillProgress.UseVisualStyleBackColor = false;
            this.cbFillProgress.CheckedChanged += new System.EventHandler(this.cbFillProgress_CheckedChanged);
            // 
            // ncProgress
            // 
            this.ncProgress.FillFreeSpace = true;
            this.ncProgress.Size = new System.Drawing.Size(0, 0);
            // 
            // ncPercent
            // 
            this.ncPercent.DataFieldName = "ProgressValue";
            this.ncPercent.DisplayFormat.Enabled = true;
            this.ncPercent.DisplayFormat.FormatText = "{0} %";
            // 
            // SampleFillFreeSpace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleFillFreeSpace";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CheckBox cbFillName;
        private CheckBox cbFillProgress;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox ncName;
        /// <summary>
        /// Starts with FillFreeSpace on in the designer.
        /// </summary>
        private QuataVik.FlexibleTreeView.NodeControls.NodeProgressBar ncProgress;
        private QuataVik.FlexibleTreeView.NodeControls.NodeNumeric ncPercent;


        public override string Description
        {
            get { return "The FillFreeSpace node control property stretches a node control over the free space left in its column."; }
        }
    }
}
