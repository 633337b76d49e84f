/*
 * Sets up a sample panel for drag and drop among the inherited left tree (tvSampleContent), a
 * right tree (tvRight) and a list box. InitializeData copies each tree's current DragDropOptions
 * into the checkboxes and numeric boxes, then fills both trees and the list. From then on, the
 * option handlers write user changes back into the options. Both trees share one DragStarting,
 * DragDrop and DragGetImage handler, wired in InitializeComponent, so each rule in those handlers
 * applies to drags from or onto either tree.
 */
using System;
using System.ComponentModel;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Events.Treeview;
using QuataVik.FlexibleTreeView.Events;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleDragDrop : VisualSample
    {
        /// <summary>
        /// Counts PrepareNode calls across both trees in creation order; when it reads 8, the node
        /// being prepared is tagged and the count restarts.
        /// </summary>
        private int NonDraggableNodeCounter = 0;
        /// <summary>
        /// Suffix added to tagged node text; tvSampleContent_DragStarting searches dragged node
        /// text for it to refuse the drag.
        /// </summary>
        private string UndraggableNodeTitle = " UNDRAGGABLE";

        #region Designer generated

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox cbLeftAllowDrag;
        private System.Windows.Forms.CheckBox cbLeftAllowDrop;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cbRightAllowDrag;
        private System.Windows.Forms.CheckBox cbRightAllowDrop;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cbShowDragContent;
        private System.Windows.Forms.CheckBox cbAutoCollapse;
        private System.Windows.Forms.CheckBox cbAutoExpand;
        private NodeTextBox nodeTextBox1;
        private FlexibleTreeView tvRight;
        private NodeTextBox nodeTextBox2;
        private System.Windows.Forms.ListBox lbListBox;
        private System.Windows.Forms.NumericUpDown udAutoCollapseDelay;
        private System.Windows.Forms.NumericUpDown udAutoExpandDelay;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox cbCustomDragContent;
        private System.Windows.Forms.CheckBox cbAllowReorder;
        
        #endregion

        public override string Description
        {
            get
            {
                return "Flexible TreeView delivers very flexible and highly customizable drag && drop support. There`s an ability to drag && drop within the same treeview, between many treeviews and between a treeview and other controls. Also, the nodes being dragged can be auto-copied to the destination node, so you don`t need any additional code to provide the drag & drop to your end-users.";
            }
        }

        public SampleDragDrop()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Assigning Checked or Value raises the handlers wired in InitializeComponent when the
        /// value changes, so a shared option such as AutoCollapse can also be copied from the left
        /// tree onto tvRight here.
        /// </summary>
        protected override void InitializeData()
        {
            //Initialize controls
            this.cbLeftAllowDrag.Checked = this.tvSampleContent.DragDropOptions.AllowDrag;
            this.cbLeftAllowDrop.Checked = this.tvSampleContent.DragDropOptions.AllowDrop;
            this.cbRightAllowDrag.Checked = this.tvRight.DragDropOptions.AllowDrag;
            this.cbRightAllowDrop.Checked = this.tvRight.DragDropOptions.AllowDrop;
            // Any mode other than Disabled shows as checked, but checking the box writes
            // ExtraBheavior, so the checkbox cannot restore another non-disabled mode.
            this.cbAutoExpand.Checked = this.tvSampleContent.DragDropOptions.AutoExpandMode != eDragAutoExpandMode.Disabled;
            this.cbAutoCollapse.Checked = this.tvSampleContent.DragDropOptions.AutoCollapse;
            this.cbShowDragContent.Checked = this.tvSampleContent.DragDropOptions.ShowDragContent;
            this.cbAllowReorder.Checked = this.tvSampleContent.DragDropOptions.AllowReorder;
            // The delay must fall within the numeric box's 0 to 99999999 range, or the Value
            // setter throws.
            this.udAutoExpandDelay.Value = this.tvSampleContent.DragDropOptions.AutoExpandDelay;
            this.udAutoCollapseDelay.Value = this.tvSampleContent.DragDropOptions.AutoCollapseDelay;

            //Initialize the trees
            for (int i = 0; i < 5; i++)
            {
                // Each top-level node is created with its tree's postfix; PrepareNode may then
                // append the tag after that postfix.
                Node n = new Node("User #" + i + " (left tree)");
                this.PrepareNode(n);
                n.AttachTo(this.tvSampleContent);
                this.AddNodes(n, true, " (left tree)");

                n = new Node("User #" + i + " (right tree)");
                this.PrepareNode(n);
                n.AttachTo(this.tvRight);
                this.AddNodes(n, true, " (right tree)");
            }
            // Copy makes a tree-to-tree drop duplicate the dragged nodes instead of moving them.
            this.tvSampleContent.DragDropOptions.DropAction = this.tvRight.DragDropOptions.DropAction = eDropAction.Copy;
            tvSampleContent.Root.ExpandChildren(false, 1);
            tvRight.Root.ExpandChildren(false, 1);

            //Initialize the list
            for (int i = 0; i < 10; i++)
            {
                this.lbListBox.Items.Add("Listbox user #" + i);
            }
            // The list box has no built-in drag start, so dragging begins from this MouseDown
            // handler.
            this.lbListBox.MouseDown += new System.Windows.Forms.MouseEventHandler(lbListBox_MouseDown);
        }

        private void lbListBox_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // IndexFromPoint gives -1 when the click misses every item, and the bounds check skips
            // that case.
            int iIndex = this.lbListBox.IndexFromPoint(e.X, e.Y);
            if (iIndex >= 0 && iIndex < this.lbListBox.Items.Count)
            {
                // In MultiSimple mode, clicks would pile up selections; clearing first leaves only
                // the dragged item selected.
                this.lbListBox.ClearSelected();
                this.lbListBox.SelectedIndex = iIndex;
                // The item's string is the drag data, which the trees' DragDrop handler reads as
                // text.
                this.lbListBox.DoDragDrop(this.lbListBox.Items[iIndex], System.Windows.Forms.DragDropEffects.Copy);
            }
        }

        /// <summary>
        /// Adds five children to pParent; when pRecursive is true, each child gets five children of
        /// its own through a call with false, which stops further depth. A top-level node thus ends
        /// up with 5 + 25 = 30 descendants.
        /// </summary>
        private void AddNodes(Node pParent, bool pRecursive, string pPostfix)
        {
            for (int i = 0; i < 5; i++)
            {
                Node n = new Node("User #" + i + pPostfix);
                this.PrepareNode(n);
                n.AttachTo(pParent);
                if (pRecursive) this.AddNodes(n, false, pPostfix);
            }
        }

        /// <summary>
        /// The tag check runs before the increment, so the tag falls on the 9th call and then on
        /// every 8th call after it (17, 25, ...). With the creation order in InitializeData, call 9
        /// is the first grandchild under the left tree's second child.
        /// </summary>
        private void PrepareNode(Node pNode)
        {
            if (this.NonDraggableNodeCounter == 8)
            {
                pNode.Text += this.UndraggableNodeTitle;
                this.NonDraggableNodeCounter = 0;
            }
            this.NonDraggableNodeCounter++;
        }

        private void cbLeftAllowDrag_CheckedChanged(object sender, EventArgs e)
        {
            this.tvSampleContent.DragDropOptions.AllowDrag = this.cbLeftAllowDrag.Checked;
        }

        private void cbLeftAllowDrop_CheckedChanged(object sender, EventArgs e)
        {
            this.tvSampleContent.DragDropOptions.AllowDrop = this.cbLeftAllowDrop.Checked;
        }

        private void cbRightAllowDrag_CheckedChanged(object sender, EventArgs e)
        {
            this.tvRight.DragDropOptions.AllowDrag = this.cbRightAllowDrag.Checked;
        }

        private void cbRightAllowDrop_CheckedChanged(object sender, EventArgs e)
        {
            this.tvRight.DragDropOptions.AllowDrop = this.cbRightAllowDrop.Checked;
        }

        private void cbAutoExpand_CheckedChanged(object sender, EventArgs e)
        {
            eDragAutoExpandMode expandBhv = this.cbAutoExpand.Checked ? eDragAutoExpandMode.ExtraBheavior : eDragAutoExpandMode.Disabled;
            this.tvSampleContent.DragDropOptions.AutoExpandMode = this.tvRight.DragDropOptions.AutoExpandMode = expandBhv;
        }

        private void cbAutoCollapse_CheckedChanged(object sender, EventArgs e)
        {
            this.tvSampleContent.DragDropOptions.AutoCollapse = this.tvRight.DragDropOptions.AutoCollapse = this.cbAutoCollapse.Checked;
        }

        private void cbShowDragContent_CheckedChanged(object sender, EventArgs e)
        {
            this.tvSampleContent.DragDropOptions.ShowDragContent = this.tvRight.DragDropOptions.ShowDragContent = this.cbShowDragContent.Checked;
        }

        /// <summary>
        /// Both trees use this handler. A drag carrying DragDropContent comes from a tree and is
        /// left to the tree's own drop handling. Any other data must contain a string, which
        /// becomes a new node under the resolved target.
        /// </summary>
        private void tvSampleContent_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            FlexibleTreeView targetTree = (FlexibleTreeView)sender;
            DragDropContent content = (e.Data.GetData(typeof(DragDropContent)) as DragDropContent);
            if (content != null) return;

            if (!e.Data.GetDataPresent(System.Windows.Forms.DataFormats.StringFormat))
            {
                System.Windows.Forms.MessageBox.Show("Drop text content only.");
                return;
            }
            string text = (string)e.Data.GetData(System.Windows.Forms.DataFormats.Text);
            Node n = new Node(text);
            // RealTargetNode comes from the target tree's drag state, so a dropped string attaches
            // where the tree resolved the drop.
            n.AttachTo(targetTree.DragDropState.RealTargetNode);
        }

        /// <summary>
        /// Refuses the whole drag if any dragged node carries the tag; otherwise both Move and Copy
        /// stay allowed.
        /// </summary>
        private void tvSampleContent_DragStarting(FlexibleTreeView pTreeView, DragStartingEventArgsEx pArgs)
        {
            pArgs.AllowedEffects = System.Windows.Forms.DragDropEffects.Move | System.Windows.Forms.DragDropEffects.Copy;
            foreach (Node node in pArgs.Nodes)
            {
                if (node.Text.Contains(this.UndraggableNodeTitle))
                {
                    pArgs.Cancel = true;
                }
            }
        }

        private void udAutoExpandDelay_ValueChanged(object sender, EventArgs e)
        {
            // Only the left tree's delay is set; tvRight keeps its own AutoExpandDelay.
            this.tvSampleContent.DragDropOptions.AutoExpandDelay = (int)this.udAutoExpandDelay.Value;
        }

        private void udAutoCollapseDelay_ValueChanged(object sender, EventArgs e)
        {
            // Only the left tree's delay is set; tvRight keeps its own AutoCollapseDelay.
            this.tvSampleContent.DragDropOptions.AutoCollapseDelay = (int)this.udAutoCollapseDelay.Value;
        }

        /// <summary>
        /// Leaving Image untouched when unchecked lets the tree use its default drag image.
        /// </summary>
        private void tvSampleContent_DragGetImage(FlexibleTreeView pTreeView, ResolveImageEventArgs pArgs)
        {
            // cbCustomDragContent has no CheckedChanged handler; its state is read here at each
            // drag.
            if (this.cbCustomDragContent.Checked)
            {
                pArgs.Image = QuataVik.FlexibleTreeView.Samples.Properties.Resources.user_card;
            }
        }

        private void cbAllowReorder_CheckedChanged(object sender, EventArgs e)
        {
            this.tvSampleContent.DragDropOptions.AllowReorder = this.cbAllowReorder.Checked;
            this.tvRight.DragDropOptions.AllowReorder = this.cbAllowReorder.Checked;
        }

        #region Component Designer generated code

        /// <summary>
        /// components owns toolTip1, so disposing it releases the tooltip.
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
        /// tvSampleContent, panOptions and panel1 come from the base class; this method only
        /// configures them and adds the sample's own controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tvRight = new QuataVik.FlexibleTreeView.FlexibleTreeView();
            this.nodeTextBox2 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.lbListBox = new System.Windows.Forms.ListBox();
            this.cbLeftAllowDrag = new System.Windows.Forms.CheckBox();
            this.cbLeftAllowDrop = new System.Windows.Forms.CheckBox();
            this.cbAutoExpand = new System.Windows.Forms.CheckBox();
            this.cbAutoCollapse = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbRightAllowDrag = new System.Windows.Forms.CheckBox();
            this.cbRightAllowDrop = new System.Windows.Forms.CheckBox();
            this.cbShowDragContent = new System.Windows.Forms.CheckBox();
            this.nodeTextBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.udAutoExpandDelay = new System.Windows.Forms.NumericUpDown();
            this.udAutoCollapseDelay = new System.Windows.Forms.NumericUpDown();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cbCustomDragContent = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbAllowReorder = new System.Windows.Forms.CheckBox();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udAutoExpandDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udAutoCollapseDelay)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            this.tvSampleContent.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvSampleContent.DragDropOptions.AllowDrag = true;
            this.tvSampleContent.DragDropOptions.AllowDrop = true;
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox1);
            this.tvSampleContent.Size = new System.Drawing.Size(246, 286);
            this.tvSampleContent.DragGetImage += new QuataVik.FlexibleTreeView.TreeEventHandler<QuataVik.FlexibleTreeView.Events.ResolveImageEventArgs>(this.tvSampleContent_DragGetImage);
            this.tvSampleContent.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvSampleContent_DragDrop);
            this.tvSampleContent.DragStarting += new QuataVik.FlexibleTreeView.TreeEventHandler<QuataVik.FlexibleTreeView.Events.Treeview.DragStartingEventArgsEx>(this.tvSampleContent_DragStarting);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.udAutoCollapseDelay);
            this.panOptions.Controls.Add(this.udAutoExpandDelay);
            this.panOptions.Controls.Add(this.label2);
            this.panOptions.Controls.Add(this.label1);
            this.panOptions.Controls.Add(this.groupBox3);
            this.panOptions.Controls.Add(this.groupBox2);
            this.panOptions.Controls.Add(this.groupBox1);
            this.panOptions.Controls.Add(this.cbAllowReorder);
            this.panOptions.Controls.Add(this.cbAutoCollapse);
            this.panOptions.Controls.Add(this.cbAutoExpand);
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
            this.panOptions.Size = new System.Drawing.Size(581, 152);
            this.panOptions.Visible = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tvRight);
            this.panel1.Controls.Add(this.lbListBox);
            this.panel1.Location = new System.Drawing.Point(0, 152);
            this.panel1.Size = new System.Drawing.Size(581, 286);
            this.panel1.Controls.SetChildIndex(this.tvSampleContent, 0);
            this.panel1.Controls.SetChildIndex(this.lbListBox, 0);
            this.panel1.Controls.SetChildIndex(this.tvRight, 0);
            // 
            // tvRight
            // 
            this.tvRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvRight.DragDropOptions.AllowDrag = true;
            this.tvRight.DragDropOptions.AllowDrop = true;
            this.tvRight.Location = new System.Drawing.Point(246, 0);
            this.tvRight.Name = "tvRight";
            this.tvRight.NodeControls.Add(this.nodeTextBox2);
            this.tvRight.Size = new System.Drawing.Size(335, 126);
            this.tvRight.TabIndex = 1;
            this.tvRight.Text = "flexibleTreeView1";
            this.tvRight.DragGetImage += new QuataVik.FlexibleTreeView.TreeEventHandler<QuataVik.FlexibleTreeView.Events.ResolveImageEventArgs>(this.tvSampleContent_DragGetImage);
            this.tvRight.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvSampleContent_DragDrop);
            this.tvRight.DragStarting += new QuataVik.FlexibleTreeView.TreeEventHandler<QuataVik.FlexibleTreeView.Events.Treeview.DragStartingEventArgsEx>(this.tvSampleContent_DragStarting);
            // 
            // lbListBox
            // 
            this.lbListBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbListBox.FormattingEnabled = true;
            this.lbListBox.Location = new System.Drawing.Point(246, 126);
            this.lbListBox.Name = "lbListBox";
            this.lbListBox.ScrollAlwaysVisible = true;
            this.lbListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lbListBox.Size = new System.Drawing.Size(335, 160);
            this.lbListBox.TabIndex = 2;
            // 
            // cbLeftAllowDrag
            // 
            this.cbLeftAllowDrag.AutoSize = true;
            this.cbLeftAllowDrag.Location = new System.Drawing.Point(10, 19);
            this.cbLeftAllowDrag.Name = "cbLeftAllowDrag";
            this.cbLeftAllowDrag.Size = new System.Drawing.Size(75, 17);
            this.cbLeftAllowDrag.TabIndex = 0;
            this.cbLeftAllowDrag.Text = "Allow drag";
            this.toolTip1.SetToolTip(this.cbLeftAllowDrag, "Treeview.DragDropOptions.AllowDrag");
            this.cbLeftAllowDrag.UseVisualStyleBackColor = true;
            this.cbLeftAllowDrag.CheckedChanged += new System.EventHandler(this.cbLeftAllowDrag_CheckedChanged);
            // 
            // cbLeftAllowDrop
            // 
            this.cbLeftAllowDrop.AutoSize = true;
            this.cbLeftAllowDrop.Location = new System.Drawing.Point(10, 42);
            this.cbLeftAllowDrop.Name = "cbLeftAllowDrop";
            this.cbLeftAllowDrop.Size = new System.Drawing.Size(75, 17);
            this.cbLeftAllowDrop.TabIndex = 0;
            this.cbLeftAllowDrop.Text = "Allow drop";
            this.toolTip1.SetToolTip(this.cbLeftAllowDrop, "Treeview.DragDropOptions.AllowDrop");
            this.cbLeftAllowDrop.UseVisualStyleBackColor = true;
            this.cbLeftAllowDrop.CheckedChanged += new System.EventHandler(this.cbLeftAllowDrop_CheckedChanged);
            // 
            // cbAutoExpand
            // 
            this.cbAutoExpand.AutoSize = true;
            this.cbAutoExpand.Location = new System.Drawing.Point(8, 83);
            this.cbAutoExpand.Name = "cbAutoExpand";
            this.cbAutoExpand.Size = new System.Drawing.Size(86, 17);
            this.cbAutoExpand.TabIndex = 0;
            this.cbAutoExpand.Text = "Auto expand";
            this.toolTip1.SetToolTip(this.cbAutoExpand, "Treeview.DragDropOptions.AutoExpandMode");
            this.cbAutoExpand.UseVisualStyleBackColor = true;
            this.cbAutoExpand.CheckedChanged += new System.EventHandler(this.cbAutoExpand_CheckedChanged);
            // 
            // cbAutoCollapse
            // 
            this.cbAutoCollapse.AutoSize = true;
            this.cbAutoCollapse.Location = new System.Drawing.Point(8, 106);
            this.cbAutoCollapse.Name = "cbAutoCollapse";
            this.cbAutoCollapse.Size = new System.Drawing.Size(90, 17);
            this.cbAutoCollapse.TabIndex = 0;
            this.cbAutoCollapse.Text = "Auto collapse";
            this.toolTip1.SetToolTip(this.cbAutoCollapse, "Treeview.DragDropOptions.AutoCollapse");
            this.cbAutoCollapse.UseVisualStyleBackColor = true;
            this.cbAutoCollapse.CheckedChanged += new System.EventHandler(this.cbAutoCollapse_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbLeftAllowDrag);
            this.groupBox1.Controls.Add(this.cbLeftAllowDrop);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(100, 67);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Left treeview";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbRightAllowDrag);
            this.groupBox2.Controls.Add(this.cbRightAllowDrop);
            this.groupBox2.Location = new System.Drawing.Point(123, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(100, 67);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Right treeview";
            // 
            // cbRightAllowDrag
            // 
            this.cbRightAllowDrag.AutoSize = true;
            this.cbRightAllowDrag.Location = new System.Drawing.Point(10, 19);
            this.cbRightAllowDrag.Name = "cbRightAllowDrag";
            this.cbRightAllowDrag.Size = new System.Drawing.Size(75, 17);
            this.cbRightAllowDrag.TabIndex = 0;
            this.cbRightAllowDrag.Text = "Allow drag";
            this.toolTip1.SetToolTip(this.cbRightAllowDrag, "Treeview.DragDropOptions.AllowDrag");
            this.cbRightAllowDrag.UseVisualStyleBackColor = true;
            this.cbRightAllowDrag.CheckedChanged += new System.EventHandler(this.cbRightAllowDrag_CheckedChanged);
            // 
            // cbRightAllowDrop
            // 
            this.cbRightAllowDrop.AutoSize = true;
            this.cbRightAllowDrop.Location = new System.Drawing.Point(10, 42);
            this.cbRightAllowDrop.Name = "cbRightAllowDrop";
            this.cbRightAllowDrop.Size = new System.Drawing.Size(75, 17);
            this.cbRightAllowDrop.TabIndex = 0;
            this.cbRightAllowDrop.Text = "Allow drop";
            this.toolTip1.SetToolTip(this.cbRightAllowDrop, "Treeview.DragDropOptions.AllowDrop");
            this.cbRightAllowDrop.UseVisualStyleBackColor = true;
            this.cbRightAllowDrop.CheckedChanged += new System.EventHandler(this.cbRightAllowDrop_CheckedChanged);
            // 
            // cbShowDragContent
            // 
            this.cbShowDragContent.AutoSize = true;
            this.cbShowDragContent.Location = new System.Drawing.Point(11, 18);
            this.cbShowDragContent.Name = "cbShowDragContent";
            this.cbShowDragContent.Size = new System.Drawing.Size(116, 17);
            this.cbShowDragContent.TabIndex = 0;
            this.cbShowDragContent.Text = "Show drag content";
            this.toolTip1.SetToolTip(this.cbShowDragContent, "Treeview.DragDropOptions.ShowDragContent");
            this.cbShowDragContent.UseVisualStyleBackColor = true;
            this.cbShowDragContent.CheckedChanged += new System.EventHandler(this.cbShowDragContent_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(120, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Delay before expand";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(120, 107);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Delay before collapse";
            // 
            // udAutoExpandDelay
            // 
            this.udAutoExpandDelay.Location = new System.Drawing.Point(233, 81);
            this.udAutoExpandDelay.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.udAutoExpandDelay.Name = "udAutoExpandDelay";
            this.udAutoExpandDelay.Size = new System.Drawing.Size(57, 20);
            this.udAutoExpandDelay.TabIndex = 3;
            this.toolTip1.SetToolTip(this.udAutoExpandDelay, "Treeview.DragDropOptions.AutoExpandDelay");
            this.udAutoExpandDelay.ValueChanged += new System.EventHandler(this.udAutoExpandDelay_ValueChanged);
            // 
            // udAutoCollapseDelay
            // 
            this.udAutoCollapseDelay.Location = new System.Drawing.Point(233, 103);
            this.udAutoCollapseDelay.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.udAutoCollapseDelay.Name = "udAutoCollapseDelay";
            this.udAutoCollapseDelay.Size = new System.Drawing.Size(57, 20);
            this.udAutoCollapseDelay.TabIndex = 3;
            this.toolTip1.SetToolTip(this.udAutoCollapseDelay, "Treeview.DragDropOptions.AutoCollapseDelay");
            this.udAutoCollapseDelay.ValueChanged += new System.EventHandler(this.udAutoCollapseDelay_ValueChanged);
            // 
            // cbCustomDragContent
            // 
            this.cbCustomDragContent.AutoSize = true;
            this.cbCustomDragContent.Location = new System.Drawing.Point(11, 41);
            this.cbCustomDragContent.Name = "cbCustomDragContent";
            this.cbCustomDragContent.Size = new System.Drawing.Size(124, 17);
            this.cbCustomDragContent.TabIndex = 0;
            this.cbCustomDragContent.Text = "Custom drag content";
            this.toolTip1.SetToolTip(this.cbCustomDragContent, "Allows to customize an image near to the mouse cursor on drag & drop");
            this.cbCustomDragContent.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbCustomDragContent);
            this.groupBox3.Controls.Add(this.cbShowDragContent);
            this.groupBox3.Location = new System.Drawing.Point(239, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(141, 67);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Drag content";
            // 
            // cbAllowReorder
            // 
            this.cbAllowReorder.AutoSize = true;
            this.cbAllowReorder.Location = new System.Drawing.Point(8, 129);
            this.cbAllowReorder.Name = "cbAllowReorder";
            this.cbAllowReorder.Size = new System.Drawing.Size(87, 17);
            this.cbAllowReorder.TabIndex = 0;
            this.cbAllowReorder.Text = "Allow reorder";
            this.toolTip1.SetToolTip(this.cbAllowReorder, "Define whether to allow to reorder nodes within the current parent");
            this.cbAllowReorder.UseVisualStyleBackColor = true;
            this.cbAllowReorder.CheckedChanged += new System.EventHandler(this.cbAllowReorder_CheckedChanged);
            // 
            // SampleDragDrop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SampleDragDrop";
            this.Size = new System.Drawing.Size(581, 438);
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udAutoExpandDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udAutoCollapseDelay)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
