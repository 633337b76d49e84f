/*
 * Shows the same project and task tree as the highlight sample and lets five radio buttons choose
 * the tree's hover style. Each button stores its eHoverStyle value in Tag. One shared
 * CheckedChanged handler copies the tag of the button that became checked into the selection
 * options.
 */
using System;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleHoverMode : VisualSample
    {
        public SampleHoverMode()
        {
            InitializeComponent();
        }

        //Data managment

        protected override void InitializeData()
        {
            // Reuses the highlight sample's builder, so both samples show identical data; the
            // Owner and Due node controls set up in the designer read the fields it fills.
            SampleHighlightMode.AddProjects(tvSampleContent);
            // Raises the shared handler once, setting SoftSelect, the same style the designer
            // already set.
            rbSoftSelect.Checked = true;
        }

        /// <summary>
        /// Unchecking the previous button also raises CheckedChanged, so only the button turning
        /// checked is acted on; the unboxing cast throws if a button's Tag does not hold an
        /// eHoverStyle.
        /// </summary>
        private void rbHoverStyle_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton button = (RadioButton)sender;
            if (button.Checked)
                tvSampleContent.Options.Selection.HoverStyle = (eHoverStyle)button.Tag;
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
            this.rbSelectionOnly = new System.Windows.Forms.RadioButton();
            this.rbCell = new System.Windows.Forms.RadioButton();
            this.rbFullRow = new System.Windows.Forms.RadioButton();
            this.rbPartialRow = new System.Windows.Forms.RadioButton();
            this.rbSoftSelect = new System.Windows.Forms.RadioButton();
            this.nodeTextBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.nodeTextBox2 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.nodeDateTime1 = new QuataVik.FlexibleTreeView.NodeControls.NodeDateTime();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            TreeColumn columnName = new TreeColumn();
            columnName.Id = 0;
            columnName.Name = "columnName";
            columnName.Text = "Task";
            columnName.Width = 160;
            TreeColumn columnOwner = new TreeColumn();
            columnOwner.Id = 1;
            columnOwner.Name = "columnOwner";
            columnOwner.Text = "Owner";
            columnOwner.Width = 90;
            TreeColumn columnDue = new TreeColumn();
            columnDue.Id = 2;
            columnDue.Name = "columnDue";
            columnDue.Text = "Due";
            columnDue.Width = 90;
            this.tvSampleContent.Columns.Add(columnName);
            this.tvSampleContent.Columns.Add(columnOwner);
            this.tvSampleContent.Columns.Add(columnDue);
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox1);
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox2);
            this.tvSampleContent.NodeControls.Add(this.nodeDateTime1);
            this.tvSampleContent.Options.Selection.HighlightMode = QuataVik.FlexibleTreeView.eNodeHighlightMode.HighlightCellRow;
            this.tvSampleContent.Options.Selection.HoverStyle = QuataVik.FlexibleTreeView.eHoverStyle.SoftSelect;
            this.tvSampleContent.Size = new System.Drawing.Size(348, 262);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.rbSoftSelect);
            this.panOptions.Controls.Add(this.rbPartialRow);
            this.panOptions.Controls.Add(this.rbFullRow);
            this.panOptions.Controls.Add(this.rbCell);
            this.panOptions.Controls.Add(this.rbSelectionOnly);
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
            // rbSelectionOnly
            // 
            this.rbSelectionOnly.AutoSize = true;
            this.rbSelectionOnly.Location = new System.Drawing.Point(15, 10);
            this.rbSelectionOnly.Name = "rbSelectionOnly";
            this.rbSelectionOnly.Size = new System.Drawing.Size(100, 17);
            this.rbSelectionOnly.TabIndex = 0;
            this.rbSelectionOnly.Tag = QuataVik.FlexibleTreeView.eHoverStyle.SelectionOnly;
            this.rbSelectionOnly.Text = "No hover highlight";
            this.rbSelectionOnly.UseVisualStyleBackColor = true;
            this.rbSelectionOnly.CheckedChanged += new System.EventHandler(this.rbHoverStyle_CheckedChanged);
            // 
            // rbCell
            // 
            this.rbCell.AutoSize = true;
            this.rbCell.Location = new System.Drawing.Point(15, 33);
            this.rbCell.Name = "rbCell";
            this.rbCell.Size = new System.Drawing.Size(100, 17);
            this.rbCell.TabIndex = 1;
            this.rbCell.Tag = QuataVik.FlexibleTreeView.eHoverStyle.Cell;
            this.rbCell.Text = "Cell under the mouse";
            this.rbCell.UseVisualStyleBackColor = true;
            this.rbCell.CheckedChanged += new System.EventHandler(this.rbHoverStyle_CheckedChanged);
            // 
            // rbFullRow
            // 
            this.rbFullRow.AutoSize = true;
            this.rbFullRow.Location = new System.Drawing.Point(170, 10);
            this.rbFullRow.Name = "rbFullRow";
            this.rbFullRow.Size = new System.Drawing.Size(100, 17);
            this.rbFullRow.TabIndex = 2;
            this.rbFullRow.Tag = QuataVik.FlexibleTreeView.eHoverStyle.FullRow;
            this.rbFullRow.Text = "Full row";
            this.rbFullRow.UseVisualStyleBackColor = true;
            this.rbFullRow.CheckedChanged += new System.EventHandler(this.rbHoverStyle_CheckedChanged);
            // 
            // rbPartialRow
            // 
            this.rbPartialRow.AutoSize = true;
            this.rbPartialRow.Location = new System.Drawing.Point(170, 33);
            this.rbPartialRow.Name = "rbPartialRow";
            this.rbPartialRow.Size = new System.Drawing.Size(100, 17);
            this.rbPartialRow.TabIndex = 3;
            this.rbPartialRow.Tag = QuataVik.FlexibleTreeView.eHoverStyle.HighlightPartialRow;
            this.rbPartialRow.Text = "Partial row";
            this.rbPartialRow.UseVisualStyleBackColor = true;
            this.rbPartialRow.CheckedChanged += new System.EventHandler(this.rbHoverStyle_CheckedChanged);
            // 
            // rbSoftSelect
            // 
            this.rbSoftSelect.AutoSize = true;
            this.rbSoftSelect.Location = new System.Drawing.Point(310, 10);
            this.rbSoftSelect.Name = "rbSoftSelect";
            this.rbSoftSelect.Size = new System.Drawing.Size(100, 17);
            this.rbSoftSelect.TabIndex = 4;
            this.rbSoftSelect.Tag = QuataVik.FlexibleTreeView.eHoverStyle.SoftSelect;
            this.rbSoftSelect.Text = "Soft select";
            this.rbSoftSelect.UseVisualStyleBackColor = true;
            this.rbSoftSelect.CheckedChanged += new System.EventHandler(this.rbHoverStyle_CheckedChanged);
            // 
            // nodeTextBox1
            // 
            this.nodeTextBox1.ColumnId = 0;
            // 
            // nodeTextBox2
            // 
            this.nodeTextBox2.ColumnId = 1;
            this.nodeTextBox2.DataFieldName = "Owner";
            // 
            // nodeDateTime1
            // 
            this.nodeDateTime1.ColumnId = 2;
            this.nodeDateTime1.DataFieldName = "Due";
            // 
            // SampleHoverMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleHoverMode";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private RadioButton rbSelectionOnly;
        private RadioButton rbCell;
        private RadioButton rbFullRow;
        private RadioButton rbPartialRow;
        private RadioButton rbSoftSelect;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox nodeTextBox1;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox nodeTextBox2;
        private QuataVik.FlexibleTreeView.NodeControls.NodeDateTime nodeDateTime1;

        public override string Description
        {
            get
            {
                return "The hover style defines how the node under the mouse cursor is highlighted: its cell, its full row, a partial row or the unique SoftSelect mode.";
            }
        }
    }
}
