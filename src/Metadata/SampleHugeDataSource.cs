/*
 * Generates a list of synthetic orders in the size picked in cbRecords, binds it to the tree
 * through its DataBinding settings and reports how long binding and repainting took.
 * InitializeData picks the middle size and binds once. Each click on btnBind builds a fresh list
 * and binds again, reading the combo box and the hierarchy check box at that moment. With the
 * check box set, the key and parent field names turn the flat list into groups of one parent
 * followed by nine children.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleHugeDataSource : VisualSample
    {
        /// <summary>
        /// Indexed by cbRecords.SelectedIndex, so it must keep the same order and count as the
        /// combo box items.
        /// </summary>
        private static readonly int[] RecordCounts = { 1000, 10000, 50000 };

        public SampleHugeDataSource()
        {
            InitializeComponent();
        }

        //Data managment

        protected override void InitializeData()
        {
            // Index 1 selects 10,000 records; it has to be set before binding because
            // BindDataSource uses it as an array index.
            cbRecords.SelectedIndex = 1;
            BindDataSource();
        }

        /// <summary>
        /// Builds the orders: every tenth one is a parent order, the nine after it are its children.
        /// </summary>
        private static List<Order> CreateOrders(int pCount)
        {
            // The fixed seed makes every call produce the same amounts for the same count.
            Random random = new Random(1000);
            List<Order> orders = new List<Order>(pCount);
            int parentId = 0;
            for (int id = 1; id <= pCount; id++)
            {
                int? parent = null;
                // Ids 1, 11, 21 and so on start a group with no parent; ids 2 to 10 get parent 1,
                // and ids 12 to 20 get parent 11.
                if (id % 10 == 1)
                    parentId = id;
                else
                    parent = parentId;
                // The amount lies between 100 and 999, since the upper bound of Next is exclusive.
                orders.Add(new Order(id, parent, "Order #" + id, random.Next(100, 1000)));
            }
            return orders;
        }

        private void BindDataSource()
        {
            int count = RecordCounts[cbRecords.SelectedIndex];
            List<Order> orders = CreateOrders(count);
            // The timer starts after the list is built, so building the orders is not part of the
            // measured time.
            Stopwatch watch = Stopwatch.StartNew();
            tvSampleContent.BeginUpdate();
            // Key and parent names are set before the data source; with the check box clear both
            // are null, so no Id to ParentId relation is given.
            tvSampleContent.DataBinding.KeyFieldName = cbHierarchy.Checked ? "Id" : null;
            tvSampleContent.DataBinding.ParentFieldName = cbHierarchy.Checked ? "ParentId" : null;
            tvSampleContent.DataBinding.DataSource = orders;
            tvSampleContent.EndUpdate();
            // Refresh repaints at once, so the painting falls inside the measured time.
            tvSampleContent.Refresh();
            watch.Stop();
            // Before the screen is shown the nodes are built on the first paint, which is not timed here.
            if (tvSampleContent.IsHandleCreated)
                lResult.Text = string.Format("{0:N0} records bound and shown in {1} ms", count, watch.ElapsedMilliseconds);
            else
                lResult.Text = string.Format("{0:N0} records bound", count);
        }

        private void btnBind_Click(object sender, EventArgs e)
        {
            BindDataSource();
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
            this.label1 = new System.Windows.Forms.Label();
            this.cbRecords = new System.Windows.Forms.ComboBox();
            this.cbHierarchy = new System.Windows.Forms.CheckBox();
            this.btnBind = new System.Windows.Forms.Button();
            this.lResult = new System.Windows.Forms.Label();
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
            this.panOptions.Controls.Add(this.lResult);
            this.panOptions.Controls.Add(this.btnBind);
            this.panOptions.Controls.Add(this.cbHierarchy);
            this.panOptions.Controls.Add(this.cbRecords);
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
            this.panOptions.Size = new System.Drawing.Size(348, 60);
            this.panOptions.Visible = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 60);
            this.panel1.Size = new System.Drawing.Size(348, 262);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(15, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.Text = "Records:";
            // 
            // cbRecords
            // 
            this.cbRecords.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRecords.Items.AddRange(new object[] { "1,000", "10,000", "50,000" });
            this.cbRecords.Location = new System.Drawing.Point(70, 9);
            this.cbRecords.Name = "cbRecords";
            this.cbRecords.Size = new System.Drawing.Size(80, 21);
            this.cbRecords.TabIndex = 0;
            // 
            // cbHierarchy
            // 
            this.cbHierarchy.AutoSize = true;
            this.cbHierarchy.BackColor = System.Drawing.Color.Transparent;
            this.cbHierarchy.Checked = true;
            this.cbHierarchy.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbHierarchy.Location = new System.Drawing.Point(165, 11);
            this.cbHierarchy.Name = "cbHierarchy";
            this.cbHierarchy.Size = new System.Drawing.Size(120, 17);
            this.cbHierarchy.TabIndex = 1;
            this.cbHierarchy.Text = "Hierarchical data source";
            this.cbHierarchy.UseVisualStyleBackColor = false;
            // 
            // btnBind
            // 
            this.btnBind.Location = new System.Drawing.Point(330, 7);
            this.btnBind.Name = "btnBind";
            this.btnBind.Size = new System.Drawing.Size(110, 23);
            this.btnBind.TabIndex = 2;
            this.btnBind.Text = "Bind data source";
            this.btnBind.UseVisualStyleBackColor = true;
            this.btnBind.Click += new System.EventHandler(this.btnBind_Click);
            // 
            // lResult
            // 
            this.lResult.AutoSize = true;
            this.lResult.BackColor = System.Drawing.Color.Transparent;
            this.lResult.Location = new System.Drawing.Point(15, 38);
            this.lResult.Name = "lResult";
            this.lResult.Size = new System.Drawing.Size(100, 13);
            this.lResult.Text = "";
            // 
            // SampleHugeDataSource
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleHugeDataSource";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Label label1;
        private ComboBox cbRecords;
        private CheckBox cbHierarchy;
        private Button btnBind;
        private Label lResult;

        public override string Description
        {
            get
            {
                return "Flexible TreeView stays fast with huge data sources: thousands of bound records become nodes and are displayed in a moment.";
            }
        }
    }
}
