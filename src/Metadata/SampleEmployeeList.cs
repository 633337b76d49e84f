/*
 * Builds three department nodes and deals eight employees out to them in turn. Each employee has
 * three DateTime fields drawn by NodeDateTime controls: the birthday as a date, the shift start as
 * a time only, and the last login as date and time, as set in the designer. Two check boxes switch
 * ShowDate and ShowTime of the last-login control and repaint, and their handlers keep at least
 * one of the two on. All three date controls are editable and apply edits when they lose focus.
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
    /// Employees grouped by department with three date and time columns; the options choose what
    /// the "Last login" column shows.
    /// </summary>
    public class SampleEmployeeList : VisualSample
    {
        /// <summary>
        /// Field names must match the DataFieldName strings of the NodeDateTime controls.
        /// </summary>
        class EmployeeNode : Node
        {
            public DateTime Birthday;
            public DateTime ShiftStart;
            public DateTime LastLogin;
        }

        public SampleEmployeeList()
        {
            InitializeComponent();
        }

        //Data managment

        protected override void InitializeData()
        {
            string[] departments = { "Sales", "Research", "Support" };
            string[] names = { "Anna Berg", "Tom Post", "Lee Wong", "Mark Olsen", "Eva Lind", "Ivan Petrov", "Sara Holm", "Paul Roy" };
            // Read once so all shift and login values share one reference time.
            DateTime now = DateTime.Now;
            tvSampleContent.BeginUpdate();
            // The departments are attached first so they become Nodes[0] to Nodes[2], the indexes
            // that i % 3 picks below.
            foreach (string department in departments)
                new Node(department).AttachTo(tvSampleContent);
            for (int i = 0; i < names.Length; i++)
            {
                // Fixed offsets keep the dates apart: births between 1962 and 1999, shifts
                // starting on the hour or half hour, logins within the last days.
                new EmployeeNode()
                {
                    // For i = 5 the birthday is 18 June 1987 and the shift starts at 09:30 (7 + 2
                    // hours, plus 30 minutes). The last login is 2425 minutes before now, and the
                    // employee goes under Nodes[2], Support.
                    Text = names[i],
                    Birthday = new DateTime(1962 + i * 5, 1 + i % 12, 3 + i * 3),
                    ShiftStart = now.Date.AddHours(7 + i % 3).AddMinutes(30 * (i % 2)),
                    LastLogin = now.AddMinutes(-97 * i * i)
                }.AttachTo(tvSampleContent.Nodes[i % departments.Length]);
            }
            // Expanded before EndUpdate, while the update is still batched.
            tvSampleContent.ExpandAll();
            tvSampleContent.EndUpdate();
            // Copies the designer values into the boxes; any change of Checked raises the
            // handlers, which write the same values back.
            cbShowDate.Checked = ncLastLogin.ShowDate;
            cbShowTime.Checked = ncLastLogin.ShowTime;
        }

        private void cbShowDate_CheckedChanged(object sender, EventArgs e)
        {
            // At least one part stays shown: clearing one box sets the other.
            if (!cbShowDate.Checked && !cbShowTime.Checked)
                cbShowTime.Checked = true;
            ncLastLogin.ShowDate = cbShowDate.Checked;
            tvSampleContent.FullRepaint();
        }

        private void cbShowTime_CheckedChanged(object sender, EventArgs e)
        {
            // Setting cbShowDate here re-enters cbShowDate_CheckedChanged, which applies ShowDate
            // and repaints before this method applies ShowTime.
            if (!cbShowDate.Checked && !cbShowTime.Checked)
                cbShowDate.Checked = true;
            ncLastLogin.ShowTime = cbShowTime.Checked;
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
            this.cbShowDate = new System.Windows.Forms.CheckBox();
            this.cbShowTime = new System.Windows.Forms.CheckBox();
            this.ncName = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.ncBirthday = new QuataVik.FlexibleTreeView.NodeControls.NodeDateTime();
            this.ncShiftStart = new QuataVik.FlexibleTreeView.NodeControls.NodeDateTime();
            this.ncLastLogin = new QuataVik.FlexibleTreeView.NodeControls.NodeDateTime();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            treeColumn1.Id = 0;
            treeColumn1.Name = "Name";
            treeColumn1.Text = "Name";
            treeColumn1.Width = 130;
            treeColumn2.Id = 1;
            treeColumn2.Name = "Birthday";
            treeColumn2.Text = "Birthday";
            treeColumn2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            treeColumn2.Width = 80;
            treeColumn3.Id = 2;
            treeColumn3.Name = "ShiftStart";
            treeColumn3.Text = "Shift starts";
            treeColumn3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            treeColumn3.Width = 75;
            treeColumn4.Id = 3;
            treeColumn4.Name = "LastLogin";
            treeColumn4.Text = "Last login";
            treeColumn4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            treeColumn4.Width = 120;
            this.tvSampleContent.Columns.Add(treeColumn1);
            this.tvSampleContent.Columns.Add(treeColumn2);
            this.tvSampleContent.Columns.Add(treeColumn3);
            this.tvSampleContent.Columns.Add(treeColumn4);
            this.tvSampleContent.NodeControls.Add(this.ncName);
            this.tvSampleContent.NodeControls.Add(this.ncBirthday);
            this.tvSampleContent.NodeControls.Add(this.ncShiftStart);
            this.tvSampleContent.NodeControls.Add(this.ncLastLogin);
            this.tvSampleContent.Options.Column.ShowVertLines = true;
            this.tvSampleContent.Size = new System.Drawing.Size(348, 261);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.cbShowTime);
            this.panOptions.Controls.Add(this.cbShowDate);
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
            this.label1.Size = new System.Drawing.Size(130, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "The \'Last login\' column shows";
            // 
            // cbShowDate
            // 
            this.cbShowDate.AutoSize = true;
            this.cbShowDate.BackColor = System.Drawing.Color.Transparent;
            this.cbShowDate.Location = new System.Drawing.Point(15, 30);
            this.cbShowDate.Name = "cbShowDate";
            this.cbShowDate.Size = new System.Drawing.Size(70, 17);
            this.cbShowDate.TabIndex = 1;
            this.cbShowDate.Text = "the date";
            this.cbShowDate.UseVisualStyleBackColor = false;
            this.cbShowDate.CheckedChanged += new System.EventHandler(this.cbShowDate_CheckedChanged);
            // 
            // cbShowTime
            // 
            this.cbShowTime.AutoSize = true;
            this.cbShowTime.BackColor = System.Drawing.Color.Transparent;
            this.cbShowTime.Location = new System.Drawing.Point(110, 30);
            this.cbShowTime.Name = "cbShowTime";
            this.cbShowTime.Size = new System.Drawing.Size(70, 17);
            this.cbShowTime.TabIndex = 2;
            this.cbShowTime.Text = "the time";
            this.cbShowTime.UseVisualStyleBackColor = false;
            this.cbShowTime.CheckedChanged += new System.EventHandler(this.cbShowTime_CheckedChanged);
            // 
            // ncName
            // 
            this.ncName.ColumnId = 0;
            // 
            // ncBirthday
            // 
            this.ncBirthday.ApplyChangesOnLostFocus = true;
            this.ncBirthday.ColumnId = 1;
            this.ncBirthday.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ncBirthday.DataFieldName = "Birthday";
            this.ncBirthday.Editable = true;
            this.ncBirthday.ShowDate = true;
            // 
            // ncShiftStart
            // 
            this.ncShiftStart.ApplyChangesOnLostFocus = true;
            this.ncShiftStart.ColumnId = 2;
            this.ncShiftStart.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ncShiftStart.DataFieldName = "ShiftStart";
            this.ncShiftStart.Editable = true;
            this.ncShiftStart.ShowDate = false;
            this.ncShiftStart.ShowTime = true;
            // 
            // ncLastLogin
            // 
            this.ncLastLogin.ApplyChangesOnLostFocus = true;
            this.ncLastLogin.ColumnId = 3;
            this.ncLastLogin.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ncLastLogin.DataFieldName = "LastLogin";
            this.ncLastLogin.Editable = true;
            this.ncLastLogin.ShowDate = true;
            this.ncLastLogin.ShowTime = true;
            // 
            // SampleEmployeeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleEmployeeList";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Label label1;
        private CheckBox cbShowDate;
        private CheckBox cbShowTime;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox ncName;
        private QuataVik.FlexibleTreeView.NodeControls.NodeDateTime ncBirthday;
        private QuataVik.FlexibleTreeView.NodeControls.NodeDateTime ncShiftStart;
        /// <summary>
        /// The only date control whose shown parts change at run time.
        /// </summary>
        private QuataVik.FlexibleTreeView.NodeControls.NodeDateTime ncLastLogin;


        public override string Description
        {
            get { return "NodeDateTime node control allows you to show and edit dates and times."; }
        }
    }
}
