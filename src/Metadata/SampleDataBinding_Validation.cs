/*
 * Shows a tree view bound to generated orders with validation turned on, where two checkboxes can
 * leave the Number and Sum columns out. The button names the key and parent fields and assigns the
 * order list as the data source. The ColumnPopulating handler cancels a column when its field's
 * checkbox is cleared, and a change to either checkbox refreshes the binding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.Controls.XPander;
using QuataVik.FlexibleTreeView;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView.Samples.Metadata {
	public class SampleDataBinding_Validation : VisualSample {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.CheckBox bindSum;
		private System.Windows.Forms.CheckBox bindNumber;

		public override string Description {
			get {
				return "Flexible TreeView allows you to validate every added object when you bind a data source. You can exclude any created column, node control or node from the bound treeview.";
			}
		}


		public SampleDataBinding_Validation() {
			InitializeComponent();

			tvSampleContent.DataBinding.Validate = true;
		}
		
		private void button1_Click(object sender, EventArgs e) {
			// Both field names are set before the data source is assigned, so each child order's
			// ParentId can be matched to its parent's Id.
			tvSampleContent.DataBinding.KeyFieldName = "Id";
			tvSampleContent.DataBinding.ParentFieldName = "ParentId";
			
			List<Order> lCol = DataSourceHelper.CreateDataSource();

			tvSampleContent.DataBinding.DataSource = lCol;
		}

		/// <summary>
		/// Both checkboxes share this handler, wired in InitializeComponent.
		/// </summary>
		private void bindNumber_CheckedChanged(object sender, EventArgs e) {
			tvSampleContent.DataBinding.Refresh();
		}

		/// <summary>
		/// A field is cancelled only while its checkbox is cleared; other field names are never
		/// cancelled.
		/// </summary>
		private void tvSampleContent_ColumnPopulating(FlexibleTreeView pTreeview, QuataVik.FlexibleTreeView.Events.DataBinding.ColumnPopulatingEventArgs pArgs) {
			if (pArgs.FieldName == "Number" && !this.bindNumber.Checked) {
				pArgs.Cancel = true;
			}

			if (pArgs.FieldName == "Sum" && !this.bindSum.Checked) {
				pArgs.Cancel = true;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.button1 = new System.Windows.Forms.Button();
			this.bindNumber = new System.Windows.Forms.CheckBox();
			this.bindSum = new System.Windows.Forms.CheckBox();
			this.panOptions.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tvSampleContent
			// 
			this.tvSampleContent.DataBinding.ReadOnly = false;
			this.tvSampleContent.DataBinding.Validate = false;
			this.tvSampleContent.Size = new System.Drawing.Size(348, 259);
			this.tvSampleContent.ColumnPopulating += new TreeEventHandler<QuataVik.FlexibleTreeView.Events.DataBinding.ColumnPopulatingEventArgs>(this.tvSampleContent_ColumnPopulating);
			this.tvSampleContent.DataBinding.Validate = true;
			// 
			// panOptions
			// 
			this.panOptions.Controls.Add(this.bindSum);
			this.panOptions.Controls.Add(this.bindNumber);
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
			this.panOptions.Size = new System.Drawing.Size(348, 63);
			this.panOptions.Visible = true;
			// 
			// panel1
			// 
			this.panel1.Location = new System.Drawing.Point(0, 63);
			this.panel1.Size = new System.Drawing.Size(348, 259);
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
			// bindNumber
			// 
			this.bindNumber.AutoSize = true;
			this.bindNumber.Checked = true;
			this.bindNumber.CheckState = System.Windows.Forms.CheckState.Checked;
			this.bindNumber.Location = new System.Drawing.Point(139, 13);
			this.bindNumber.Name = "bindNumber";
			this.bindNumber.Size = new System.Drawing.Size(113, 17);
			this.bindNumber.TabIndex = 3;
			this.bindNumber.Text = "Bind 'Number' field";
			this.bindNumber.UseVisualStyleBackColor = true;
			this.bindNumber.CheckedChanged += new System.EventHandler(this.bindNumber_CheckedChanged);
			// 
			// bindSum
			// 
			this.bindSum.AutoSize = true;
			this.bindSum.Checked = true;
			this.bindSum.CheckState = System.Windows.Forms.CheckState.Checked;
			this.bindSum.Location = new System.Drawing.Point(139, 36);
			this.bindSum.Name = "bindSum";
			this.bindSum.Size = new System.Drawing.Size(97, 17);
			this.bindSum.TabIndex = 3;
			this.bindSum.Text = "Bind 'Sum' field";
			this.bindSum.UseVisualStyleBackColor = true;
			this.bindSum.CheckedChanged += new System.EventHandler(this.bindNumber_CheckedChanged);
			// 
			// SampleDataBinding_Validation
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Name = "SampleDataBinding_Validation";
			this.panOptions.ResumeLayout(false);
			this.panOptions.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
