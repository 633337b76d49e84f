/*
 * Binds one generated data source to the tree and lets two radio buttons switch it between a flat
 * list and a parent-child hierarchy. InitializeData sets the key and parent field names before it
 * assigns DataSource. After that, each switch resets the names and calls Refresh on the same
 * binding; no new source is assigned.
 */
using System;
using System.Windows.Forms;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleDataBinding_BindingModes : VisualSample
    {
        public SampleDataBinding_BindingModes()
        {
            InitializeComponent();
        }

        //Data managment

        protected override void InitializeData()
        {
            // 10 parent orders, each followed by its 10 child orders.
            SetBindingMode();
            // The names are set before the source is assigned, so the first bind already uses the
            // mode of the checked button.
            tvSampleContent.DataBinding.DataSource = DataSourceHelper.CreateDataSource();
        }

        /// <summary>
        /// Without key and parent field names every record is a top-level node; with them a record
        /// goes under the record whose Id equals its ParentId.
        /// </summary>
        private void SetBindingMode()
        {
            // Both names follow the same check, so they are always set or cleared as a pair.
            tvSampleContent.DataBinding.KeyFieldName = rbHierarchy.Checked ? "Id" : null;
            tvSampleContent.DataBinding.ParentFieldName = rbHierarchy.Checked ? "ParentId" : null;
        }

        private void rbMode_CheckedChanged(object sender, EventArgs e)
        {
            // Switching buttons raises CheckedChanged on both of them, including the one being
            // cleared. Skipping the cleared one means the tree rebinds once per switch.
            if (!((RadioButton)sender).Checked)
                return;
            SetBindingMode();
            // Called only after both names have changed, so the binding is reapplied once with the
            // new pair.
            tvSampleContent.DataBinding.Refresh();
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
            this.rbFlat = new System.Windows.Forms.RadioButton();
            this.rbHierarchy = new System.Windows.Forms.RadioButton();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            this.tvSampleContent.DataBinding.ReadOnly = true;
            this.tvSampleContent.Size = new System.Drawing.Size(348, 262);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.rbHierarchy);
            this.panOptions.Controls.Add(this.rbFlat);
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
            // rbFlat
            // 
            this.rbFlat.AutoSize = true;
            this.rbFlat.Location = new System.Drawing.Point(15, 10);
            this.rbFlat.Name = "rbFlat";
            this.rbFlat.Size = new System.Drawing.Size(60, 17);
            this.rbFlat.TabIndex = 0;
            this.rbFlat.Text = "Flat list: every record is a top-level node";
            this.rbFlat.UseVisualStyleBackColor = true;
            this.rbFlat.CheckedChanged += new System.EventHandler(this.rbMode_CheckedChanged);
            // 
            // rbHierarchy
            // 
            this.rbHierarchy.AutoSize = true;
            this.rbHierarchy.Checked = true;
            this.rbHierarchy.Location = new System.Drawing.Point(15, 33);
            this.rbHierarchy.Name = "rbHierarchy";
            this.rbHierarchy.Size = new System.Drawing.Size(60, 17);
            this.rbHierarchy.TabIndex = 1;
            this.rbHierarchy.TabStop = true;
            this.rbHierarchy.Text = "Hierarchy: KeyFieldName = \"Id\", ParentFieldName = \"ParentId\"";
            this.rbHierarchy.UseVisualStyleBackColor = true;
            this.rbHierarchy.CheckedChanged += new System.EventHandler(this.rbMode_CheckedChanged);
            // 
            // SampleDataBinding_BindingModes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleDataBinding_BindingModes";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private RadioButton rbFlat;
        private RadioButton rbHierarchy;

        public override string Description
        {
            get
            {
                return "Flexible TreeView can bind a data source as a flat list or, using the key and parent field names, as a hierarchy.";
            }
        }
    }
}
