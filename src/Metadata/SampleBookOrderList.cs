/*
 * Demonstrates numeric node controls in a three-column book list whose Price and VAT cells can be
 * edited. InitializeComponent binds the text box and the two numeric controls to columns 0 to 2,
 * and the numeric controls to the Price and Vat fields of NodeEx. InitializeData then fills 50
 * rows and copies the numeric controls' settings into the option controls. After that, the option
 * handlers push each later change back to the numeric controls and the tree.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    using QuataVik.FlexibleTreeView.Nodes;
    using QuataVik.FlexibleTreeView.NodeControls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class SampleBookOrderList : VisualSample
    {
        private CheckBox cbAllowEdit;
        private CheckBox cbAutoSave;
        private CheckBox cbDelayEdit;
        private IContainer components;
        private Label label1;
        private NodeNumeric nodeNumeric1;
        private NodeNumeric nodeNumeric2;
        private NodeTextBox nodeTextBox1;
        private NumericUpDown udDecimalPlaces;

        public SampleBookOrderList()
        {
            this.InitializeComponent();
        }

        private void cbAllowEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Both numeric columns share one edit switch; the book name column is left as it is.
            this.nodeNumeric1.Editable = this.nodeNumeric2.Editable = this.cbAllowEdit.Checked;
        }

        private void cbAutoSave_CheckedChanged(object sender, EventArgs e)
        {
            this.nodeNumeric1.ApplyChangesOnLostFocus = this.nodeNumeric2.ApplyChangesOnLostFocus = this.cbAutoSave.Checked;
        }

        private void cbDelayEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbDelayEdit.Checked)
            {
                // Checking the box always sets a 600 delay, and unchecking it removes any delay.
                this.tvSampleContent.EditStartDelay = 600;
            }
            else
            {
                this.tvSampleContent.EditStartDelay = 0;
            }
        }

        private void udDecimalPlaces_ValueChanged(object sender, EventArgs e)
        {
            // Only the Price column follows this setting; VAT keeps its zero decimal places.
            this.nodeNumeric1.DecimalPlaces = (int)this.udDecimalPlaces.Value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void InitializeData()
        {
            for (int i = 0; i < 50; i++)
            {
                // Every row starts with the same price of 19.99 and VAT of 15, held in the fields
                // that the numeric controls name by DataFieldName.
                new NodeEx { Text = "Book #" + i, Price = 19.99m, Vat = 15 }.AttachTo(this.tvSampleContent);
            }
            // Assigning Checked and Value raises the handlers above whenever the state actually
            // changes, so the controls get their own values written back. A positive start delay
            // is replaced by 600 along the way.
            this.cbAllowEdit.Checked = this.nodeNumeric1.Editable;
            this.cbAutoSave.Checked = this.nodeNumeric1.ApplyChangesOnLostFocus;
            this.cbDelayEdit.Checked = this.tvSampleContent.EditStartDelay > 0;
            this.udDecimalPlaces.Value = this.nodeNumeric1.DecimalPlaces;
        }

        private void InitializeComponent()
        {
            QuataVik.FlexibleTreeView.Column.TreeColumn column = new QuataVik.FlexibleTreeView.Column.TreeColumn();
            QuataVik.FlexibleTreeView.Column.TreeColumn column2 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
            QuataVik.FlexibleTreeView.Column.TreeColumn column3 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
            this.cbAllowEdit = new System.Windows.Forms.CheckBox();
            this.cbAutoSave = new System.Windows.Forms.CheckBox();
            this.nodeTextBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.nodeNumeric1 = new QuataVik.FlexibleTreeView.NodeControls.NodeNumeric();
            this.nodeNumeric2 = new QuataVik.FlexibleTreeView.NodeControls.NodeNumeric();
            this.cbDelayEdit = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.udDecimalPlaces = new System.Windows.Forms.NumericUpDown();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udDecimalPlaces)).BeginInit();
            this.SuspendLayout();
            column.Id = 0;
            column.Name = "treeColumn0";
            column.Text = "Book name";
            column.Width = 150;
            column2.Id = 1;
            column2.Name = "treeColumn1";
            column2.Text = "Price";
            column2.Width = 150;
            column3.Id = 2;
            column3.Name = "treeColumn2";
            column3.Text = "VAT";
            column3.Width = 100;
            this.tvSampleContent.Columns.Add(column);
            this.tvSampleContent.Columns.Add(column2);
            this.tvSampleContent.Columns.Add(column3);
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox1);
            this.tvSampleContent.NodeControls.Add(this.nodeNumeric1);
            this.tvSampleContent.NodeControls.Add(this.nodeNumeric2);
            this.tvSampleContent.Size = new System.Drawing.Size(522, 239);
            this.panOptions.Controls.Add(this.udDecimalPlaces);
            this.panOptions.Controls.Add(this.label1);
            this.panOptions.Controls.Add(this.cbDelayEdit);
            this.panOptions.Controls.Add(this.cbAutoSave);
            this.panOptions.Controls.Add(this.cbAllowEdit);
            this.panOptions.CustomColors.BorderColor = Color.FromArgb(39, 65, 118);
            this.panOptions.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            this.panOptions.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            this.panOptions.CustomColors.CaptionGradientBegin = Color.FromArgb(227, 239, 255);
            this.panOptions.CustomColors.CaptionGradientEnd = Color.FromArgb(123, 164, 224);
            this.panOptions.CustomColors.CaptionGradientMiddle = Color.FromArgb(203, 225, 252);
            this.panOptions.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(255, 255, 222);
            this.panOptions.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(255, 203, 136);
            this.panOptions.CustomColors.CaptionText = SystemColors.ControlText;
            this.panOptions.CustomColors.CollapsedCaptionText = SystemColors.ControlText;
            this.panOptions.CustomColors.ContentGradientBegin = Color.FromArgb(158, 190, 245);
            this.panOptions.CustomColors.ContentGradientEnd = Color.FromArgb(196, 218, 250);
            this.panOptions.CustomColors.InnerBorderColor = Color.FromArgb(255, 255, 255);
            this.panOptions.Size = new System.Drawing.Size(522, 83);
            this.panOptions.Visible = true;
            this.panel1.Location = new System.Drawing.Point(0, 83);
            this.panel1.Size = new System.Drawing.Size(522, 239);
            this.cbAllowEdit.AutoSize = true;
            this.cbAllowEdit.Location = new System.Drawing.Point(16, 13);
            this.cbAllowEdit.Name = "cbAllowEdit";
            this.cbAllowEdit.Size = new System.Drawing.Size(95, 17);
            this.cbAllowEdit.TabIndex = 0;
            this.cbAllowEdit.Text = "Allow edit data";
            this.cbAllowEdit.UseVisualStyleBackColor = true;
            this.cbAllowEdit.CheckedChanged += new System.EventHandler(this.cbAllowEdit_CheckedChanged);
            this.cbAutoSave.AutoSize = true;
            this.cbAutoSave.Location = new System.Drawing.Point(16, 36);
            this.cbAutoSave.Name = "cbAutoSave";
            this.cbAutoSave.Size = new System.Drawing.Size(184, 17);
            this.cbAutoSave.TabIndex = 0;
            this.cbAutoSave.Text = "Auto-save changes on lose focus";
            this.cbAutoSave.UseVisualStyleBackColor = true;
            this.cbAutoSave.CheckedChanged += new System.EventHandler(this.cbAutoSave_CheckedChanged);
            this.nodeTextBox1.ColumnId = 0;
            this.nodeNumeric1.ApplyChangesOnLostFocus = true;
            this.nodeNumeric1.ColumnId = 1;
            this.nodeNumeric1.ContentAlign = ContentAlignment.MiddleRight;
            this.nodeNumeric1.DataFieldName = "Price";
            this.nodeNumeric1.DecimalPlaces = 2;
            this.nodeNumeric1.DisplayFormat.Enabled = true;
            this.nodeNumeric1.DisplayFormat.FormatText = "${0:N2}";
            this.nodeNumeric1.Editable = true;
            this.nodeNumeric1.EditHotKey = Keys.E | Keys.Control;
            this.nodeNumeric2.ApplyChangesOnLostFocus = true;
            this.nodeNumeric2.ColumnId = 2;
            this.nodeNumeric2.ContentAlign = ContentAlignment.MiddleRight;
            this.nodeNumeric2.DataFieldName = "Vat";
            this.nodeNumeric2.DecimalPlaces = 0;
            this.nodeNumeric2.DisplayFormat.Enabled = true;
            this.nodeNumeric2.DisplayFormat.FormatText = "%{0:N}";
            this.nodeNumeric2.Editable = true;
            this.cbDelayEdit.AutoSize = true;
            this.cbDelayEdit.Location = new System.Drawing.Point(16, 59);
            this.cbDelayEdit.Name = "cbDelayEdit";
            this.cbDelayEdit.Size = new System.Drawing.Size(118, 17);
            this.cbDelayEdit.TabIndex = 1;
            this.cbDelayEdit.Text = "Start edit with delay";
            this.cbDelayEdit.UseVisualStyleBackColor = true;
            this.cbDelayEdit.CheckedChanged += new System.EventHandler(this.cbDelayEdit_CheckedChanged);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(225, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Price decimal places:";
            this.udDecimalPlaces.Location = new System.Drawing.Point(338, 9);
            this.udDecimalPlaces.Name = "udDecimalPlaces";
            this.udDecimalPlaces.Size = new System.Drawing.Size(53, 20);
            this.udDecimalPlaces.TabIndex = 3;
            this.udDecimalPlaces.ValueChanged += new System.EventHandler(this.udDecimalPlaces_ValueChanged);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.Name = "SampleBookOrderList";
            this.Size = new System.Drawing.Size(522, 322);
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.udDecimalPlaces)).EndInit();
            this.ResumeLayout(false);
        }

        public override string Description
        {
            get
            {
                return "NodeNumeric node control allows you to show and edit numbers.\r\nClick on the number to start edit.";
            }
        }

        /// <summary>
        /// The field names match the DataFieldName values "Price" and "Vat" given to the numeric
        /// controls.
        /// </summary>
        private class NodeEx : Node
        {
            public decimal Price;
            public decimal Vat;

            public NodeEx()
            {
            }
        }
    }
}
