/*
 * Shows the installer choices in three columns: name, size in megabytes, and an Install column
 * holding the check boxes and radio buttons. Nodes are ComponentNode instances carrying a decimal
 * Size that ncSize reads by field name and formats as "{0:N1} MB". Two option radio buttons move
 * nodeCheckBox1 between the Install column, centred, and the name column, left-aligned. After each
 * move the tree is repainted.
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
    /// The installer's choices in columns: component name, size and an "Install" column that holds
    /// the check boxes and radio buttons, which may also be moved in front of the names.
    /// </summary>
    public class SampleInstallationWithColumns : VisualSample
    {
        /// <summary>
        /// The field name must match the DataFieldName of ncSize.
        /// </summary>
        class ComponentNode : Node
        {
            /// <summary>
            /// With the "{0:N1} MB" format, 48.5 shows as "48.5 MB" and 0.1 as "0.1 MB".
            /// </summary>
            public decimal Size;

            public ComponentNode(string pText, decimal pSize)
                : base(pText)
            {
                Size = pSize;
            }
        }

        public SampleInstallationWithColumns()
        {
            InitializeComponent();
        }

        //Data managment

        protected override void InitializeData()
        {
            tvSampleContent.BeginUpdate();
            // Only a local variable: nothing later in this class touches the setup types again.
            Node setupType = new Node("Setup type");
            setupType.AttachTo(tvSampleContent);
            tvSampleContent.NodeControlFilter[setupType, nodeCheckBox1] = eNodeControlVisibility.Hide;
            foreach (string name in new string[] { "Typical", "Compact", "Custom" })
            {
                Node node = new Node(name);
                node.CheckType = eCheckType.RadioButton;
                node.AttachTo(setupType);
            }
            // Nodes[0] is "Typical", checked by default.
            setupType.Nodes[0].CheckState = eCheckState.Checked;

            // The size 72.0 is given, not computed, and equals 48.5 + 12.2 + 7.9 + 3.4 of the
            // children, so changing a child's size means changing it too. The Indeterminate state
            // matches two checked and two unchecked children.
            Node components = AddComponent(tvSampleContent.Root, "Components", 72.0M, eCheckState.Indeterminate);
            AddComponent(components, "Program files", 48.5M, eCheckState.Checked);
            AddComponent(components, "Plug-ins", 12.2M, eCheckState.Checked);
            AddComponent(components, "Documentation", 7.9M, eCheckState.Unchecked);
            AddComponent(components, "Samples", 3.4M, eCheckState.Unchecked);
            AddComponent(tvSampleContent.Root, "Desktop shortcut", 0.1M, eCheckState.Checked);
            tvSampleContent.ExpandAll();
            tvSampleContent.EndUpdate();
        }

        private Node AddComponent(Node pParent, string pText, decimal pSize, eCheckState pState)
        {
            // A ComponentNode is created so that the size column finds a Size field; it is
            // returned as a plain Node.
            Node node = new ComponentNode(pText, pSize);
            node.CheckType = eCheckType.Checkbox;
            node.CheckState = pState;
            node.InteractiveCheckMode = eInteractiveCheckMode.OnCheckBoxMouseDown;
            node.ThreeCheckState = true;
            node.AttachTo(pParent);
            return node;
        }

        /// <summary>
        /// Only rbInstallColumn is wired, which is enough. Both radio buttons share panOptions, so
        /// selecting rbNameColumn clears rbInstallColumn and raises this event.
        /// </summary>
        private void rbInstallColumn_CheckedChanged(object sender, EventArgs e)
        {
            // In the first column the check box stands before the name, since it is added to the
            // tree before the text box.
            if (rbInstallColumn.Checked)
            {
                // Column ids 2 and 0 are the Id values of the Install and Component columns set in
                // InitializeComponent.
                nodeCheckBox1.ColumnId = 2;
                nodeCheckBox1.ContentAlign = ContentAlignment.MiddleCenter;
            }
            else
            {
                nodeCheckBox1.ColumnId = 0;
                nodeCheckBox1.ContentAlign = ContentAlignment.MiddleLeft;
            }
            // Repaints the whole tree so the check boxes show in their new column and alignment.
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
            this.label1 = new System.Windows.Forms.Label();
            this.rbNameColumn = new System.Windows.Forms.RadioButton();
            this.rbInstallColumn = new System.Windows.Forms.RadioButton();
            this.nodeCheckBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeCheckBox();
            this.ncName = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.ncSize = new QuataVik.FlexibleTreeView.NodeControls.NodeNumeric();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            treeColumn1.Id = 0;
            treeColumn1.Name = "Component";
            treeColumn1.Text = "Component";
            treeColumn1.Width = 180;
            treeColumn2.Id = 1;
            treeColumn2.Name = "Size";
            treeColumn2.Text = "Size";
            treeColumn2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            treeColumn2.Width = 80;
            treeColumn3.Id = 2;
            treeColumn3.Name = "Install";
            treeColumn3.Text = "Install";
            treeColumn3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            treeColumn3.Width = 60;
            this.tvSampleContent.Columns.Add(treeColumn1);
            this.tvSampleContent.Columns.Add(treeColumn2);
            this.tvSampleContent.Columns.Add(treeColumn3);
            this.tvSampleContent.NodeControls.Add(this.nodeCheckBox1);
            this.tvSampleContent.NodeControls.Add(this.ncName);
            this.tvSampleContent.NodeControls.Add(this.ncSize);
            this.tvSampleContent.Options.Column.ShowVertLines = true;
            this.tvSampleContent.Options.NodeControl.NodeControlFilterMode = QuataVik.FlexibleTreeView.NodeControls.eNodeControlFilterMode.Static;
            this.tvSampleContent.Size = new System.Drawing.Size(348, 261);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.rbInstallColumn);
            this.panOptions.Controls.Add(this.rbNameColumn);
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
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Show the check boxes in column";
            // 
            // rbNameColumn
            // 
            this.rbNameColumn.AutoSize = true;
            this.rbNameColumn.BackColor = System.Drawing.Color.Transparent;
            this.rbNameColumn.Location = new System.Drawing.Point(15, 31);
            this.rbNameColumn.Name = "rbNameColumn";
            this.rbNameColumn.Size = new System.Drawing.Size(85, 17);
            this.rbNameColumn.TabIndex = 1;
            this.rbNameColumn.Text = "Component";
            this.rbNameColumn.UseVisualStyleBackColor = false;
            // 
            // rbInstallColumn
            // 
            this.rbInstallColumn.AutoSize = true;
            this.rbInstallColumn.BackColor = System.Drawing.Color.Transparent;
            this.rbInstallColumn.Checked = true;
            this.rbInstallColumn.Location = new System.Drawing.Point(120, 31);
            this.rbInstallColumn.Name = "rbInstallColumn";
            this.rbInstallColumn.Size = new System.Drawing.Size(55, 17);
            this.rbInstallColumn.TabIndex = 2;
            this.rbInstallColumn.TabStop = true;
            this.rbInstallColumn.Text = "Install";
            this.rbInstallColumn.UseVisualStyleBackColor = false;
            this.rbInstallColumn.CheckedChanged += new System.EventHandler(this.rbInstallColumn_CheckedChanged);
            // 
            // nodeCheckBox1
            // 
            this.nodeCheckBox1.ColumnId = 2;
            this.nodeCheckBox1.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ncName
            // 
            this.ncName.ColumnId = 0;
            // 
            // ncSize
            // 
            this.ncSize.ColumnId = 1;
            this.ncSize.DataFieldName = "Size";
            this.ncSize.DisplayFormat.Enabled = true;
            this.ncSize.DisplayFormat.FormatText = "{0:N1} MB";
            // 
            // SampleInstallationWithColumns
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleInstallationWithColumns";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Label label1;
        private RadioButton rbNameColumn;
        private RadioButton rbInstallColumn;
        private QuataVik.FlexibleTreeView.NodeControls.NodeCheckBox nodeCheckBox1;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox ncName;
        private QuataVik.FlexibleTreeView.NodeControls.NodeNumeric ncSize;


        public override string Description
        {
            get { return "Check boxes and radio buttons can be placed in any column of the treeview."; }
        }
    }
}
