/*
 * Shows departments and their employees in three columns, with an options panel that changes the
 * header look and the sort. Check boxes and a combo box write header images, HTML support and text
 * alignment into the columns, then repaint the tree. The sort combo box and the column headers are
 * kept in step both ways. cbSortBy_SelectedIndexChanged sets the columns' sort orders from the
 * selected item, and tvSampleContent_ColumnSortOrderChanged selects the item that matches the
 * columns. m_UpdatingSortOption stops that selection from being applied back. InitializeData fills
 * the tree and then sets the four option controls, whose change handlers apply the starting
 * settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.Events.Columns;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Samples.Properties;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleColumnHeaderAndSort : VisualSample
    {
        /// <summary>
        /// Field names must match the DataFieldName strings of nodeTextBox2 and nodeNumeric1.
        /// Department nodes are plain nodes and show nothing in those columns.
        /// </summary>
        private class EmployeeNode : Node
        {
            /// <summary>
            /// Shown in column 1.
            /// </summary>
            public string Position;
            /// <summary>
            /// Shown in column 2 through the format "${0:N2}".
            /// </summary>
            public decimal Salary;

            public EmployeeNode(string pName, string pPosition, decimal pSalary)
                : base(pName)
            {
                Position = pPosition;
                Salary = pSalary;
            }
        }

        /// <summary>
        /// Set while the sort combo box follows a header click, so that its change is not applied
        /// back to the columns.
        /// </summary>
        private bool m_UpdatingSortOption;

        public SampleColumnHeaderAndSort()
        {
            InitializeComponent();
        }

        //Data managment

        protected override void InitializeData()
        {
            // BeginUpdate batches the attaching and expanding of all nodes into one update.
            tvSampleContent.BeginUpdate();
            AddDepartment("Development",
                new EmployeeNode("Anna Berg", "Developer", 5200),
                new EmployeeNode("Carl Moreau", "Team lead", 6100),
                new EmployeeNode("Eva Lind", "Tester", 4300));
            AddDepartment("Sales",
                new EmployeeNode("Liam Novak", "Sales manager", 5800),
                new EmployeeNode("Olga Petrova", "Account manager", 4700),
                new EmployeeNode("Dan Ortiz", "Assistant", 3100));
            AddDepartment("Support",
                new EmployeeNode("Mia Kovacs", "Support engineer", 3900),
                new EmployeeNode("Ben Adler", "Help desk", 2900));
            // Opens the departments so every employee is visible.
            tvSampleContent.ExpandAll();
            tvSampleContent.EndUpdate();

            // The columns show HTML from the designer values; the images are set by the check box.
            cbHtmlHeaders.Checked = tvSampleContent.Columns[0].SupportHtml;
            // The box starts unchecked, so this raises cbHeaderImages_CheckedChanged, which sets
            // both header images.
            cbHeaderImages.Checked = true;
            // Selects "Left"; the change handler then sets MiddleLeft on all columns.
            cbHeaderAlign.SelectedIndex = 0;
            // "Name, ascending": sorts every level by name.
            cbSortBy.SelectedIndex = 1;
        }

        private void AddDepartment(string pName, params EmployeeNode[] pEmployees)
        {
            Node department = new Node(pName);
            // The department is attached first, and then its employees are attached to it as
            // children.
            department.AttachTo(tvSampleContent);
            foreach (EmployeeNode employee in pEmployees)
                employee.AttachTo(department);
        }

        private void cbHeaderImages_CheckedChanged(object sender, EventArgs e)
        {
            tvSampleContent.Columns[0].Image = cbHeaderImages.Checked ? Resources.users_group : null;
            // Only columns 0 and 1 get images; the salary column has none.
            tvSampleContent.Columns[1].Image = cbHeaderImages.Checked ? Resources.user_card : null;
            tvSampleContent.FullRepaint();
        }

        private void cbHtmlHeaders_CheckedChanged(object sender, EventArgs e)
        {
            // The header texts keep their tags; without HTML support the tags are shown as text.
            foreach (TreeColumn column in tvSampleContent.Columns)
                column.SupportHtml = cbHtmlHeaders.Checked;
            tvSampleContent.FullRepaint();
        }

        private void cbHeaderAlign_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The indexes match the items Left, Center and Right. The lookup needs an item to be
            // selected, because index -1 is out of the array's range.
            ContentAlignment[] aligns = { ContentAlignment.MiddleLeft, ContentAlignment.MiddleCenter, ContentAlignment.MiddleRight };
            foreach (TreeColumn column in tvSampleContent.Columns)
                column.TextAlign = aligns[cbHeaderAlign.SelectedIndex];
            tvSampleContent.FullRepaint();
        }

        /// <summary>
        /// Item 0 is "No sorting"; then two items per column, ascending and descending.
        /// </summary>
        private void cbSortBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_UpdatingSortOption)
                return;
            // Example: item 4, "Position, descending", gives index 3. Then 3 / 2 = 1 picks column
            // 1 and 3 % 2 = 1 makes it Descending, while columns 0 and 2 get None. Item 0 gives -1
            // and clears every column.
            int index = cbSortBy.SelectedIndex - 1;
            for (int i = 0; i < tvSampleContent.Columns.Count; i++)
            {
                // The items assume the columns are in the order Name, Position, Salary, as they
                // are added in InitializeComponent.
                SortOrder order = index < 0 || index / 2 != i ? SortOrder.None : index % 2 == 0 ? SortOrder.Ascending : SortOrder.Descending;
                // Only changed columns are set, as each set sorts the tree again.
                if (tvSampleContent.Columns[i].SortOrder != order)
                    tvSampleContent.Columns[i].SortOrder = order;
            }
        }

        /// <summary>
        /// A click on a column header changes its sort order; the combo box shows the first
        /// sorted column.
        /// </summary>
        private void tvSampleContent_ColumnSortOrderChanged(FlexibleTreeView pTreeView, ColumnSortOrderChangedEventArgs pArgs)
        {
            int item = 0;
            // Walking from the last column down means the lowest-indexed sorted column writes item
            // last and wins. Example: column 0 Descending and column 2 Ascending give 5, then 2,
            // "Name, descending". With no sorted column, item stays 0.
            for (int i = tvSampleContent.Columns.Count - 1; i >= 0; i--)
            {
                SortOrder order = tvSampleContent.Columns[i].SortOrder;
                if (order != SortOrder.None)
                    item = 1 + i * 2 + (order == SortOrder.Descending ? 1 : 0);
            }
            // Without the flag, cbSortBy_SelectedIndexChanged would set every other column to
            // None, undoing a sort on more than one column.
            m_UpdatingSortOption = true;
            cbSortBy.SelectedIndex = item;
            m_UpdatingSortOption = false;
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
            QuataVik.FlexibleTreeView.Column.TreeColumn treeColumn1 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
            QuataVik.FlexibleTreeView.Column.TreeColumn treeColumn2 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
            QuataVik.FlexibleTreeView.Column.TreeColumn treeColumn3 = new QuataVik.FlexibleTreeView.Column.TreeColumn();
            this.nodeTextBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.nodeTextBox2 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.nodeNumeric1 = new QuataVik.FlexibleTreeView.NodeControls.NodeNumeric();
            this.cbHeaderImages = new System.Windows.Forms.CheckBox();
            this.cbHtmlHeaders = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbHeaderAlign = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbSortBy = new System.Windows.Forms.ComboBox();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            treeColumn1.Id = 0;
            treeColumn1.Name = "treeColumn0";
            treeColumn1.SupportHtml = true;
            treeColumn1.Text = "<b>Name</b>";
            treeColumn1.Width = 180;
            treeColumn2.Id = 1;
            treeColumn2.Name = "treeColumn1";
            treeColumn2.SupportHtml = true;
            treeColumn2.Text = "Position";
            treeColumn2.Width = 150;
            treeColumn3.Id = 2;
            treeColumn3.Name = "treeColumn2";
            treeColumn3.SupportHtml = true;
            treeColumn3.Text = "Salary <font color=\"gray\">(month)</font>";
            treeColumn3.Width = 130;
            this.tvSampleContent.Columns.Add(treeColumn1);
            this.tvSampleContent.Columns.Add(treeColumn2);
            this.tvSampleContent.Columns.Add(treeColumn3);
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox1);
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox2);
            this.tvSampleContent.NodeControls.Add(this.nodeNumeric1);
            this.tvSampleContent.Options.Column.ShowVertLines = true;
            this.tvSampleContent.Size = new System.Drawing.Size(480, 250);
            this.tvSampleContent.ColumnSortOrderChanged += new TreeEventHandler<ColumnSortOrderChangedEventArgs>(this.tvSampleContent_ColumnSortOrderChanged);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.cbSortBy);
            this.panOptions.Controls.Add(this.label2);
            this.panOptions.Controls.Add(this.cbHeaderAlign);
            this.panOptions.Controls.Add(this.label1);
            this.panOptions.Controls.Add(this.cbHtmlHeaders);
            this.panOptions.Controls.Add(this.cbHeaderImages);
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
            this.panOptions.Size = new System.Drawing.Size(480, 72);
            this.panOptions.Visible = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 72);
            this.panel1.Size = new System.Drawing.Size(480, 250);
            // 
            // nodeTextBox1
            // 
            this.nodeTextBox1.ColumnId = 0;
            // 
            // nodeTextBox2
            // 
            this.nodeTextBox2.ColumnId = 1;
            this.nodeTextBox2.DataFieldName = "Position";
            // 
            // nodeNumeric1
            // 
            this.nodeNumeric1.ColumnId = 2;
            this.nodeNumeric1.DataFieldName = "Salary";
            this.nodeNumeric1.DisplayFormat.Enabled = true;
            this.nodeNumeric1.DisplayFormat.FormatText = "${0:N2}";
            // 
            // cbHeaderImages
            // 
            this.cbHeaderImages.AutoSize = true;
            this.cbHeaderImages.Location = new System.Drawing.Point(15, 12);
            this.cbHeaderImages.Name = "cbHeaderImages";
            this.cbHeaderImages.Size = new System.Drawing.Size(131, 17);
            this.cbHeaderImages.TabIndex = 0;
            this.cbHeaderImages.Text = "Show header images";
            this.cbHeaderImages.UseVisualStyleBackColor = true;
            this.cbHeaderImages.CheckedChanged += new System.EventHandler(this.cbHeaderImages_CheckedChanged);
            // 
            // cbHtmlHeaders
            // 
            this.cbHtmlHeaders.AutoSize = true;
            this.cbHtmlHeaders.Location = new System.Drawing.Point(15, 40);
            this.cbHtmlHeaders.Name = "cbHtmlHeaders";
            this.cbHtmlHeaders.Size = new System.Drawing.Size(146, 17);
            this.cbHtmlHeaders.TabIndex = 1;
            this.cbHtmlHeaders.Text = "Html text in the headers";
            this.cbHtmlHeaders.UseVisualStyleBackColor = true;
            this.cbHtmlHeaders.CheckedChanged += new System.EventHandler(this.cbHtmlHeaders_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(190, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Header text align:";
            // 
            // cbHeaderAlign
            // 
            this.cbHeaderAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHeaderAlign.FormattingEnabled = true;
            this.cbHeaderAlign.Items.AddRange(new object[] {
            "Left",
            "Center",
            "Right"});
            this.cbHeaderAlign.Location = new System.Drawing.Point(300, 10);
            this.cbHeaderAlign.Name = "cbHeaderAlign";
            this.cbHeaderAlign.Size = new System.Drawing.Size(140, 21);
            this.cbHeaderAlign.TabIndex = 3;
            this.cbHeaderAlign.SelectedIndexChanged += new System.EventHandler(this.cbHeaderAlign_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(190, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Sort by:";
            // 
            // cbSortBy
            // 
            this.cbSortBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSortBy.FormattingEnabled = true;
            this.cbSortBy.Items.AddRange(new object[] {
            "No sorting",
            "Name, ascending",
            "Name, descending",
            "Position, ascending",
            "Position, descending",
            "Salary, ascending",
            "Salary, descending"});
            this.cbSortBy.Location = new System.Drawing.Point(300, 38);
            this.cbSortBy.Name = "cbSortBy";
            this.cbSortBy.Size = new System.Drawing.Size(140, 21);
            this.cbSortBy.TabIndex = 5;
            this.cbSortBy.SelectedIndexChanged += new System.EventHandler(this.cbSortBy_SelectedIndexChanged);
            // 
            // SampleColumnHeaderAndSort
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleColumnHeaderAndSort";
            this.Size = new System.Drawing.Size(480, 322);
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox nodeTextBox1;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox nodeTextBox2;
        private QuataVik.FlexibleTreeView.NodeControls.NodeNumeric nodeNumeric1;
        private CheckBox cbHeaderImages;
        private CheckBox cbHtmlHeaders;
        private Label label1;
        private ComboBox cbHeaderAlign;
        private Label label2;
        private ComboBox cbSortBy;


        public override string Description
        {
            get { return "Flexible TreeView allows you to customize the column header appearance and to sort the nodes by clicking on a column header."; }
        }
    }
}
