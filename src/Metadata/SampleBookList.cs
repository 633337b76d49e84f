/*
 * Shows 50 book nodes in four columns, with three check boxes that change how text editing
 * behaves. NodeEx carries the author, publisher and release-date values, which the designer binds
 * to columns 1 to 3 through each text box's DataFieldName. InitializeData creates the nodes and
 * then copies the current editor settings into the check boxes. Each CheckedChanged handler then
 * writes its box's state back to the title, author and publisher text boxes, or to the tree.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.Events.Nodes;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;
using System.Windows.Forms.VisualStyles;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleBookList: VisualSample
    {
        class NodeEx: Node
        {
            /// <summary>
            /// These field names must stay equal to the DataFieldName strings given to
            /// nodeTextBox2, nodeTextBox3 and nodeTextBox4 in InitializeComponent.
            /// </summary>
            public string AuthorName;
            public string Publisher;
            public DateTime ReleaseDate;
        }

        public SampleBookList()
        {
            InitializeComponent();
        }

        //Data managment

        protected override void InitializeData()
        {
            for (int i = 0; i < 50; i++)
            {
                // DateTime.Now is read once per node, so release dates can differ slightly between
                // books.
                new NodeEx()
                {
                    Text = "Book #" + i,
                    AuthorName = "Book author #" + i,
                    Publisher = "Book publisher #" + i,
                    ReleaseDate = DateTime.Now
                }.AttachTo(tvSampleContent);
            }

            // Only nodeTextBox1 is read here; the designer gives all three editable text boxes the
            // same Editable and ApplyChangesOnLostFocus values.
            cbAllowEdit.Checked = nodeTextBox1.Editable;
            cbAutoSave.Checked = this.nodeTextBox1.ApplyChangesOnLostFocus;
            // Any positive delay counts as checked, not only the 600 this form writes.
            cbDelayEdit.Checked = this.tvSampleContent.EditStartDelay > 0;
        }

        private void cbAllowEdit_CheckedChanged(object sender, EventArgs e)
        {
            // nodeTextBox4 is left out, so the release-date column stays non-editable whatever the
            // box says.
            nodeTextBox1.Editable = nodeTextBox2.Editable = nodeTextBox3.Editable = cbAllowEdit.Checked;
        }

        private void cbAutoSave_CheckedChanged(object sender, EventArgs e)
        {
            // Like the Editable handler, this sets the same flag on the three text columns and
            // leaves nodeTextBox4 unchanged.
            this.nodeTextBox1.ApplyChangesOnLostFocus = nodeTextBox2.ApplyChangesOnLostFocus = nodeTextBox3.ApplyChangesOnLostFocus = cbAutoSave.Checked;
        }

        private void cbDelayEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDelayEdit.Checked)
                this.tvSampleContent.EditStartDelay = 600;
            else
                this.tvSampleContent.EditStartDelay = 0;
        }

        #region Component Designer generated code

        ///<summary>
        /// Required designer variable.
        ///</summary> 
        private System.ComponentModel.IContainer components = null;

        ///<summary>
        /// Clean up any resources being used.
        ///</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        ///<summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent()
        {
            QuataVik.FlexibleTreeView.Column.TreeColumn treeColumn1 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
            QuataVik.FlexibleTreeView.Column.TreeColumn treeColumn2 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
            QuataVik.FlexibleTreeView.Column.TreeColumn treeColumn3 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
            QuataVik.FlexibleTreeView.Column.TreeColumn treeColumn4 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
            this.cbAllowEdit = new System.Windows.Forms.CheckBox();
            this.nodeTextBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.nodeTextBox2 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.nodeTextBox3 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.cbAutoSave = new System.Windows.Forms.CheckBox();
            this.nodeTextBox4 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.cbDelayEdit = new System.Windows.Forms.CheckBox();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            treeColumn1.Id = 0;
            treeColumn1.Name = "treeColumn0";
            treeColumn1.Text = "Book title";
            treeColumn1.Width = 150;
            treeColumn2.Id = 1;
            treeColumn2.Name = "treeColumn1";
            treeColumn2.Text = "Author";
            treeColumn2.Width = 150;
            treeColumn3.Id = 2;
            treeColumn3.Name = "treeColumn2";
            treeColumn3.Text = "Publisher";
            treeColumn3.Width = 150;
            treeColumn4.Id = 3;
            treeColumn4.Name = "treeColumn3";
            treeColumn4.SupportHtml = true;
            treeColumn4.Text = "Release date (<b>read-only</b>)";
            treeColumn4.Width = 150;
            this.tvSampleContent.Columns.Add(treeColumn1);
            this.tvSampleContent.Columns.Add(treeColumn2);
            this.tvSampleContent.Columns.Add(treeColumn3);
            this.tvSampleContent.Columns.Add(treeColumn4);
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox1);
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox2);
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox3);
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox4);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.cbDelayEdit);
            this.panOptions.Controls.Add(this.cbAutoSave);
            this.panOptions.Controls.Add(this.cbAllowEdit);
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
            this.panOptions.Visible = true;
            // 
            // cbAllowEdit
            // 
            this.cbAllowEdit.AutoSize = true;
            this.cbAllowEdit.Location = new System.Drawing.Point(18, 11);
            this.cbAllowEdit.Name = "cbAllowEdit";
            this.cbAllowEdit.Size = new System.Drawing.Size(91, 17);
            this.cbAllowEdit.TabIndex = 0;
            this.cbAllowEdit.Text = "Allow edit text";
            this.cbAllowEdit.UseVisualStyleBackColor = true;
            this.cbAllowEdit.CheckedChanged += new System.EventHandler(this.cbAllowEdit_CheckedChanged);
            // 
            // nodeTextBox1
            // 
            this.nodeTextBox1.ApplyChangesOnLostFocus = true;
            this.nodeTextBox1.ColumnId = 0;
            this.nodeTextBox1.Editable = true;
            this.nodeTextBox1.EditHotKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.nodeTextBox1.FillFreeSpace = true;
            this.nodeTextBox1.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.nodeTextBox1.TextWrapMode = QuataVik.FlexibleTreeView.eTextWrapMode.WordBreak;
            // 
            // nodeTextBox2
            // 
            this.nodeTextBox2.ApplyChangesOnLostFocus = true;
            this.nodeTextBox2.ColumnId = 1;
            this.nodeTextBox2.DataFieldName = "AuthorName";
            this.nodeTextBox2.Editable = true;
            this.nodeTextBox2.EditHotKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
            this.nodeTextBox2.FillFreeSpace = true;
            // 
            // nodeTextBox3
            // 
            this.nodeTextBox3.ApplyChangesOnLostFocus = true;
            this.nodeTextBox3.ColumnId = 2;
            this.nodeTextBox3.DataFieldName = "Publisher";
            this.nodeTextBox3.Editable = true;
            this.nodeTextBox3.EditHotKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.nodeTextBox3.FillFreeSpace = true;
            // 
            // cbAutoSave
            // 
            this.cbAutoSave.AutoSize = true;
            this.cbAutoSave.Location = new System.Drawing.Point(18, 34);
            this.cbAutoSave.Name = "cbAutoSave";
            this.cbAutoSave.Size = new System.Drawing.Size(161, 17);
            this.cbAutoSave.TabIndex = 0;
            this.cbAutoSave.Text = "Save changes on lose focus";
            this.cbAutoSave.UseVisualStyleBackColor = true;
            this.cbAutoSave.CheckedChanged += new System.EventHandler(this.cbAutoSave_CheckedChanged);
            // 
            // nodeTextBox4
            // 
            this.nodeTextBox4.ColumnId = 3;
            this.nodeTextBox4.ContentAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.nodeTextBox4.DataFieldName = "ReleaseDate";
            this.nodeTextBox4.DisplayFormat.Enabled = true;
            this.nodeTextBox4.DisplayFormat.FormatText = "{0:G}";
            this.nodeTextBox4.FillFreeSpace = true;
            // 
            // cbDelayEdit
            // 
            this.cbDelayEdit.AutoSize = true;
            this.cbDelayEdit.Location = new System.Drawing.Point(18, 57);
            this.cbDelayEdit.Name = "cbDelayEdit";
            this.cbDelayEdit.Size = new System.Drawing.Size(118, 17);
            this.cbDelayEdit.TabIndex = 0;
            this.cbDelayEdit.Text = "Start edit with delay";
            this.cbDelayEdit.UseVisualStyleBackColor = true;
            this.cbDelayEdit.CheckedChanged += new System.EventHandler(this.cbDelayEdit_CheckedChanged);
            // 
            // SampleBookList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleBookList";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CheckBox cbAllowEdit;
        private NodeTextBox nodeTextBox1;
        private NodeTextBox nodeTextBox2;
        private NodeTextBox nodeTextBox3;
        private CheckBox cbAutoSave;
        private NodeTextBox nodeTextBox4;
        private CheckBox cbDelayEdit;


        public override string Description
        {
            get
            {
                return "NodeTextBox node control allows you to show and edit any text.\r\nClick on the text to start edit or press Ctrl+Q, Ctrl+W or Ctrl+E to edit book name, author name or publisher respectively.";
            }
        }


    }
}
