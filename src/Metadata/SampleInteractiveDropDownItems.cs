/*
 * Shows a list of settings where each row hosts its own TreeComboBox, with a drop-down tree built
 * for that node alone from the Choices table. InitializeData creates each ChoiceNode and wraps its
 * combo in a ControlContainer that uses the shared visibility manager. It then fills the items
 * through FillItems, selects a first item, hooks the selection handler and sets Value before
 * attaching the node. A picked leaf's text becomes the node's Value, which the Value column reads
 * through the data field name "Value". The grouping check box rebuilds every node's items, and the
 * other check box switches the shared manager between always and selected node only.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.Controls.TreeComboBox;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    /// <summary>
    /// Order settings, each with a drop-down hosted in its node whose items are built for that
    /// node only; picking an item sets the node's value.
    /// </summary>
    public class SampleInteractiveDropDownItems : VisualSample
    {
        /// <summary>
        /// Container holds the node's TreeComboBox, Items the tree of its drop-down.
        /// </summary>
        class ChoiceNode : NodeWithControl
        {
            /// <summary>
            /// Backing store for Value; the setter reports every change through OnContentChanged.
            /// </summary>
            private string m_Value;
            /// <summary>
            /// Holds the whole Choices row, setting name included at index 0, which is why
            /// FillItems starts at index 1.
            /// </summary>
            public string[] Groups;
            /// <summary>
            /// The tree last built by FillItems; each rebuild disposes the previous one and
            /// replaces it.
            /// </summary>
            public FlexibleTreeView Items;

            public ChoiceNode(string pText, string[] pGroups)
                : base(pText)
            {
                Groups = pGroups;
            }

            /// <summary>
            /// ncValue reads this property by its DataFieldName "Value", so renaming it would empty
            /// the Value column.
            /// </summary>
            public string Value
            {
                get { return m_Value; }
                set { m_Value = value; OnContentChanged(); }
            }
        }

        /// <summary>
        /// Per setting its name, then its item groups: the group name and its items, split by '|'.
        /// </summary>
        private static readonly string[][] Choices =
        {
            new string[] { "Country", "Europe|Germany|France|Italy", "America|Canada|USA|Brazil", "Asia|Japan|India" },
            new string[] { "Color", "Warm|Red|Orange|Yellow", "Cold|Blue|Green|Violet" },
            new string[] { "Delivery", "Standard|Post|Courier", "Express|Next day|Same day" },
            new string[] { "Payment", "Card|Visa|MasterCard", "Other|Bank transfer|Cash" }
        };

        /// <summary>
        /// One manager is shared by every node's container, so setting its Visibility once switches
        /// all drop-downs together.
        /// </summary>
        private ObjectVisibilityManager DropDownVisManager;

        public SampleInteractiveDropDownItems()
        {
            InitializeComponent();
            DropDownVisManager = new ObjectVisibilityManager(eObjectVisibility.Always);
        }

        //Data managment

        protected override void InitializeData()
        {
            foreach (string[] choice in Choices)
            {
                // The whole row is passed as groups, so choice[0] serves both as the node text and
                // as Groups[0].
                ChoiceNode node = new ChoiceNode(choice[0], choice);
                TreeComboBox comboBox = new TreeComboBox();
                comboBox.Size = new Size(120, 21);
                ControlContainer container = new ControlContainer("DropDown", node, comboBox);
                container.VisibilityManager = DropDownVisManager;
                // Container must be set before FillItems, which takes the combo from
                // pNode.Container.Control.
                node.Container = container;
                FillItems(node);
                // With grouping on, as the check box starts, Nodes[0] is the first group heading
                // and its Nodes[0] the first item, e.g. "Germany" for Country.
                comboBox.SelectedNode = node.Items.Nodes[0].Nodes[0];
                // The handler is attached after this first selection, so the selection does not
                // pass through it; the next line sets Value directly instead.
                comboBox.SelectedIndexChanged += new EventHandler(comboBox_SelectedIndexChanged);
                node.Value = comboBox.SelectedNode.Text;
                node.AttachTo(tvSampleContent);
            }
        }

        /// <summary>
        /// Builds the node's own drop-down tree, grouped or flat as the option says.
        /// </summary>
        private void FillItems(ChoiceNode pNode)
        {
            TreeComboBox comboBox = (TreeComboBox)pNode.Container.Control;
            FlexibleTreeView items = new FlexibleTreeView();
            NodeTextBox textBox = new NodeTextBox();
            textBox.AttachTo(items);
            items.Options.Appearance.ShowRootPlusMinus = false;
            items.Options.Selection.HighlightMode = eNodeHighlightMode.HighlightCellRow;
            // Index 0 is the setting name, so groups start at 1; for Country, i runs from 1 to 3
            // over Europe, America and Asia.
            for (int i = 1; i < pNode.Groups.Length; i++)
            {
                // "Europe|Germany|France|Italy" splits into the heading "Europe" at index 0 and
                // three items from index 1.
                string[] group = pNode.Groups[i].Split('|');
                Node parent = items.Root;
                // Grouped, each group gets a heading node holding its items; flat, the items go
                // straight under the root and the group names are dropped.
                if (cbGroupItems.Checked)
                {
                    parent = new Node(group[0]);
                    parent.AttachTo(items);
                }
                for (int j = 1; j < group.Length; j++)
                    new Node(group[j]).AttachTo(parent);
            }
            items.ExpandAll();
            // The combo switches to the new tree before the old tree is disposed below.
            comboBox.Treeview = items;
            // Items is null on the first build from InitializeData.
            if (pNode.Items != null)
                pNode.Items.Dispose();
            pNode.Items = items;
        }

        private void comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A group heading is no value, so picking one changes nothing: the combo shows the current value again.
            TreeComboBox comboBox = (TreeComboBox)sender;
            // Maps the combo back to the ChoiceNode whose container hosts it.
            ChoiceNode node = (ChoiceNode)ControlContainer.GetControlNode(sender);
            if (comboBox.SelectedNode == null || comboBox.SelectedNode.HasChildren)
            {
                comboBox.SelectedNode = node.Items.Root.FindChildNodeByText<Node>(node.Value, false);
                return;
            }
            // A leaf such as "Canada" becomes the node's Value and so appears in the Value column.
            node.Value = comboBox.SelectedNode.Text;
        }

        private void cbGroupItems_CheckedChanged(object sender, EventArgs e)
        {
            // Every top-level node here is a ChoiceNode, so the cast holds; each rebuild replaces
            // that node's drop-down tree.
            foreach (ChoiceNode node in tvSampleContent.Nodes)
                FillItems(node);
        }

        private void cbSelectedOnly_CheckedChanged(object sender, EventArgs e)
        {
            if (cbSelectedOnly.Checked)
                DropDownVisManager.Visibility = eObjectVisibility.SelectedNode;
            else
                DropDownVisManager.Visibility = eObjectVisibility.Always;
            // The visibility change only shows once the tree is repainted.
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
            this.cbGroupItems = new System.Windows.Forms.CheckBox();
            this.cbSelectedOnly = new System.Windows.Forms.CheckBox();
            this.ncSetting = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.ncValue = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.ncDropDown = new QuataVik.FlexibleTreeView.NodeControls.NodeControlContainer();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            treeColumn1.Id = 0;
            treeColumn1.Name = "Setting";
            treeColumn1.Text = "Setting";
            treeColumn1.Width = 100;
            treeColumn2.Id = 1;
            treeColumn2.Name = "Value";
            treeColumn2.Text = "Value";
            treeColumn2.Width = 100;
            treeColumn3.Id = 2;
            treeColumn3.Name = "Change";
            treeColumn3.Text = "Change";
            treeColumn3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            treeColumn3.Width = 130;
            this.tvSampleContent.Columns.Add(treeColumn1);
            this.tvSampleContent.Columns.Add(treeColumn2);
            this.tvSampleContent.Columns.Add(treeColumn3);
            this.tvSampleContent.NodeControls.Add(this.ncSetting);
            this.tvSampleContent.NodeControls.Add(this.ncValue);
            this.tvSampleContent.NodeControls.Add(this.ncDropDown);
            this.tvSampleContent.Options.Column.ShowVertLines = true;
            this.tvSampleContent.Options.Node.AutoNodeHeight = true;
            this.tvSampleContent.Size = new System.Drawing.Size(348, 261);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.cbSelectedOnly);
            this.panOptions.Controls.Add(this.cbGroupItems);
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
            // cbGroupItems
            // 
            this.cbGroupItems.AutoSize = true;
            this.cbGroupItems.BackColor = System.Drawing.Color.Transparent;
            this.cbGroupItems.Checked = true;
            this.cbGroupItems.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbGroupItems.Location = new System.Drawing.Point(15, 10);
            this.cbGroupItems.Name = "cbGroupItems";
            this.cbGroupItems.Size = new System.Drawing.Size(150, 17);
            this.cbGroupItems.TabIndex = 0;
            this.cbGroupItems.Text = "Group the drop-down items";
            this.cbGroupItems.UseVisualStyleBackColor = false;
            this.cbGroupItems.CheckedChanged += new System.EventHandler(this.cbGroupItems_CheckedChanged);
            // 
            // cbSelectedOnly
            // 
            this.cbSelectedOnly.AutoSize = true;
            this.cbSelectedOnly.BackColor = System.Drawing.Color.Transparent;
            this.cbSelectedOnly.Location = new System.Drawing.Point(15, 33);
            this.cbSelectedOnly.Name = "cbSelectedOnly";
            this.cbSelectedOnly.Size = new System.Drawing.Size(230, 17);
            this.cbSelectedOnly.TabIndex = 1;
            this.cbSelectedOnly.Text = "Show the drop-down for the selected node only";
            this.cbSelectedOnly.UseVisualStyleBackColor = false;
            this.cbSelectedOnly.CheckedChanged += new System.EventHandler(this.cbSelectedOnly_CheckedChanged);
            // 
            // ncSetting
            // 
            this.ncSetting.ColumnId = 0;
            // 
            // ncValue
            // 
            this.ncValue.ColumnId = 1;
            this.ncValue.DataFieldName = "Value";
            // 
            // ncDropDown
            // 
            this.ncDropDown.ColumnId = 2;
            this.ncDropDown.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SampleInteractiveDropDownItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleInteractiveDropDownItems";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CheckBox cbGroupItems;
        private CheckBox cbSelectedOnly;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox ncSetting;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox ncValue;
        private QuataVik.FlexibleTreeView.NodeControls.NodeControlContainer ncDropDown;


        public override string Description
        {
            get { return "Flexible TreeView allows you to fill the drop-down list of a combobox node control for each node separately."; }
        }
    }
}
