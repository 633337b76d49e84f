/*
 * Builds a bug-tracking demo that shows the summary rows of the tree at three scopes: the whole
 * treeview, nodes in general, and one chosen node. InitializeData loads three category roots
 * through SummaryGenerator. It marks one bug child as the node with personal summaries and one
 * feature-request child as a node without them, then adds startup summaries for three columns at
 * every scope. The checkboxes and level-count boxes write straight into the tree's summary
 * options. The add buttons build new summaries from the column and operation picked in two tree
 * combo boxes, with randomised alignment. The shared state is the random generator and
 * NodeWithSummary, which the node-scope handlers all target.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using QuataVik.Controls.TreeComboBox;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Samples.Properties;
using QuataVik.FlexibleTreeView.Summary;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class BugTrackingDemoBase : VisualSample
    {
        /// <summary>
        /// Category roots returned by LoadBugsByType; the chosen special nodes are picked from
        /// their children.
        /// </summary>
        Node Bugs;
        Node FeatureRequests;
        /// <summary>
        /// The only node that gets node-scope summaries; assigned in InitializeData before any
        /// handler that uses it can run meaningfully.
        /// </summary>
        BugItemNode NodeWithSummary;
        /// <summary>
        /// Seeded from the tick count, so the chosen nodes, history values and random alignments
        /// differ between runs.
        /// </summary>
        Random rnd = new Random(Environment.TickCount);

        /// <summary>
        /// Container that owns toolTip1 and is released in Dispose.
        /// </summary>
        private IContainer components;
        private NodeImage imgBugType;
        private NodeNumeric numEstimatedTime;
        private NodeNumeric numCost;
        private NodeExpandableTextBox tbIssueDescription;
        private NodeTextBox tbReporter;
        private GroupBox groupBox1;
        private CheckBox cbShowTreeviewSummaries;
        private NumericUpDown numTreeviewLevelsCount;
        private Label label1;
        private CheckBox cbShowNodeSummaries;
        private GroupBox groupBox3;
        private Button bAddNodeSummary;
        private NumericUpDown numNodeLevelsCount;
        private Label label3;
        private CheckBox cbShowNodesSummaries;
        private GroupBox groupBox2;
        private Button bAddNodesSummary;
        private NumericUpDown numNodesLevelsCount;
        private Label label2;
        private Button bAddTreeviewSummary;
        private CheckBox cbAllowCustomize;
        private CheckBox cbShowContextMenu;
        private ToolTip toolTip1;
        private GroupBox groupBox4;
        private CheckBox cbWrap;
        private CheckBox cbStretch;
        private TreeComboBox cbNewSummaryColumn;
        private Label label5;
        private Label label4;
        private TreeComboBox cbNewSummaryOperation;

        public override string Description
        {
            get { return "Shows the treeview dynamic possibilities"; }
        }

        /// <summary>
        /// Looks columns up by the Name values set in InitializeComponent; renaming a column there
        /// breaks these lookups.
        /// </summary>
        protected TreeColumn ColumnDescription { get { return tvSampleContent.Columns["Description"]; } }
        protected TreeColumn ColumnReporter { get { return tvSampleContent.Columns["Reporter"]; } }
        protected TreeColumn ColumnEstimatedTime { get { return tvSampleContent.Columns["EstimatedTime"]; } }
        protected TreeColumn ColumnCost { get { return tvSampleContent.Columns["Cost"]; } }
        
        public BugTrackingDemoBase()
        {
            InitializeComponent();
        }

        protected override void InitializeData()
        {
            // Set before nodes are loaded; LoadBugsByType then adds per-node visibility entries
            // for the category roots.
            tvSampleContent.Options.NodeControl.NodeControlFilterMode = eNodeControlFilterMode.DefinedControlsOnly;
            Bugs = LoadBugsByType(BugCategory.Bug, "Bugs");
            FeatureRequests = LoadBugsByType(BugCategory.FeatureRequest, "Feature requests");
            LoadBugsByType(BugCategory.Task, "Tasks");
            // Next(0, ChildrenCount) yields an index in [0, ChildrenCount), so the generator must
            // produce at least one child, and children must be BugItemNode for the cast to hold.
            NodeWithSummary = (BugItemNode)Bugs.Nodes[rnd.Next(0, Bugs.ChildrenCount)];
            NodeWithSummary.Text = "<font color='red'><b>Node with personal summaries</b></font>";
            NodeWithSummary.Description = "This node has personal summaries that`re controlled by the 'Node summaries' group box";
            // Gives the node three history children and replaces its time and cost with their
            // totals.
            AddHistoryItems(NodeWithSummary);
            BugItemNode nodeWithoutSummary = (BugItemNode)FeatureRequests.Nodes[rnd.Next(0, FeatureRequests.ChildrenCount)];
            nodeWithoutSummary.Text = "<font color='red'><b>Node <u>without</u> personal summaries</b></font>";
            nodeWithoutSummary.Description = "Even if this node has children nodes, it doesn`t define personal summaries, so this node`s" +
                                              " summaries are controlled by the 'Node<b><u>s</u></b> summaries' group box";
            AddHistoryItems(nodeWithoutSummary);
            // Must precede AddStartupSummaries, because CreateSummary reads the node control for
            // each column from this map.
            tvSampleContent.Summaries.DefaultNodeControls[ColumnDescription] = tbIssueDescription;
            tvSampleContent.Summaries.DefaultNodeControls[ColumnReporter] = tbReporter;
            tvSampleContent.Summaries.DefaultNodeControls[ColumnEstimatedTime] = numEstimatedTime;
            tvSampleContent.Summaries.DefaultNodeControls[ColumnCost] = numCost;
            AddStartupSummaries();
            // Assigning Checked or Value raises the matching handler when the value differs, so
            // the handlers below run and push the same values back into the tree.
            cbShowContextMenu.Checked = tvSampleContent.Options.Summary.ShowContextMenu;
            cbAllowCustomize.Checked = tvSampleContent.Options.Summary.AllowCustomize;
            cbShowTreeviewSummaries.Checked = tvSampleContent.Summaries.Treeview.Visible;
            numTreeviewLevelsCount.Value = tvSampleContent.Summaries.Treeview.LevelsCount;
            cbShowNodesSummaries.Checked = tvSampleContent.Summaries.Nodes.Visible;
            numNodesLevelsCount.Value = tvSampleContent.Summaries.Nodes.LevelsCount;
            cbShowNodeSummaries.Checked = tvSampleContent.Summaries.Node.Visible;
            // This box mirrors the special node's own level count, not a treeview-wide option.
            numNodeLevelsCount.Value = NodeWithSummary.SummaryLevelsCount;
            InitSummaryColumnsList();
            InitSummaryOperationsList();
            tvSampleContent.ExpandAll();
        }

        /// <summary>
        /// Fills the column combo with a private tree holding one node per column, tagged with its
        /// TreeColumn so CreateRandomSummary can cast the Tag back. The NodeTextBox gives the nodes
        /// a control to show their text, and the first column is preselected, so at least one
        /// column must exist.
        /// </summary>
        private void InitSummaryColumnsList()
        {
            FlexibleTreeView cbTree = new FlexibleTreeView();
            cbNewSummaryColumn.Treeview = cbTree;
            NodeTextBox dummy = new NodeTextBox();
            dummy.AttachTo(cbTree);
            cbTree.Options.Appearance.ShowRootPlusMinus = false;
            cbTree.Options.Selection.HighlightMode = eNodeHighlightMode.HighlightCellRow;
            foreach (TreeColumn col in tvSampleContent.Columns)
                new Node(col.Text) { Tag = col }.AttachTo(cbTree);
            cbNewSummaryColumn.SelectedNode = cbTree.Nodes[0];
        }

        /// <summary>
        /// Same pattern for operations: one node per eSummaryOperation value, tagged with the enum.
        /// The second value is preselected, so the enum needs at least two members.
        /// </summary>
        private void InitSummaryOperationsList()
        {
            FlexibleTreeView cbTree = new FlexibleTreeView();
            cbNewSummaryOperation.Treeview = cbTree;
            NodeTextBox dummy = new NodeTextBox();
            dummy.AttachTo(cbTree);
            cbTree.Options.Appearance.ShowRootPlusMinus = false;
            cbTree.Options.Selection.HighlightMode = eNodeHighlightMode.HighlightCellRow;
            foreach (eSummaryOperation oper in Enum.GetValues(typeof(eSummaryOperation)))
                new Node(oper.ToString()) { Tag = oper }.AttachTo(cbTree);
            cbNewSummaryOperation.SelectedNode = cbTree.Nodes[1];
        }

        /// <summary>
        /// Zeroes the parent's figures, then adds three children with values from Next(1, 20), i.e.
        /// 1 to 19. The parent ends up holding their sums; for example times 5, 12 and 3 give 20.
        /// </summary>
        private void AddHistoryItems(BugItemNode pNode)
        {
            pNode.EstimatedTime = 0;
            pNode.Cost = 0;
            for (int i = 0; i < 3; i++)
            {
                BugItemNode n = new BugItemNode(null, "Work item history #" + i, null);
                n.EstimatedTime = rnd.Next(1, 20);
                n.Cost = rnd.Next(1, 20);
                pNode.EstimatedTime += n.EstimatedTime;
                pNode.Cost += n.Cost;
                n.AttachTo(pNode);
            }
        }

        /// <summary>
        /// Turns on every scope at one level and focuses the special node so its summaries are on
        /// screen before the per-column summaries are added.
        /// </summary>
        private void AddStartupSummaries()
        {
            tvSampleContent.Summaries.Treeview.Visible = true;
            tvSampleContent.Summaries.Treeview.LevelsCount = 1;
            tvSampleContent.Summaries.Nodes.Visible = true;
            tvSampleContent.Summaries.Nodes.LevelsCount = 1;
            tvSampleContent.Summaries.Node.Visible = true;
            NodeWithSummary.SummaryLevelsCount = 1;
            NodeWithSummary.Focus();
            NodeWithSummary.EnsureVisible();
            AddStatupSummary(ColumnDescription, eSummaryOperation.TitlesCount, null);
            // The third format argument is the value; with N2, a sum of 36 shows as 36.00 min.
            // under a culture that uses a dot separator. A null format keeps the default display.
            AddStatupSummary(ColumnEstimatedTime, eSummaryOperation.Sum, "{0}{1}{2:N2} min.");
            AddStatupSummary(ColumnCost, eSummaryOperation.Average, "{0}{1}{2}$");
        }

        /// <summary>
        /// Creates a separate item for each scope with the same column, operation and format. The
        /// node-scope item is attached to NodeWithSummary only.
        /// </summary>
        private void AddStatupSummary(TreeColumn pColumn, eSummaryOperation pOperation, string pCustomFormat)
        {
            TreeviewSummaryItem trSum = CreateSummary<TreeviewSummaryItem>(true, pColumn, pOperation);
            if (pCustomFormat != null)
            {
                trSum.DisplayFormat.Enabled = true;
                trSum.DisplayFormat.FormatText = pCustomFormat;
            }
            tvSampleContent.Summaries.Treeview.Add(trSum);
            NodesSummaryItem nsSum = CreateSummary<NodesSummaryItem>(true, pColumn, pOperation);
            if (pCustomFormat != null)
            {
                nsSum.DisplayFormat.Enabled = true;
                nsSum.DisplayFormat.FormatText = pCustomFormat;
            }
            tvSampleContent.Summaries.Nodes.Add(nsSum);
            NodeSummaryItem nodeSum = CreateSummary<NodeSummaryItem>(true, pColumn, pOperation);
            if (pCustomFormat != null)
            {
                nodeSum.DisplayFormat.Enabled = true;
                nodeSum.DisplayFormat.FormatText = pCustomFormat;
            }
            tvSampleContent.Summaries.Node.Add(NodeWithSummary, nodeSum);
        }

        /// <summary>
        /// Creates a category root with the file image and lets SummaryGenerator fill it for the
        /// category. The root is attached before the filter entries are set for it. The entries
        /// give its estimated time, cost and reporter controls UseColumnDefaults visibility; the
        /// image and description controls get no entry here.
        /// </summary>
        private Node LoadBugsByType(BugCategory pCategory, string pCatName)
        {
            BugItemNode node = new BugItemNode(Resources.file, pCatName, null);
            SummaryGenerator.Generate(node, pCategory);
            node.AttachTo(tvSampleContent);
            tvSampleContent.NodeControlFilter[node, numEstimatedTime] = eNodeControlVisibility.UseColumnDefaults;
            tvSampleContent.NodeControlFilter[node, numCost] = eNodeControlVisibility.UseColumnDefaults;
            tvSampleContent.NodeControlFilter[node, tbReporter] = eNodeControlVisibility.UseColumnDefaults;
            return node;
        }
        
        private void cbShowContextMenu_CheckedChanged(object sender, EventArgs e)
        {
            tvSampleContent.Options.Summary.ShowContextMenu = cbShowContextMenu.Checked;
        }

        private void cbAllowCustomize_CheckedChanged(object sender, EventArgs e)
        {
            tvSampleContent.Options.Summary.AllowCustomize = cbAllowCustomize.Checked;
        }

        private void cbShowTreeviewSummaries_CheckedChanged(object sender, EventArgs e)
        {
            tvSampleContent.Summaries.Treeview.Visible = cbShowTreeviewSummaries.Checked;
        }

        private void cbShowNodesSummaries_CheckedChanged(object sender, EventArgs e)
        {
            tvSampleContent.Summaries.Nodes.Visible = cbShowNodesSummaries.Checked;
        }

        /// <summary>
        /// Same rule as numNodeLevelsCount_ValueChanged: -1 when hidden or when the box is 0,
        /// otherwise the box value. For example, checked with 2 gives 2 and unchecked gives -1.
        /// Keep both handlers in step.
        /// </summary>
        private void cbShowNodeSummaries_CheckedChanged(object sender, EventArgs e)
        {
            tvSampleContent.Summaries.Node.Visible = cbShowNodeSummaries.Checked;
            if (!cbShowNodeSummaries.Checked || 
                (int)numNodeLevelsCount.Value == 0) 
                NodeWithSummary.SummaryLevelsCount = -1;
            else 
                NodeWithSummary.SummaryLevelsCount = (int)numNodeLevelsCount.Value;
            FocusNodeWithSummary();
        }

        /// <summary>
        /// Scrolls to the special node so changes to its summaries are visible.
        /// </summary>
        private void FocusNodeWithSummary()
        {
            NodeWithSummary.Focus();
            NodeWithSummary.EnsureVisible();
        }

        /// <summary>
        /// Unlike the node scope, 0 is passed through unchanged here.
        /// </summary>
        private void numTreeviewLevelsCount_ValueChanged(object sender, EventArgs e)
        {
            tvSampleContent.Summaries.Treeview.LevelsCount = (int)numTreeviewLevelsCount.Value;
        }

        private void numNodesLevelsCount_ValueChanged(object sender, EventArgs e)
        {
            tvSampleContent.Summaries.Nodes.LevelsCount = (int)numNodesLevelsCount.Value;
        }

        private void numNodeLevelsCount_ValueChanged(object sender, EventArgs e)
        {
            int levels = (int)numNodeLevelsCount.Value;
            if (levels == 0 || !cbShowNodeSummaries.Checked)
                NodeWithSummary.SummaryLevelsCount = -1;
            else
                NodeWithSummary.SummaryLevelsCount = levels;
            FocusNodeWithSummary();
        }

        /// <summary>
        /// Takes column and operation from the combo selections, so both need a selected node whose
        /// Tag has the type set by the Init lists. The node control comes from DefaultNodeControls
        /// for that column, and only alignment, text alignment and image position are random.
        /// Stretch and wrap follow the checkboxes.
        /// </summary>
        private T CreateRandomSummary<T>() where T : SummaryItem, new()
        {
            T summary = new T();
            summary.Column = (TreeColumn)cbNewSummaryColumn.SelectedNode.Tag;
            summary.NodeControl = tvSampleContent.Summaries.DefaultNodeControls[summary.Column];
            summary.Operation = (eSummaryOperation)cbNewSummaryOperation.SelectedNode.Tag;
            // GetRandomItem returns a boxed enum, so this cast unboxes it.
            summary.Alignment = (eHorizontalSideAlignment)GetRandomItem(rnd, eHorizontalSideAlignment.Left, eHorizontalSideAlignment.Right);
            summary.TextAlignment = (StringAlignment)GetRandomItem(rnd, StringAlignment.Center, StringAlignment.Far, StringAlignment.Near);
            summary.Image = Resources.properties;
            summary.ImageAlign = (eImageAlign)GetRandomItem(rnd, eImageAlign.BeforeText, eImageAlign.AfterText);
            summary.Stretch = cbStretch.Checked;
            summary.Wrap = cbWrap.Checked;
            return summary;
        }

        /// <summary>
        /// Startup variant: no image, alignment or wrap is set, only column, control, operation and
        /// stretch.
        /// </summary>
        private T CreateSummary<T>(bool pStretch, TreeColumn pTargetColumn, eSummaryOperation pOperation) where T : SummaryItem, new()
        {
            T summary = new T();
            summary.Column = pTargetColumn;
            summary.NodeControl = tvSampleContent.Summaries.DefaultNodeControls[summary.Column];
            summary.Operation = pOperation;
            summary.Stretch = pStretch;
            return summary;
        }

        /// <summary>
        /// Picks a uniform index in [0, Length); two items give 0 or 1. Needs at least one item.
        /// </summary>
        private object GetRandomItem(Random pRnd, params object[] pItems)
        {
            return pItems[pRnd.Next(0, pItems.Length)];
        }

        private void bAddTreeviewSummary_Click(object sender, EventArgs e)
        {
            TreeviewSummaryItem summ = CreateRandomSummary<TreeviewSummaryItem>();
            tvSampleContent.Summaries.Treeview.Add(summ);
        }

        private void bAddNodesSummary_Click(object sender, EventArgs e)
        {
            NodesSummaryItem summ = CreateRandomSummary<NodesSummaryItem>();
            tvSampleContent.Summaries.Nodes.Add(summ);
        }

        private void bAddNodeSummary_Click(object sender, EventArgs e)
        {
            NodeSummaryItem summ = CreateRandomSummary<NodeSummaryItem>();
            tvSampleContent.Summaries.Node.Add(NodeWithSummary, summ);
        }

        /// <summary>
        /// Compares columns by reference; every result formats only the third argument, e.g. the
        /// cost column gives "{2}$".
        /// </summary>
        protected string GetSummaryValueFormat(ISummaryItem pSummary)
        {
            if (pSummary.Column == ColumnEstimatedTime)
                return "{2:N2} min.";
            if (pSummary.Column == ColumnCost)
                return "{2}$";
            return "{2}";
        }

        /// <summary>
        /// Releases the component container, which holds the tooltip, before the base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column Ids 0, 3, 1 and 2 are assigned out of add order. The node controls bind to
        /// columns by ColumnId, and the numeric and reporter controls read node fields through
        /// DataFieldName. Each level-count box starts at 1, and all event handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TreeColumn colDescription = new TreeColumn();
            TreeColumn colReporter = new TreeColumn();
            TreeColumn colEstimatedTime = new TreeColumn();
            TreeColumn colCost = new TreeColumn();
            this.imgBugType = new NodeImage();
            this.numEstimatedTime = new NodeNumeric();
            this.numCost = new NodeNumeric();
            this.tbIssueDescription = new NodeExpandableTextBox();
            this.tbReporter = new NodeTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bAddTreeviewSummary = new System.Windows.Forms.Button();
            this.numTreeviewLevelsCount = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.cbShowTreeviewSummaries = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.bAddNodesSummary = new System.Windows.Forms.Button();
            this.numNodesLevelsCount = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.cbShowNodesSummaries = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.bAddNodeSummary = new System.Windows.Forms.Button();
            this.numNodeLevelsCount = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.cbShowNodeSummaries = new System.Windows.Forms.CheckBox();
            this.cbShowContextMenu = new System.Windows.Forms.CheckBox();
            this.cbAllowCustomize = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cbWrap = new System.Windows.Forms.CheckBox();
            this.cbStretch = new System.Windows.Forms.CheckBox();
            this.cbNewSummaryColumn = new TreeComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbNewSummaryOperation = new TreeComboBox();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTreeviewLevelsCount)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNodesLevelsCount)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNodeLevelsCount)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            colDescription.Id = 0;
            colDescription.Name = "Description";
            colDescription.Text = "Issue description";
            colDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            colDescription.Width = 350;
            colReporter.Id = 3;
            colReporter.Name = "Reporter";
            colReporter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            colReporter.Text = "Reporter";
            colReporter.Width = 120;
            colEstimatedTime.Id = 1;
            colEstimatedTime.Name = "EstimatedTime";
            colEstimatedTime.Text = "Estimated time, min";
            colEstimatedTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            colEstimatedTime.Width = 130;
            colCost.Id = 2;
            colCost.Name = "Cost";
            colCost.Text = "Cost, $";
            colCost.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            colCost.Width = 100;
            this.tvSampleContent.Columns.Add(colDescription);
            this.tvSampleContent.Columns.Add(colReporter);
            this.tvSampleContent.Columns.Add(colEstimatedTime);
            this.tvSampleContent.Columns.Add(colCost);
            this.tvSampleContent.NodeControls.Add(this.imgBugType);
            this.tvSampleContent.NodeControls.Add(this.tbIssueDescription);
            this.tvSampleContent.NodeControls.Add(this.tbReporter);
            this.tvSampleContent.NodeControls.Add(this.numEstimatedTime);
            this.tvSampleContent.NodeControls.Add(this.numCost);
            this.tvSampleContent.Options.Column.ShowVertLines = true;
            this.tvSampleContent.Options.Node.AutoNodeHeight = true;
            this.tvSampleContent.Options.Selection.HoverStyle = eHoverStyle.Highlight;
            this.tvSampleContent.Size = new System.Drawing.Size(856, 292);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.cbShowNodeSummaries);
            this.panOptions.Controls.Add(this.groupBox3);
            this.panOptions.Controls.Add(this.cbShowNodesSummaries);
            this.panOptions.Controls.Add(this.groupBox2);
            this.panOptions.Controls.Add(this.cbAllowCustomize);
            this.panOptions.Controls.Add(this.cbShowContextMenu);
            this.panOptions.Controls.Add(this.cbShowTreeviewSummaries);
            this.panOptions.Controls.Add(this.groupBox4);
            this.panOptions.Controls.Add(this.groupBox1);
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
            this.panOptions.Size = new System.Drawing.Size(856, 121);
            this.panOptions.Visible = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 121);
            this.panel1.Size = new System.Drawing.Size(856, 292);
            // 
            // imgBugType
            // 
            this.imgBugType.ColumnId = 0;
            this.imgBugType.ExcludeFromSelection = true;
            // 
            // numEstimatedTime
            // 
            this.numEstimatedTime.ColumnId = 1;
            this.numEstimatedTime.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.numEstimatedTime.DataFieldName = "EstimatedTime";
            this.numEstimatedTime.DisplayFormat.Enabled = true;
            this.numEstimatedTime.DisplayFormat.FormatText = "{0:N2} min.";
            this.numEstimatedTime.FillFreeSpace = true;
            // 
            // numCost
            // 
            this.numCost.ColumnId = 2;
            this.numCost.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.numCost.DataFieldName = "Cost";
            this.numCost.DisplayFormat.Enabled = true;
            this.numCost.DisplayFormat.FormatText = "{0}$";
            this.numCost.FillFreeSpace = true;
            // 
            // tbIssueDescription
            // 
            this.tbIssueDescription.ColumnId = 0;
            this.tbIssueDescription.DescriptionSupportHtml = true;
            this.tbIssueDescription.DescriptionWrapMode = eTextWrapMode.Wrap;
            this.tbIssueDescription.TitleSupportHtml = true;
            this.tbIssueDescription.TitleWrapMode = eTextWrapMode.Wrap;
            // 
            // tbReporter
            // 
            this.tbReporter.ColumnId = 3;
            this.tbReporter.DataFieldName = "Reporter";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bAddTreeviewSummary);
            this.groupBox1.Controls.Add(this.numTreeviewLevelsCount);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(346, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(152, 107);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // bAddTreeviewSummary
            // 
            this.bAddTreeviewSummary.BackColor = System.Drawing.SystemColors.Control;
            this.bAddTreeviewSummary.Location = new System.Drawing.Point(27, 66);
            this.bAddTreeviewSummary.Name = "bAddTreeviewSummary";
            this.bAddTreeviewSummary.Size = new System.Drawing.Size(98, 23);
            this.bAddTreeviewSummary.TabIndex = 2;
            this.bAddTreeviewSummary.Text = "Add summary";
            this.toolTip1.SetToolTip(this.bAddTreeviewSummary, "Add new summary.\r\nIncrease levels count if you don`t see new summary.");
            this.bAddTreeviewSummary.UseVisualStyleBackColor = false;
            this.bAddTreeviewSummary.Click += new System.EventHandler(this.bAddTreeviewSummary_Click);
            // 
            // numTreeviewLevelsCount
            // 
            this.numTreeviewLevelsCount.Location = new System.Drawing.Point(80, 27);
            this.numTreeviewLevelsCount.Name = "numTreeviewLevelsCount";
            this.numTreeviewLevelsCount.Size = new System.Drawing.Size(61, 20);
            this.numTreeviewLevelsCount.TabIndex = 1;
            this.numTreeviewLevelsCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numTreeviewLevelsCount.ValueChanged += new System.EventHandler(this.numTreeviewLevelsCount_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Levels count:";
            // 
            // cbShowTreeviewSummaries
            // 
            this.cbShowTreeviewSummaries.AutoSize = true;
            this.cbShowTreeviewSummaries.Location = new System.Drawing.Point(354, 6);
            this.cbShowTreeviewSummaries.Name = "cbShowTreeviewSummaries";
            this.cbShowTreeviewSummaries.Size = new System.Drawing.Size(122, 17);
            this.cbShowTreeviewSummaries.TabIndex = 1;
            this.cbShowTreeviewSummaries.Text = "Treeview summaries";
            this.toolTip1.SetToolTip(this.cbShowTreeviewSummaries, "Controls summaries for treeview`s root nodes");
            this.cbShowTreeviewSummaries.UseVisualStyleBackColor = true;
            this.cbShowTreeviewSummaries.CheckedChanged += new System.EventHandler(this.cbShowTreeviewSummaries_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.bAddNodesSummary);
            this.groupBox2.Controls.Add(this.numNodesLevelsCount);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(502, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(153, 107);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // bAddNodesSummary
            // 
            this.bAddNodesSummary.BackColor = System.Drawing.SystemColors.Control;
            this.bAddNodesSummary.Location = new System.Drawing.Point(27, 66);
            this.bAddNodesSummary.Name = "bAddNodesSummary";
            this.bAddNodesSummary.Size = new System.Drawing.Size(98, 23);
            this.bAddNodesSummary.TabIndex = 2;
            this.bAddNodesSummary.Text = "Add summary";
            this.toolTip1.SetToolTip(this.bAddNodesSummary, "Add new summary.\r\nIncrease levels count if you don`t see new summary.");
            this.bAddNodesSummary.UseVisualStyleBackColor = false;
            this.bAddNodesSummary.Click += new System.EventHandler(this.bAddNodesSummary_Click);
            // 
            // numNodesLevelsCount
            // 
            this.numNodesLevelsCount.Location = new System.Drawing.Point(80, 27);
            this.numNodesLevelsCount.Name = "numNodesLevelsCount";
            this.numNodesLevelsCount.Size = new System.Drawing.Size(61, 20);
            this.numNodesLevelsCount.TabIndex = 1;
            this.numNodesLevelsCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numNodesLevelsCount.ValueChanged += new System.EventHandler(this.numNodesLevelsCount_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Levels count:";
            // 
            // cbShowNodesSummaries
            // 
            this.cbShowNodesSummaries.AutoSize = true;
            this.cbShowNodesSummaries.Location = new System.Drawing.Point(510, 6);
            this.cbShowNodesSummaries.Name = "cbShowNodesSummaries";
            this.cbShowNodesSummaries.Size = new System.Drawing.Size(109, 17);
            this.cbShowNodesSummaries.TabIndex = 1;
            this.cbShowNodesSummaries.Text = "Nodes summaries";
            this.toolTip1.SetToolTip(this.cbShowNodesSummaries, "Controls summaries for nodes which didn`t define personal summaries");
            this.cbShowNodesSummaries.UseVisualStyleBackColor = true;
            this.cbShowNodesSummaries.CheckedChanged += new System.EventHandler(this.cbShowNodesSummaries_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.bAddNodeSummary);
            this.groupBox3.Controls.Add(this.numNodeLevelsCount);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Location = new System.Drawing.Point(659, 7);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(153, 107);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            // 
            // bAddNodeSummary
            // 
            this.bAddNodeSummary.BackColor = System.Drawing.SystemColors.Control;
            this.bAddNodeSummary.Location = new System.Drawing.Point(27, 66);
            this.bAddNodeSummary.Name = "bAddNodeSummary";
            this.bAddNodeSummary.Size = new System.Drawing.Size(98, 23);
            this.bAddNodeSummary.TabIndex = 2;
            this.bAddNodeSummary.Text = "Add summary";
            this.toolTip1.SetToolTip(this.bAddNodeSummary, "Add new summary.\r\nIncrease levels count if you don`t see new summary.");
            this.bAddNodeSummary.UseVisualStyleBackColor = false;
            this.bAddNodeSummary.Click += new System.EventHandler(this.bAddNodeSummary_Click);
            // 
            // numNodeLevelsCount
            // 
            this.numNodeLevelsCount.Location = new System.Drawing.Point(80, 27);
            this.numNodeLevelsCount.Name = "numNodeLevelsCount";
            this.numNodeLevelsCount.Size = new System.Drawing.Size(61, 20);
            this.numNodeLevelsCount.TabIndex = 1;
            this.numNodeLevelsCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numNodeLevelsCount.ValueChanged += new System.EventHandler(this.numNodeLevelsCount_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Levels count:";
            // 
            // cbShowNodeSummaries
            // 
            this.cbShowNodeSummaries.AutoSize = true;
            this.cbShowNodeSummaries.Location = new System.Drawing.Point(667, 6);
            this.cbShowNodeSummaries.Name = "cbShowNodeSummaries";
            this.cbShowNodeSummaries.Size = new System.Drawing.Size(104, 17);
            this.cbShowNodeSummaries.TabIndex = 1;
            this.cbShowNodeSummaries.Text = "Node summaries";
            this.toolTip1.SetToolTip(this.cbShowNodeSummaries, "Controls node`s personal summaries");
            this.cbShowNodeSummaries.UseVisualStyleBackColor = true;
            this.cbShowNodeSummaries.CheckedChanged += new System.EventHandler(this.cbShowNodeSummaries_CheckedChanged);
            // 
            // cbShowContextMenu
            // 
            this.cbShowContextMenu.AutoSize = true;
            this.cbShowContextMenu.Location = new System.Drawing.Point(9, 14);
            this.cbShowContextMenu.Name = "cbShowContextMenu";
            this.cbShowContextMenu.Size = new System.Drawing.Size(120, 17);
            this.cbShowContextMenu.TabIndex = 1;
            this.cbShowContextMenu.Text = "Show context menu";
            this.toolTip1.SetToolTip(this.cbShowContextMenu, "Defines whether to show summary context menu");
            this.cbShowContextMenu.UseVisualStyleBackColor = true;
            this.cbShowContextMenu.CheckedChanged += new System.EventHandler(this.cbShowContextMenu_CheckedChanged);
            // 
            // cbAllowCustomize
            // 
            this.cbAllowCustomize.AutoSize = true;
            this.cbAllowCustomize.Location = new System.Drawing.Point(9, 35);
            this.cbAllowCustomize.Name = "cbAllowCustomize";
            this.cbAllowCustomize.Size = new System.Drawing.Size(101, 17);
            this.cbAllowCustomize.TabIndex = 1;
            this.cbAllowCustomize.Text = "Allow customize";
            this.toolTip1.SetToolTip(this.cbAllowCustomize, "Defines whether to allow open summaries customization dialog from the summary context menu");
            this.cbAllowCustomize.UseVisualStyleBackColor = true;
            this.cbAllowCustomize.CheckedChanged += new System.EventHandler(this.cbAllowCustomize_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.cbNewSummaryOperation);
            this.groupBox4.Controls.Add(this.cbNewSummaryColumn);
            this.groupBox4.Controls.Add(this.cbWrap);
            this.groupBox4.Controls.Add(this.cbStretch);
            this.groupBox4.Location = new System.Drawing.Point(135, 7);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(193, 107);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "New summary settings";
            // 
            // cbWrap
            // 
            this.cbWrap.AutoSize = true;
            this.cbWrap.Location = new System.Drawing.Point(10, 38);
            this.cbWrap.Name = "cbWrap";
            this.cbWrap.Size = new System.Drawing.Size(52, 17);
            this.cbWrap.TabIndex = 1;
            this.cbWrap.Text = "Wrap";
            this.cbWrap.UseVisualStyleBackColor = true;
            this.cbWrap.CheckedChanged += new System.EventHandler(this.cbAllowCustomize_CheckedChanged);
            // 
            // cbStretch
            // 
            this.cbStretch.AutoSize = true;
            this.cbStretch.Location = new System.Drawing.Point(10, 19);
            this.cbStretch.Name = "cbStretch";
            this.cbStretch.Size = new System.Drawing.Size(60, 17);
            this.cbStretch.TabIndex = 1;
            this.cbStretch.Text = "Stretch";
            this.cbStretch.UseVisualStyleBackColor = true;
            this.cbStretch.CheckedChanged += new System.EventHandler(this.cbAllowCustomize_CheckedChanged);
            // 
            // cbNewSummaryColumn
            // 
            this.cbNewSummaryColumn.DropDownHeight = 1;
            this.cbNewSummaryColumn.FormattingEnabled = true;
            this.cbNewSummaryColumn.IntegralHeight = false;
            this.cbNewSummaryColumn.Location = new System.Drawing.Point(65, 59);
            this.cbNewSummaryColumn.Name = "cbNewSummaryColumn";
            this.cbNewSummaryColumn.Size = new System.Drawing.Size(121, 21);
            this.cbNewSummaryColumn.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Column";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 85);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Operation";
            // 
            // cbNewSummaryOperation
            // 
            this.cbNewSummaryOperation.DropDownHeight = 1;
            this.cbNewSummaryOperation.FormattingEnabled = true;
            this.cbNewSummaryOperation.IntegralHeight = false;
            this.cbNewSummaryOperation.Location = new System.Drawing.Point(65, 82);
            this.cbNewSummaryOperation.Name = "cbNewSummaryOperation";
            this.cbNewSummaryOperation.Size = new System.Drawing.Size(121, 21);
            this.cbNewSummaryOperation.TabIndex = 2;
            // 
            // BugTrackingDemoBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "BugTrackingDemoBase";
            this.Size = new System.Drawing.Size(856, 413);
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTreeviewLevelsCount)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNodesLevelsCount)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNodeLevelsCount)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
