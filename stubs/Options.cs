// Stand-in for the missing tree-view library: the option and colour objects of the tree, written from their callers.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Themes;
using QuataVik.FlexibleTreeView.Tooltips;

namespace QuataVik.FlexibleTreeView
{
    /// <summary>Option groups; every change repaints the tree.</summary>
    public abstract class TreeOptionGroup
    {
        internal FlexibleTreeView m_Tree;

        protected T Set<T>(ref T pField, T pValue)
        {
            pField = pValue;
            if (m_Tree != null)
                m_Tree.OnOptionsChanged();
            return pValue;
        }
    }

    public class TreeOptions
    {
        internal TreeOptions(FlexibleTreeView pTree)
        {
            Appearance = new AppearanceOptions { m_Tree = pTree };
            Node = new NodeOptions { m_Tree = pTree };
            NodeControl = new NodeControlOptions { m_Tree = pTree };
            Selection = new SelectionOptions { m_Tree = pTree };
            Sorting = new SortingOptions { m_Tree = pTree };
            Column = new ColumnOptions { m_Tree = pTree };
            Summary = new SummaryOptions { m_Tree = pTree };
        }

        public AppearanceOptions Appearance { get; private set; }
        public NodeOptions Node { get; private set; }
        public NodeControlOptions NodeControl { get; private set; }
        public SelectionOptions Selection { get; private set; }
        public SortingOptions Sorting { get; private set; }
        public ColumnOptions Column { get; private set; }
        public SummaryOptions Summary { get; private set; }
    }

    public class AppearanceOptions : TreeOptionGroup
    {
        private bool m_GrayscaleWhenDisabled, m_AntiAlias, m_ShowRootPlusMinus = true, m_ShowHorzLines;

        public bool GrayscaleWhenDisabled { get { return m_GrayscaleWhenDisabled; } set { Set(ref m_GrayscaleWhenDisabled, value); } }
        public bool AntiAlias { get { return m_AntiAlias; } set { Set(ref m_AntiAlias, value); } }
        public bool ShowRootPlusMinus { get { return m_ShowRootPlusMinus; } set { Set(ref m_ShowRootPlusMinus, value); } }
        public bool ShowHorzLines { get { return m_ShowHorzLines; } set { Set(ref m_ShowHorzLines, value); } }
    }

    public class NodeOptions : TreeOptionGroup
    {
        private bool m_AutoNodeHeight, m_AlwaysExpanded, m_SingleExpand;
        private eNodeExpansionMode m_AutoCollapseMode, m_AutoExpandMode;
        private DashStyle m_LineStyle = DashStyle.Dot;
        private eNodeFilterMode m_FilterMode;

        /// <summary>Each node is as high as its content needs.</summary>
        public bool AutoNodeHeight { get { return m_AutoNodeHeight; } set { Set(ref m_AutoNodeHeight, value); } }
        public eNodeExpansionMode AutoCollapseMode { get { return m_AutoCollapseMode; } set { Set(ref m_AutoCollapseMode, value); } }
        public eNodeExpansionMode AutoExpandMode { get { return m_AutoExpandMode; } set { Set(ref m_AutoExpandMode, value); } }
        public DashStyle LineStyle { get { return m_LineStyle; } set { Set(ref m_LineStyle, value); } }
        public bool AlwaysExpanded
        {
            get { return m_AlwaysExpanded; }
            set
            {
                m_AlwaysExpanded = value;
                if (value && m_Tree != null)
                    m_Tree.ExpandAll();
                Set(ref m_AlwaysExpanded, value);
            }
        }
        public bool SingleExpand { get { return m_SingleExpand; } set { Set(ref m_SingleExpand, value); } }
        public eNodeFilterMode FilterMode { get { return m_FilterMode; } set { Set(ref m_FilterMode, value); } }
    }

    public class NodeControlOptions : TreeOptionGroup
    {
        private eNodeControlFilterMode m_NodeControlFilterMode;

        public eNodeControlFilterMode NodeControlFilterMode { get { return m_NodeControlFilterMode; } set { Set(ref m_NodeControlFilterMode, value); } }
    }

    public class SelectionOptions : TreeOptionGroup
    {
        private eHoverStyle m_HoverStyle;
        private eNodeHighlightMode m_HighlightMode;
        private eNodeSelectionMode m_SelectionMode;
        private bool m_HideSelection, m_AllowEmptySelection = true;

        public eHoverStyle HoverStyle { get { return m_HoverStyle; } set { Set(ref m_HoverStyle, value); } }
        public eNodeHighlightMode HighlightMode { get { return m_HighlightMode; } set { Set(ref m_HighlightMode, value); } }
        /// <summary>Single keeps only the focused node selected.</summary>
        public eNodeSelectionMode SelectionMode
        {
            get { return m_SelectionMode; }
            set
            {
                Set(ref m_SelectionMode, value);
                if (value == eNodeSelectionMode.Single && m_Tree != null && m_Tree.SelectedNodes.Count > 1)
                    m_Tree.SelectedNode = m_Tree.SelectedNode;
            }
        }
        public bool HideSelection { get { return m_HideSelection; } set { Set(ref m_HideSelection, value); } }
        public bool AllowEmptySelection { get { return m_AllowEmptySelection; } set { Set(ref m_AllowEmptySelection, value); } }
    }

    public class SortingOptions : TreeOptionGroup
    {
        private bool m_AutoReSort, m_GroupsAlwaysOnTop, m_NodePostCompareAudit, m_ManualSort;

        /// <summary>Sorts again whenever nodes are added.</summary>
        public bool AutoReSort { get { return m_AutoReSort; } set { Set(ref m_AutoReSort, value); } }
        public bool GroupsAlwaysOnTop
        {
            get { return m_GroupsAlwaysOnTop; }
            set { Set(ref m_GroupsAlwaysOnTop, value); if (m_Tree != null) m_Tree.ReSort(); }
        }
        /// <summary>Raises NodePostCompareAudit after each comparison.</summary>
        public bool NodePostCompareAudit { get { return m_NodePostCompareAudit; } set { Set(ref m_NodePostCompareAudit, value); } }
        /// <summary>The tree does not sort by itself; ColumnSortOrderChanged lets the program sort.</summary>
        public bool ManualSort { get { return m_ManualSort; } set { Set(ref m_ManualSort, value); } }
    }

    public class ColumnOptions : TreeOptionGroup
    {
        private bool m_ShowVertLines, m_ShowContextMenu = true;

        public bool ShowVertLines { get { return m_ShowVertLines; } set { Set(ref m_ShowVertLines, value); } }
        public bool ShowContextMenu { get { return m_ShowContextMenu; } set { Set(ref m_ShowContextMenu, value); } }
    }

    public class SummaryOptions : TreeOptionGroup
    {
        private bool m_ShowContextMenu = true, m_AllowCustomize = true;

        public bool ShowContextMenu { get { return m_ShowContextMenu; } set { Set(ref m_ShowContextMenu, value); } }
        public bool AllowCustomize { get { return m_AllowCustomize; } set { Set(ref m_AllowCustomize, value); } }
    }

    public class TreeBackground
    {
        public TreeBackground()
        {
            Color = new ColorGradient(SystemColors.Window, SystemColors.Window);
            Watermark = new BackgroundImageSettings();
            Wallpaper = new BackgroundImageSettings();
        }

        public ColorGradient Color { get; set; }
        public BackgroundImageSettings Watermark { get; private set; }
        public BackgroundImageSettings Wallpaper { get; private set; }
    }

    public class BackgroundImageSettings
    {
        public ContentAlignment Align { get; set; }
        public eImageLayout Layout { get; set; }
        public int Opacity { get; set; }
    }

    public class TreeColors
    {
        public TreeColors()
        {
            Appearance = new AppearanceColors();
            Background = new BackgroundColors();
            NodeControl = new NodeControlColors();
        }

        public AppearanceColors Appearance { get; private set; }
        public BackgroundColors Background { get; private set; }
        public NodeControlColors NodeControl { get; private set; }
    }

    public class AppearanceColors
    {
        public AppearanceColors()
        {
            TreeBorder = SystemColors.ControlDark;
        }

        public Color TreeBorder { get; set; }
    }

    public class BackgroundColors
    {
        public BackgroundColors()
        {
            EvenRowBackground = new ColorGradient(Color.Transparent, Color.Transparent);
        }

        /// <summary>Background of every second row; transparent paints nothing.</summary>
        public ColorGradient EvenRowBackground { get; private set; }
    }

    public class NodeControlColors
    {
        public NodeControlColors()
        {
            ExpandableControl = new ExpandableControlColors();
        }

        public ExpandableControlColors ExpandableControl { get; private set; }
    }

    public class ExpandableControlColors
    {
        public ExpandableControlColors()
        {
            DescriptionEnabled = SystemColors.GrayText;
        }

        public Color DescriptionEnabled { get; set; }
    }

    public class DragDropOptions
    {
        public DragDropOptions()
        {
            AutoCollapseDelay = 1000;
            AutoExpandDelay = 700;
            DragContentOpacity = 0.5;
        }

        public bool AllowDrag { get; set; }
        public bool AllowDrop { get; set; }
        public bool AllowReorder { get; set; }
        public bool AutoCollapse { get; set; }
        public int AutoCollapseDelay { get; set; }
        public int AutoExpandDelay { get; set; }
        public eDragAutoExpandMode AutoExpandMode { get; set; }
        public double DragContentOpacity { get; set; }
        public eDropAction DropAction { get; set; }
        public bool ShowDragContent { get; set; }
    }

    public class DragDropState
    {
        /// <summary>The node under the mouse during the current drag.</summary>
        public Nodes.Node RealTargetNode { get; internal set; }
    }

    public class TooltipOptions
    {
        public bool Enabled { get; set; }
        /// <summary>Name of the node member whose value is the tooltip text.</summary>
        public string NodeFieldName { get; set; }
        public eTooltipSourceOrder SourceOrder { get; set; }
        public eTooltipPosition Position { get; set; }
    }

    public class StateImages
    {
        /// <summary>Image of a collapsed node that has children.</summary>
        public Image GroupCollapsed { get; set; }
        /// <summary>Image of an expanded node that has children.</summary>
        public Image GroupExpanded { get; set; }
    }
}
