// Stand-in for the missing tree-view library: the tree control, written from its callers. This file holds its
// members and state; layout, painting, input and the larger features are in the FlexibleTreeView.*.cs files.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.Events;
using QuataVik.FlexibleTreeView.Events.Columns;
using QuataVik.FlexibleTreeView.Events.DataBinding;
using QuataVik.FlexibleTreeView.Events.NodeControls;
using QuataVik.FlexibleTreeView.Events.Nodes;
using QuataVik.FlexibleTreeView.Events.Treeview;
using QuataVik.FlexibleTreeView.Events.TreeviewSummaries;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Summary;
using QuataVik.FlexibleTreeView.Themes;
using QuataVik.FlexibleTreeView.Tooltips;

namespace QuataVik.FlexibleTreeView
{
    public partial class FlexibleTreeView : Control
    {
        private readonly RootNode m_Root;
        private readonly List<Node> m_Selected = new List<Node>();
        private Node m_Focused, m_Hot;
        private eVisualTheme? m_Theme;
        private ThemeManager m_ThemeManager;
        private eBorder m_Border;
        private int m_PreferredNodeHeight, m_RootIndent = 3, m_UpdateCount;
        private Func<Node, bool> m_NodeVisibilityFilter;

        public FlexibleTreeView()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.StandardClick, true);
            BackColor = SystemColors.Window;
            m_Root = new RootNode(this);
            Options = new TreeOptions(this);
            NodeControls = new NodeControlCollection(this);
            Columns = new TreeColumnCollection(this);
            NodeControlFilter = new NodeControlFilter(this);
            Background = new TreeBackground();
            Colors = new TreeColors();
            DragDropOptions = new DragDropOptions();
            DragDropState = new DragDropState();
            DataBinding = new DataBindingOptions(this);
            Tooltips = new TooltipOptions();
            Summaries = new Summaries(this);
            StateImages = new StateImages();
            InitializeScrollBars();
        }

        public RootNode Root
        {
            get { return m_Root; }
        }

        /// <summary>The nodes of the top level.</summary>
        public NodeCollection Nodes
        {
            get { return m_Root.Nodes; }
        }

        public TreeColumnCollection Columns { get; private set; }
        public NodeControlCollection NodeControls { get; private set; }
        /// <summary>Per node and node control visibility rules, used as Options.NodeControl.NodeControlFilterMode says.</summary>
        public NodeControlFilter NodeControlFilter { get; private set; }
        public TreeOptions Options { get; private set; }
        public TreeBackground Background { get; private set; }
        public TreeColors Colors { get; private set; }
        public DragDropOptions DragDropOptions { get; private set; }
        public DragDropState DragDropState { get; private set; }
        public DataBindingOptions DataBinding { get; private set; }
        public TooltipOptions Tooltips { get; private set; }
        public Summaries Summaries { get; private set; }
        public StateImages StateImages { get; private set; }

        /// <summary>The tree's theme; ThemeManager.ActiveTheme until set.</summary>
        public eVisualTheme Theme
        {
            get { return m_Theme ?? ThemeManager.ActiveTheme; }
            set { m_Theme = value; OnOptionsChanged(); }
        }

        /// <summary>A theme manager of the tree's own, used instead of the shared one of its Theme.</summary>
        public ThemeManager ThemeManager
        {
            get { return m_ThemeManager ?? ThemeManager.GetShared(Theme); }
            set { m_ThemeManager = value; OnOptionsChanged(); }
        }

        public eBorder Border
        {
            get { return m_Border; }
            set { m_Border = value; OnOptionsChanged(); }
        }

        /// <summary>Height of a node when Options.Node.AutoNodeHeight is off.</summary>
        public int PreferredNodeHeight
        {
            get { return m_PreferredNodeHeight > 0 ? m_PreferredNodeHeight : Font.Height + 6; }
            set { m_PreferredNodeHeight = value; OnOptionsChanged(); }
        }

        /// <summary>Left margin of the top level.</summary>
        public int RootIndent
        {
            get { return m_RootIndent; }
            set { m_RootIndent = value; OnOptionsChanged(); }
        }

        /// <summary>Milliseconds between a click on a selected node and the start of editing; 0 starts at once.</summary>
        public int EditStartDelay { get; set; }

        /// <summary>Nodes for which it returns false are hidden when Options.Node.FilterMode is HideFilteredOut.</summary>
        public Func<Node, bool> NodeVisibilityFilter
        {
            get { return m_NodeVisibilityFilter; }
            set { m_NodeVisibilityFilter = value; OnStructureChanged(); }
        }

        public Node SelectedNode
        {
            get { return m_Focused != null && m_Selected.Contains(m_Focused) ? m_Focused : (m_Selected.Count > 0 ? m_Selected[0] : null); }
            set
            {
                if (value == null)
                    ClearSelection();
                else
                    SelectOnly(value, true);
            }
        }

        internal IList<Node> SelectedNodes
        {
            get { return m_Selected; }
        }

        internal Node HotNode
        {
            get { return m_Hot; }
        }

        internal Node FocusedNode
        {
            get { return m_Focused; }
        }

        public event TreeEventHandler<SelectionChangedEventArgs> SelectionChanged;
        public event TreeEventHandler<GroupNodeEventArgs> IsGroupNodes;
        public event TreeEventHandler<ResolveImageEventArgs> DragGetImage;
        public event TreeEventHandler<DragStartingEventArgsEx> DragStarting;
        public event TreeEventHandler<MeasureObjectEventArgs> MeasureNodeControlCustomArea;
        public event TreeEventHandler<NodeControlDrawEventArgs> PaintNodeControlCustomArea;
        public event TreeEventHandler<MeasureObjectEventArgs> MeasureNodeControl;
        public event TreeEventHandler<NodeControlDrawEventArgs> PaintNodeControl;
        public event TreeEventHandler<FormatValueEventArgs> NodeControlFormatValue;
        public event NodeControlValueGetEventHandler NodeControlValueGet;
        public event TreeEventHandler<NodeCompareEventArgs> NodePostCompareAudit;
        public event TreeEventHandler<NodeExpandingEventArgs> NodeExpanding;
        public event TreeEventHandler<FilterNodeControlEventArgs> FilterNodeControl;
        public event TreeEventHandler<LinkEventArgs> LinkClicked;
        public event TreeEventHandler<HotNodeChangedEventArgs> HotNodeChanged;
        public event TreeEventHandler<TooltipEventArgs> TooltipPopup;
        public event TreeEventHandler<ColumnMenuShowingEventArgs> ColumnMenuShowing;
        public event TreeEventHandler<ColumnSortOrderChangedEventArgs> ColumnSortOrderChanged;
        public event ColumnActionEventHandler ColumnWidthChanged;
        public event TreeEventHandler<ColumnPopulatingEventArgs> ColumnPopulating;
        public event TreeEventHandler<SummaryCreatedEventArgs> SummaryCreated;
        public event TreeEventHandler<FormatSummaryValueEventArgs> FormatSummaryValue;
        public event TreeEventHandler<PaintRowBackgroundEventArgs> PaintRowBackground;
        public event TreeEventHandler<PopupShowingEventArgs> NodeControlPopupShowing;
        public event TreeEventHandler<PopupHideEventArgs> NodeControlPopupHide;
        /// <summary>A mouse press on the tree, before the tree handles it; Handled stops the tree.</summary>
        public new event TreeEventHandler<MouseActionArgs> MouseDown;

        internal void RaiseSelectionChanged()
        {
            if (SelectionChanged != null)
                SelectionChanged(this, new SelectionChangedEventArgs());
        }

        internal bool RaiseNodeControlValueGet(NodeControlValueEventArgs pArgs)
        {
            return NodeControlValueGet != null && NodeControlValueGet(this, pArgs);
        }

        internal void RaiseNodeControlFormatValue(FormatValueEventArgs pArgs)
        {
            if (NodeControlFormatValue != null)
                NodeControlFormatValue(this, pArgs);
        }

        internal void RaiseLinkClicked(LinkEventArgs pArgs)
        {
            if (LinkClicked != null)
                LinkClicked(this, pArgs);
        }

        internal void RaiseMeasureNodeControl(MeasureObjectEventArgs pArgs)
        {
            if (MeasureNodeControl != null)
                MeasureNodeControl(this, pArgs);
        }

        internal void RaisePaintNodeControl(NodeControlDrawEventArgs pArgs)
        {
            if (PaintNodeControl != null)
                PaintNodeControl(this, pArgs);
        }

        internal void RaiseMeasureNodeControlCustomArea(MeasureObjectEventArgs pArgs)
        {
            if (MeasureNodeControlCustomArea != null)
                MeasureNodeControlCustomArea(this, pArgs);
        }

        internal void RaisePaintNodeControlCustomArea(NodeControlDrawEventArgs pArgs)
        {
            if (PaintNodeControlCustomArea != null)
                PaintNodeControlCustomArea(this, pArgs);
        }

        internal void RaiseSummaryCreated(SummaryItem pItem)
        {
            if (SummaryCreated != null)
                SummaryCreated(this, new SummaryCreatedEventArgs(pItem));
        }

        public void ExpandAll()
        {
            BeginUpdate();
            foreach (Node node in m_Root.Descendants())
                if (node.HasChildren || node.LoadOnDemand)
                    node.Expanded = true;
            EndUpdate();
        }

        /// <summary>Stops repainting until the matching EndUpdate; calls nest.</summary>
        public void BeginUpdate()
        {
            m_UpdateCount++;
        }

        public void EndUpdate()
        {
            if (m_UpdateCount > 0)
                m_UpdateCount--;
            if (m_UpdateCount == 0)
                OnStructureChanged();
        }

        internal bool IsUpdating
        {
            get { return m_UpdateCount > 0; }
        }

        /// <summary>Repaints the whole tree, measuring every node again.</summary>
        public void FullRepaint()
        {
            OnOptionsChanged();
        }

        public void InvalidateHotNode()
        {
            if (m_Hot != null)
                OnNodeContentChanged(m_Hot);
        }

        /// <summary>Applies the node visibility filter again.</summary>
        public void InvalidateNodesVisibility()
        {
            OnStructureChanged();
        }

        public void ClearSelection()
        {
            if (m_Selected.Count == 0)
                return;
            foreach (Node node in m_Selected)
                InvalidateNodeLayout(node);
            m_Selected.Clear();
            OnStateChanged();
            RaiseSelectionChanged();
        }

        internal bool IsNodeSelected(Node pNode)
        {
            return m_Selected.Contains(pNode);
        }

        /// <summary>Makes pNode the only selected node and the focused one.</summary>
        internal void SelectOnly(Node pNode, bool pRaise)
        {
            if (pNode.Treeview != this || !pNode.Selectable)
                return;
            bool changed = m_Selected.Count != 1 || m_Selected[0] != pNode;
            foreach (Node node in m_Selected)
                InvalidateNodeLayout(node);
            m_Selected.Clear();
            m_Selected.Add(pNode);
            SetFocusedNode(pNode);
            InvalidateNodeLayout(pNode);
            OnStateChanged();
            if (changed)
                AutoExpandCollapse(pNode);
            if (changed && pRaise)
                RaiseSelectionChanged();
        }

        /// <summary>Options.Node.AutoExpandMode opens the selected node; AutoCollapseMode closes the nodes off its path
        /// (SameLevelPolicy: only its siblings).</summary>
        private void AutoExpandCollapse(Node pNode)
        {
            if (Options.Node.AutoCollapseMode != eNodeExpansionMode.Disabled)
            {
                IEnumerable<Node> candidates = Options.Node.AutoCollapseMode == eNodeExpansionMode.SameLevelPolicy && pNode.Parent != null
                    ? (IEnumerable<Node>)pNode.Parent.Nodes : m_Root.Descendants();
                foreach (Node other in new List<Node>(candidates))
                    if (other != pNode && other.Expanded && !pNode.IsDescendantOf(other))
                        other.Expanded = false;
            }
            if (Options.Node.AutoExpandMode != eNodeExpansionMode.Disabled && (pNode.HasChildren || pNode.LoadOnDemand))
                pNode.Expanded = true;
        }

        internal void SetFocusedNode(Node pNode)
        {
            if (m_Focused == pNode)
                return;
            if (m_Focused != null)
                InvalidateNodeLayout(m_Focused);
            m_Focused = pNode;
            if (pNode != null)
                InvalidateNodeLayout(pNode);
        }

        internal void FocusNode(Node pNode)
        {
            SelectOnly(pNode, true);
            EnsureVisible(pNode);
        }

        internal void SetHotNode(Node pNode)
        {
            if (m_Hot == pNode)
                return;
            Node old = m_Hot;
            m_Hot = pNode;
            if (old != null)
                InvalidateNodeLayout(old);
            if (pNode != null)
                InvalidateNodeLayout(pNode);
            OnStateChanged();
            if (HotNodeChanged != null)
                HotNodeChanged(this, new HotNodeChangedEventArgs(pNode));
        }

        /// <summary>True when the node is in one of the states of pVisibility (pControl for AsNodeControlHovered).</summary>
        internal bool IsInState(Node pNode, eObjectVisibility pVisibility, NodeControl pControl)
        {
            if ((pVisibility & eObjectVisibility.Always) != 0)
                return true;
            bool hot = pNode == m_Hot;
            if ((pVisibility & eObjectVisibility.Hot) != 0 && hot)
                return true;
            if ((pVisibility & eObjectVisibility.Selected) != 0 && m_Selected.Contains(pNode))
                return true;
            if ((pVisibility & eObjectVisibility.Focused) != 0 && pNode == m_Focused)
                return true;
            if ((pVisibility & eObjectVisibility.SoftSelectedNode) != 0 && hot && Options.Selection.HoverStyle == eHoverStyle.SoftSelect)
                return true;
            if ((pVisibility & eObjectVisibility.TreeExpanded) != 0 && pNode.Expanded)
                return true;
            NodeControl control = pControl ?? m_EvaluatedControl;
            if ((pVisibility & eObjectVisibility.AsNodeControlHovered) != 0 && hot && control != null && IsControlHovered(control))
                return true;
            return false;
        }

        internal NodeControl m_EvaluatedControl;

        internal Color GetThemeColor(eColor pColor)
        {
            return ThemeManager.GetColor(pColor);
        }

        /// <summary>Selected rows take the system highlight colours only with the System theme.</summary>
        internal bool IsSelectedTextHighlighted(Node pNode)
        {
            return Theme == eVisualTheme.System && m_ThemeManager == null && m_Selected.Contains(pNode) && Focused && !Options.Selection.HideSelection;
        }

        internal void SetExpanded(Node pNode, bool pExpand)
        {
            if (pNode.Expanded == pExpand)
                return;
            if (!pExpand && Options.Node.AlwaysExpanded)
                return;
            if (pExpand)
            {
                if (NodeExpanding != null)
                    NodeExpanding(this, new NodeExpandingEventArgs(pNode));
                if (Options.Node.SingleExpand && pNode.Parent != null)
                    foreach (Node sibling in pNode.Parent.Nodes)
                        if (sibling != pNode && sibling.Expanded)
                            sibling.SetExpandedCore(false);
            }
            pNode.SetExpandedCore(pExpand);
            if (!pExpand)
                DropHiddenState(pNode);
            OnStructureChanged();
        }

        /// <summary>Selection and hot state leave the descendants of a collapsed or removed node.</summary>
        private void DropHiddenState(Node pNode)
        {
            bool changed = m_Selected.RemoveAll(n => n.IsDescendantOf(pNode) || n.Treeview != this) > 0;
            if (m_Focused != null && (m_Focused.IsDescendantOf(pNode) || m_Focused.Treeview != this))
                m_Focused = m_Selected.Count > 0 ? m_Selected[0] : null;
            if (m_Hot != null && (m_Hot.IsDescendantOf(pNode) || m_Hot.Treeview != this))
                m_Hot = null;
            if (changed)
                RaiseSelectionChanged();
        }

        internal void OnNodeRemoved(Node pNode)
        {
            DropHiddenState(pNode);
            OnStructureChanged();
        }

        protected override void Dispose(bool pDisposing)
        {
            if (pDisposing)
                StopAnimations();
            base.Dispose(pDisposing);
        }
    }

    public class NodeControlCollection : IEnumerable<NodeControl>
    {
        private readonly FlexibleTreeView m_Tree;
        private readonly List<NodeControl> m_List = new List<NodeControl>();

        internal NodeControlCollection(FlexibleTreeView pTree)
        {
            m_Tree = pTree;
        }

        public int Count
        {
            get { return m_List.Count; }
        }

        /// <summary>Controls of a node are placed in the order they were added.</summary>
        public void Add(NodeControl pControl)
        {
            if (m_List.Contains(pControl))
                return;
            pControl.m_Tree = m_Tree;
            m_List.Add(pControl);
            m_Tree.OnOptionsChanged();
        }

        public IEnumerator<NodeControl> GetEnumerator()
        {
            return m_List.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_List.GetEnumerator();
        }
    }

    public class NodeControlFilter
    {
        private readonly FlexibleTreeView m_Tree;
        private readonly Dictionary<KeyValuePair<Node, NodeControl>, eNodeControlVisibility> m_Rules = new Dictionary<KeyValuePair<Node, NodeControl>, eNodeControlVisibility>();

        internal NodeControlFilter(FlexibleTreeView pTree)
        {
            m_Tree = pTree;
        }

        public eNodeControlVisibility this[Node pNode, NodeControl pControl]
        {
            get { eNodeControlVisibility rule; return m_Rules.TryGetValue(new KeyValuePair<Node, NodeControl>(pNode, pControl), out rule) ? rule : eNodeControlVisibility.UseColumnDefaults; }
            set { m_Rules[new KeyValuePair<Node, NodeControl>(pNode, pControl)] = value; m_Tree.OnNodeContentChanged(pNode); }
        }
    }
}
