  /*
   * Binds tvSampleContent to a list of Order objects when the button is clicked. A check box
   * chooses whether Id and ParentId build a hierarchy or the list stays flat. A second check box
   * toggles read-only binding. Each check box writes its setting into DataBinding and calls
   * Refresh, so a list that is already bound picks up the change.
   */
  using System;
  using System.Windows.Forms;

  namespace QuataVik.FlexibleTreeView.Samples.Metadata
  {
      public class SampleDataBinding_List : VisualSample
      {
          private System.ComponentModel.IContainer components = null;
          private System.Windows.Forms.Button button1;
          private System.Windows.Forms.CheckBox supportHierarchy;
          private System.Windows.Forms.CheckBox readOnlyBinding;

          public override string Description
          {
              get
              {
                  return "Flexible TreeView supports data binding to many data types. The IList data source used here for example.";
              }
          }

          public SampleDataBinding_List()
          {
              InitializeComponent();
          }

          private void button1_Click(object sender, EventArgs e)
          {
              // Key and parent field names are set before DataSource is assigned, so the first
              // binding already follows the check box.
              SetupHierarchy();
              // Each click builds a fresh list and replaces whatever source was bound before.
              System.Collections.Generic.List<Order> vlist = DataSourceHelper.CreateDataSource();
              tvSampleContent.DataBinding.DataSource = vlist;
          }

          private void SetupHierarchy()
          {
              // When checked, each row's ParentId is matched against other rows' Id. Clearing both
              // names to null binds the rows as a flat list.
              if (supportHierarchy.Checked)
              {
                  tvSampleContent.DataBinding.KeyFieldName = "Id";
                  tvSampleContent.DataBinding.ParentFieldName = "ParentId";
              }
              else
              {
                  tvSampleContent.DataBinding.KeyFieldName = null;
                  tvSampleContent.DataBinding.ParentFieldName = null;
              }
          }

          private void supportHierarchy_CheckedChanged(object sender, EventArgs e)
          {
              SetupHierarchy();
              // Refresh re-reads the bound source with the new field names. Before any source is
              // bound, only the names change.
              tvSampleContent.DataBinding.Refresh();
          }

          private void readOnlyBinding_CheckedChanged(object sender, EventArgs e)
          {
              // Kept in step with the check box, which starts unchecked to match the ReadOnly =
              // false set in InitializeComponent.
              tvSampleContent.DataBinding.ReadOnly = readOnlyBinding.Checked;
              tvSampleContent.DataBinding.Refresh();
          }

          protected override void Dispose(bool disposing)
          {
              if (disposing && components != null)
              {
                  components.Dispose();
              }
              base.Dispose(disposing);
          }

          private void InitializeComponent()
          {
              this.button1 = new System.Windows.Forms.Button();
              this.supportHierarchy = new System.Windows.Forms.CheckBox();
              this.readOnlyBinding = new System.Windows.Forms.CheckBox();
              this.panOptions.SuspendLayout();
              this.panel1.SuspendLayout();
              this.SuspendLayout();
              // 
              // tvSampleContent
              // 
              this.tvSampleContent.DataBinding.ReadOnly = false;
              this.tvSampleContent.DataBinding.Validate = false;
              this.tvSampleContent.Size = new System.Drawing.Size(348, 248);
              // 
              // panOptions
              // 
              this.panOptions.Controls.Add(this.readOnlyBinding);
              this.panOptions.Controls.Add(this.supportHierarchy);
              this.panOptions.Controls.Add(this.button1);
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
              this.panOptions.Size = new System.Drawing.Size(348, 74);
              this.panOptions.Visible = true;
              // 
              // panel1
              // 
              this.panel1.Location = new System.Drawing.Point(0, 74);
              this.panel1.Size = new System.Drawing.Size(348, 248);
              // 
              // button1
              // 
              this.button1.BackColor = System.Drawing.SystemColors.Control;
              this.button1.Location = new System.Drawing.Point(12, 9);
              this.button1.Name = "button1";
              this.button1.Size = new System.Drawing.Size(95, 23);
              this.button1.TabIndex = 2;
              this.button1.Text = "Bind data source";
              this.button1.UseVisualStyleBackColor = false;
              this.button1.Click += new System.EventHandler(this.button1_Click);
              // 
              // supportHierarchy
              // 
              this.supportHierarchy.AutoSize = true;
              this.supportHierarchy.Checked = true;
              this.supportHierarchy.CheckState = System.Windows.Forms.CheckState.Checked;
              this.supportHierarchy.Location = new System.Drawing.Point(145, 13);
              this.supportHierarchy.Name = "supportHierarchy";
              this.supportHierarchy.Size = new System.Drawing.Size(141, 17);
              this.supportHierarchy.TabIndex = 3;
              this.supportHierarchy.Text = "Hierarchical data source";
              this.supportHierarchy.UseVisualStyleBackColor = true;
              this.supportHierarchy.CheckedChanged += new System.EventHandler(this.supportHierarchy_CheckedChanged);
              // 
              // readOnlyBinding
              // 
              this.readOnlyBinding.AutoSize = true;
              this.readOnlyBinding.Location = new System.Drawing.Point(145, 36);
              this.readOnlyBinding.Name = "readOnlyBinding";
              this.readOnlyBinding.Size = new System.Drawing.Size(133, 17);
              this.readOnlyBinding.TabIndex = 3;
              this.readOnlyBinding.Text = "Read only";
              this.readOnlyBinding.UseVisualStyleBackColor = true;
              this.readOnlyBinding.CheckedChanged += new System.EventHandler(this.readOnlyBinding_CheckedChanged);
              // 
              // SampleDataBinding_List
              // 
              this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
              this.Name = "SampleDataBinding_List";
              this.panOptions.ResumeLayout(false);
              this.panOptions.PerformLayout();
              this.panel1.ResumeLayout(false);
              this.ResumeLayout(false);
          }
      }
  }
