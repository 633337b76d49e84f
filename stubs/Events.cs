// Stand-in for the missing tree-view library: event delegates and event arguments, written from their callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Summary;

namespace QuataVik.FlexibleTreeView
{
    public delegate void TreeEventHandler<T>(FlexibleTreeView pTreeView, T pArgs);

    /// <summary>Returns true when the handler supplied the value.</summary>
    public delegate bool NodeControlValueGetEventHandler(FlexibleTreeView pTreeView, Events.NodeControls.NodeControlValueEventArgs pArgs);

    public delegate void ColumnActionEventHandler(FlexibleTreeView pTreeview, TreeColumn pColumn);
}

namespace QuataVik.FlexibleTreeView.Events
{
    public class MeasureObjectEventArgs : NodeControls.NodeControlDrawEventArgs
    {
        public Size Size;

        public MeasureObjectEventArgs(Node pNode, NodeControl pControl, DrawContext pContext, Size pSize)
            : base(pNode, pControl, pContext)
        {
            Size = pSize;
        }
    }

    public class ResolveImageEventArgs : EventArgs
    {
        public Node Node { get; private set; }
        public Image Image { get; set; }

        public ResolveImageEventArgs(Node pNode)
        {
            Node = pNode;
        }
    }
}

namespace QuataVik.FlexibleTreeView.Events.NodeControls
{
    public class NodeControlValueEventArgs : EventArgs
    {
        public Node Node { get; private set; }
        public NodeControl NodeControl { get; private set; }
        public object Value { get; set; }

        public NodeControlValueEventArgs(Node pNode, NodeControl pControl, object pValue)
        {
            Node = pNode;
            NodeControl = pControl;
            Value = pValue;
        }
    }

    public class FormatValueEventArgs : NodeControlValueEventArgs
    {
        public string FieldName { get; private set; }
        public string FormattedValue { get; set; }

        public FormatValueEventArgs(Node pNode, NodeControl pControl, string pFieldName, object pValue, string pFormatted)
            : base(pNode, pControl, pValue)
        {
            FieldName = pFieldName;
            FormattedValue = pFormatted;
        }
    }

    public class NodeControlDrawEventArgs : EventArgs
    {
        public Node Node { get; private set; }
        public NodeControl NodeControl { get; private set; }
        public DrawContext Context { get; private set; }

        public NodeControlDrawEventArgs(Node pNode, NodeControl pControl, DrawContext pContext)
        {
            Node = pNode;
            NodeControl = pControl;
            Context = pContext;
        }
    }

    public class LinkEventArgs : EventArgs
    {
        public Node Node { get; private set; }
        public string Link { get; private set; }

        public LinkEventArgs(Node pNode, string pLink)
        {
            Node = pNode;
            Link = pLink;
        }
    }

    public class FilterNodeControlEventArgs : EventArgs
    {
        public Node Node { get; private set; }
        public NodeControl NodeControl { get; private set; }
        public eNodeControlVisibility ControlVisibility { get; set; }

        public FilterNodeControlEventArgs(Node pNode, NodeControl pControl, eNodeControlVisibility pVisibility)
        {
            Node = pNode;
            NodeControl = pControl;
            ControlVisibility = pVisibility;
        }
    }

    public class PopupShowingEventArgs : EventArgs
    {
        public Node Node { get; private set; }
        public NodeControl NodeControl { get; private set; }
        /// <summary>A Control or a ControlContainer.</summary>
        public object PopupContent { get; set; }
        public Size PopupSize { get; set; }

        public PopupShowingEventArgs(Node pNode, NodeControl pControl)
        {
            Node = pNode;
            NodeControl = pControl;
        }
    }

    public class PopupHideEventArgs : EventArgs
    {
        public Node Node { get; private set; }
        public NodeControl NodeControl { get; private set; }
        public Control Control { get; private set; }

        public PopupHideEventArgs(Node pNode, NodeControl pControl, Control pControlShown)
        {
            Node = pNode;
            NodeControl = pControl;
            Control = pControlShown;
        }
    }
}

namespace QuataVik.FlexibleTreeView.Events.Nodes
{
    public class NodeCompareEventArgs : EventArgs
    {
        public Node Node1 { get; private set; }
        public Node Node2 { get; private set; }
        public SortOrder SortOrder { get; private set; }
        public eCompareResult CompareResult { get; set; }

        public NodeCompareEventArgs(Node pNode1, Node pNode2, SortOrder pOrder, eCompareResult pResult)
        {
            Node1 = pNode1;
            Node2 = pNode2;
            SortOrder = pOrder;
            CompareResult = pResult;
        }
    }

    public class NodeExpandingEventArgs : EventArgs
    {
        public Node Node { get; private set; }

        public NodeExpandingEventArgs(Node pNode)
        {
            Node = pNode;
        }
    }

    public class GroupNodeEventArgs : EventArgs
    {
        public Node Node1 { get; private set; }
        public Node Node2 { get; private set; }
        public bool IsNode1Group { get; set; }
        public bool IsNode2Group { get; set; }

        public GroupNodeEventArgs(Node pNode1, Node pNode2)
        {
            Node1 = pNode1;
            Node2 = pNode2;
        }
    }

    public class PaintRowBackgroundEventArgs : EventArgs
    {
        public Node Node { get; private set; }
        public DrawContext Context { get; private set; }

        public PaintRowBackgroundEventArgs(Node pNode, DrawContext pContext)
        {
            Node = pNode;
            Context = pContext;
        }
    }
}

namespace QuataVik.FlexibleTreeView.Events.Treeview
{
    public class SelectionChangedEventArgs : EventArgs
    {
    }

    public class DragStartingEventArgsEx : EventArgs
    {
        public IEnumerable<Node> Nodes { get; private set; }
        public DragDropEffects AllowedEffects { get; set; }
        public bool Cancel { get; set; }

        public DragStartingEventArgsEx(IEnumerable<Node> pNodes, DragDropEffects pEffects)
        {
            Nodes = pNodes;
            AllowedEffects = pEffects;
        }
    }

    public class MouseActionArgs : EventArgs
    {
        public MouseButtons Button { get; private set; }
        public Node Node { get; private set; }
        public Point Location { get; private set; }
        public bool Handled { get; set; }

        public MouseActionArgs(MouseButtons pButton, Node pNode, Point pLocation)
        {
            Button = pButton;
            Node = pNode;
            Location = pLocation;
        }
    }

    public class HotNodeChangedEventArgs : EventArgs
    {
        public Node NewHotNode { get; private set; }

        public HotNodeChangedEventArgs(Node pNode)
        {
            NewHotNode = pNode;
        }
    }
}

namespace QuataVik.FlexibleTreeView.Events.Columns
{
    public class ColumnMenuShowingEventArgs : EventArgs
    {
        public ContextMenuStrip Menu { get; private set; }

        public ColumnMenuShowingEventArgs(ContextMenuStrip pMenu)
        {
            Menu = pMenu;
        }
    }

    public class ColumnSortOrderChangedEventArgs : EventArgs
    {
        public Dictionary<SortOrder, List<NodeControl>> NodeControls { get; private set; }

        public ColumnSortOrderChangedEventArgs(Dictionary<SortOrder, List<NodeControl>> pControls)
        {
            NodeControls = pControls;
        }
    }
}

namespace QuataVik.FlexibleTreeView.Events.DataBinding
{
    public class ColumnPopulatingEventArgs : EventArgs
    {
        public string FieldName { get; private set; }
        public bool Cancel { get; set; }

        public ColumnPopulatingEventArgs(string pFieldName)
        {
            FieldName = pFieldName;
        }
    }
}

namespace QuataVik.FlexibleTreeView.Events.TreeviewSummaries
{
    public class SummaryCreatedEventArgs : EventArgs
    {
        public SummaryItem SummaryItem { get; private set; }

        public SummaryCreatedEventArgs(SummaryItem pItem)
        {
            SummaryItem = pItem;
        }
    }

    public class FormatSummaryValueEventArgs : EventArgs
    {
        public SummaryItem SummaryItem { get; private set; }
        public string FormatPattern { get; set; }

        public FormatSummaryValueEventArgs(SummaryItem pItem, string pPattern)
        {
            SummaryItem = pItem;
            FormatPattern = pPattern;
        }
    }
}

namespace QuataVik.FlexibleTreeView.Tooltips
{
    public class TooltipInfo
    {
        public string Title { get; private set; }
        public string Text { get; private set; }

        public TooltipInfo(string pTitle, string pText)
        {
            Title = pTitle;
            Text = pText;
        }
    }

    public class TooltipEventArgs : EventArgs
    {
        public Node Node { get; private set; }
        public TooltipInfo Data { get; set; }

        public TooltipEventArgs(Node pNode)
        {
            Node = pNode;
        }
    }
}
