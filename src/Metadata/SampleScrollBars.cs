/*
 * Shows when the tree's scroll bars appear by letting two check boxes change the amount of
 * content: one switches between 10 and 200 rows, the other between narrow and wide columns.
 * InitializeData runs both FillNodes and SetColumnWidths so the first view matches the check
 * boxes, which the designer leaves checked. After that, each check box reruns only its own step.
 * The designer adds the three columns without widths, so SetColumnWidths is what sizes them.
 */
using System;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleScrollBars : VisualSample
    {
        /// <summary>
        /// Description and Amount are read by nodeTextBox2 and nodeNumeric1 through their
        /// DataFieldName.
        /// </summary>
        private class ItemNode : Node
        {
            public string Description;
            public int Amount;

            public ItemNode(string pText, string pDescription, int pAmount)
                : base(pText)
            {
                Description = pDescription;
                Amount = pAmount;
            }
        }

        public SampleScrollBars()
        {
            InitializeComponent();
        }

        //Data managment

        protected override void InitializeData()
        {
            FillNodes();
            SetColumnWidths();
        }

        /// <summary>
        /// Ten rows fit in the view; two hundred need the vertical scroll bar.
        /// </summary>
        private void FillNodes()
        {
            // Clearing and refilling both happen between BeginUpdate and EndUpdate, so the tree is
            // updated once for up to 200 new nodes.
            tvSampleContent.BeginUpdate();
            // Detaching index 0 until none are left never skips a node, because the list shrinks
            // by one and moves up each time.
            while (tvSampleContent.Nodes.Count > 0)
                tvSampleContent.Nodes[0].Detach();
            // Example: checked gives Item #1 to Item #200, with amounts 10 to 2000.
            int count = cbManyRows.Checked ? 200 : 10;
            for (int i = 1; i <= count; i++)
                new ItemNode("Item #" + i, "Description of the item number " + i, i * 10).AttachTo(tvSampleContent);
            tvSampleContent.EndUpdate();
        }

        /// <summary>
        /// Narrow columns fit in the view; wide ones need the horizontal scroll bar.
        /// </summary>
        private void SetColumnWidths()
        {
            bool wide = cbWideColumns.Checked;
            // Wide widths add up to 900 pixels, narrow ones to 390.
            tvSampleContent.Columns["columnName"].Width = wide ? 250 : 120;
            tvSampleContent.Columns["columnDescription"].Width = wide ? 450 : 200;
            tvSampleContent.Columns["columnAmount"].Width = wide ? 200 : 70;
        }

        /// <summary>
        /// Rows are rebuilt from scratch, so toggling twice gives a fresh set of the same nodes.
        /// </summary>
        private void cbManyRows_CheckedChanged(object sender, EventArgs e)
        {
            FillNodes();
        }

        /// <summary>
        /// Only widths change; the nodes stay as they are.
        /// </summary>
        private void cbWideColumns_CheckedChanged(object sender, EventArgs e)
        {
            SetColumnWidths();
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
            this.cbManyRows = new System.Windows.Forms.CheckBox();
            this.cbWideColumns = new System.Windows.Forms.CheckBox();
            this.nodeTextBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.nodeTextBox2 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.nodeNumeric1 = new QuataVik.FlexibleTreeView.NodeControls.NodeNumeric();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            TreeColumn columnName = new TreeColumn();
            columnName.Id = 0;
            columnName.Name = "columnName";
            columnName.Text = "Name";
            TreeColumn columnDescription = new TreeColumn();
            columnDescription.Id = 1;
            columnDescription.Name = "columnDescription";
            columnDescription.Text = "Description";
            TreeColumn columnAmount = new TreeColumn();
            columnAmount.Id = 2;
            columnAmount.Name = "columnAmount";
            columnAmount.Text = "Amount";
            this.tvSampleContent.Columns.Add(columnName);
            this.tvSampleContent.Columns.Add(columnDescription);
            this.tvSampleContent.Columns.Add(columnAmount);
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox1);
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox2);
            this.tvSampleContent.NodeControls.Add(this.nodeNumeric1);
            this.tvSampleContent.Options.Appearance.ShowRootPlusMinus = false;
            this.tvSampleContent.Options.Column.ShowVertLines = true;
            this.tvSampleContent.Size = new System.Drawing.Size(348, 283);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.cbWideColumns);
            this.panOptions.Controls.Add(this.cbManyRows);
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
            // cbManyRows
            // 
            this.cbManyRows.AutoSize = true;
            this.cbManyRows.Checked = true;
            this.cbManyRows.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbManyRows.Location = new System.Drawing.Point(15, 14);
            this.cbManyRows.Name = "cbManyRows";
            this.cbManyRows.Size = new System.Drawing.Size(130, 17);
            this.cbManyRows.TabIndex = 0;
            this.cbManyRows.Text = "Many rows (200 nodes)";
            this.cbManyRows.UseVisualStyleBackColor = true;
            this.cbManyRows.CheckedChanged += new System.EventHandler(this.cbManyRows_CheckedChanged);
            // 
            // cbWideColumns
            // 
            this.cbWideColumns.AutoSize = true;
            this.cbWideColumns.Checked = true;
            this.cbWideColumns.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbWideColumns.Location = new System.Drawing.Point(180, 14);
            this.cbWideColumns.Name = "cbWideColumns";
            this.cbWideColumns.Size = new System.Drawing.Size(90, 17);
            this.cbWideColumns.TabIndex = 1;
            this.cbWideColumns.Text = "Wide columns";
            this.cbWideColumns.UseVisualStyleBackColor = true;
            this.cbWideColumns.CheckedChanged += new System.EventHandler(this.cbWideColumns_CheckedChanged);
            // 
            // nodeTextBox1
            // 
            this.nodeTextBox1.ColumnId = 0;
            // 
            // nodeTextBox2
            // 
            this.nodeTextBox2.ColumnId = 1;
            this.nodeTextBox2.DataFieldName = "Description";
            // 
            // nodeNumeric1
            // 
            this.nodeNumeric1.ColumnId = 2;
            this.nodeNumeric1.DataFieldName = "Amount";
            // 
            // SampleScrollBars
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleScrollBars";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CheckBox cbManyRows;
        private CheckBox cbWideColumns;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox nodeTextBox1;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox nodeTextBox2;
        private QuataVik.FlexibleTreeView.NodeControls.NodeNumeric nodeNumeric1;

        public override string Description
        {
            get
            {
                return "Flexible TreeView shows the horizontal and vertical scroll bars only when its content does not fit.";
            }
        }
    }
}
