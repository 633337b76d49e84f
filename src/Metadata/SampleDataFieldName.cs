/*
 * Shows five employees in four columns whose node controls read node members by name through
 * DataFieldName, and lets a combo box rebind the second column to another member. Each node
 * control is tied to its column by ColumnId in the designer. InitializeData attaches the nodes and
 * then selects the first combo item. That selection raises SelectedIndexChanged, which sets the
 * binding and the column title to Position, the same values the designer starts with.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    /// <summary>
    /// Employees whose fields and properties are shown by node controls bound through
    /// DataFieldName; the option rebinds the second column to another member.
    /// </summary>
    public class SampleDataFieldName : VisualSample
    {
        /// <summary>
        /// Public fields and properties alike can be bound; the names are the DataFieldName values
        /// of the node controls and the items of cbField.
        /// </summary>
        class EmployeeNode : Node
        {
            public string Position;
            public string Email;
            public DateTime HireDate;
            /// <summary>
            /// No node control binds to this field; it is only seen through MonthlySalary.
            /// </summary>
            private decimal m_Salary;

            public EmployeeNode(string pName, string pPosition, string pDepartment, decimal pSalary, int pYears)
                : base(pName)
            {
                Position = pPosition;
                Department = pDepartment;
                Email = pName.ToLower().Replace(' ', '.') + "@example.com";
                // Counted back from today, so Anna Berg with 9 years gets a date nine years before
                // the day the sample runs.
                HireDate = DateTime.Today.AddYears(-pYears);
                m_Salary = pSalary;
            }

            public string Department { get; set; }

            /// <summary>
            /// A read-only property: the monthly salary computed from the yearly one.
            /// </summary>
            public decimal MonthlySalary
            {
                // Decimal division keeps the fraction: 78000 gives 6500 and 58000 gives 4833.33…,
                // which the ${0:N2} format of ncSalary shows with two decimals.
                get { return m_Salary / 12; }
            }
        }

        public SampleDataFieldName()
        {
            InitializeComponent();
        }

        //Data managment

        protected override void InitializeData()
        {
            new EmployeeNode("Anna Berg", "Manager", "Sales", 78000, 9).AttachTo(tvSampleContent);
            new EmployeeNode("Tom Post", "Developer", "Research", 66000, 4).AttachTo(tvSampleContent);
            new EmployeeNode("Lee Wong", "Designer", "Marketing", 58000, 2).AttachTo(tvSampleContent);
            new EmployeeNode("Mark Olsen", "Accountant", "Finance", 61000, 12).AttachTo(tvSampleContent);
            new EmployeeNode("Eva Lind", "Tester", "Research", 52000, 1).AttachTo(tvSampleContent);
            // Moving from no selection to index 0 raises SelectedIndexChanged, so the handler runs
            // once here.
            cbField.SelectedIndex = 0;
        }

        private void cbField_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebinding is all it takes: the control reads the newly named member of every node.
            string field = (string)cbField.SelectedItem;
            // The name must match a public member of EmployeeNode; the combo box lists only string
            // members.
            ncInfo.DataFieldName = field;
            // Columns[1] is the second column added, the one ncInfo draws into through ColumnId 1,
            // so its title follows the bound member.
            tvSampleContent.Columns[1].Text = field;
            // Repaints so every row is redrawn with the newly bound values.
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
            TreeColumn treeColumn1 = new TreeColumn();
            TreeColumn treeColumn2 = new TreeColumn();
            TreeColumn treeColumn3 = new TreeColumn();
            TreeColumn treeColumn4 = new TreeColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.cbField = new System.Windows.Forms.ComboBox();
            this.ncName = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.ncInfo = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.ncSalary = new QuataVik.FlexibleTreeView.NodeControls.NodeNumeric();
            this.ncHireDate = new QuataVik.FlexibleTreeView.NodeControls.NodeDateTime();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            treeColumn1.Id = 0;
            treeColumn1.Name = "Name";
            treeColumn1.Text = "Name (Text)";
            treeColumn1.Width = 120;
            treeColumn2.Id = 1;
            treeColumn2.Name = "Info";
            treeColumn2.Text = "Position";
            treeColumn2.Width = 170;
            treeColumn3.Id = 2;
            treeColumn3.Name = "MonthlySalary";
            treeColumn3.Text = "MonthlySalary";
            treeColumn3.Width = 95;
            treeColumn4.Id = 3;
            treeColumn4.Name = "HireDate";
            treeColumn4.Text = "HireDate";
            treeColumn4.Width = 80;
            this.tvSampleContent.Columns.Add(treeColumn1);
            this.tvSampleContent.Columns.Add(treeColumn2);
            this.tvSampleContent.Columns.Add(treeColumn3);
            this.tvSampleContent.Columns.Add(treeColumn4);
            this.tvSampleContent.NodeControls.Add(this.ncName);
            this.tvSampleContent.NodeControls.Add(this.ncInfo);
            this.tvSampleContent.NodeControls.Add(this.ncSalary);
            this.tvSampleContent.NodeControls.Add(this.ncHireDate);
            this.tvSampleContent.Options.Column.ShowVertLines = true;
            this.tvSampleContent.Size = new System.Drawing.Size(348, 261);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.cbField);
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
            this.panOptions.Size = new System.Drawing.Size(348, 61);
            this.panOptions.Visible = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 61);
            this.panel1.Size = new System.Drawing.Size(348, 261);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(7, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(210, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "DataFieldName of the second column";
            // 
            // cbField
            // 
            this.cbField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbField.Items.AddRange(new object[] {
            "Position",
            "Department",
            "Email"});
            this.cbField.Location = new System.Drawing.Point(10, 25);
            this.cbField.Name = "cbField";
            this.cbField.Size = new System.Drawing.Size(130, 21);
            this.cbField.TabIndex = 1;
            this.cbField.SelectedIndexChanged += new System.EventHandler(this.cbField_SelectedIndexChanged);
            // 
            // ncName
            // 
            this.ncName.ColumnId = 0;
            // 
            // ncInfo
            // 
            this.ncInfo.ColumnId = 1;
            this.ncInfo.DataFieldName = "Position";
            // 
            // ncSalary
            // 
            this.ncSalary.ColumnId = 2;
            this.ncSalary.DataFieldName = "MonthlySalary";
            this.ncSalary.DisplayFormat.Enabled = true;
            this.ncSalary.DisplayFormat.FormatText = "${0:N2}";
            // 
            // ncHireDate
            // 
            this.ncHireDate.ColumnId = 3;
            this.ncHireDate.DataFieldName = "HireDate";
            // 
            // SampleDataFieldName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleDataFieldName";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Label label1;
        private ComboBox cbField;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox ncName;
        /// <summary>
        /// The only node control whose binding changes at run time.
        /// </summary>
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox ncInfo;
        private QuataVik.FlexibleTreeView.NodeControls.NodeNumeric ncSalary;
        private QuataVik.FlexibleTreeView.NodeControls.NodeDateTime ncHireDate;


        public override string Description
        {
            get { return "The DataFieldName property binds a node control to any public field or property of the node, so you can show your own node data without extra code."; }
        }
    }
}
