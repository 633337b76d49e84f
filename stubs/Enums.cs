// Stand-in for the missing tree-view library: the enums its callers use, written from those callers.
// Where callers use several names for one meaning, the names share a value.
using System;

namespace QuataVik.FlexibleTreeView
{
    public enum eHoverStyle
    {
        SelectionOnly = 0, Classic = 0,
        Cell = 1, NodeAndCells = 1,
        FullRow = 2, Highlight = 2, Stretched = 2,
        HighlightPartialRow = 3,
        SoftSelect = 4
    }

    public enum eNodeHighlightMode { HighlightCellRow, FullRow, HighlightColumn }

    public enum eNodeSelectionMode { Single, Multiple }

    public enum eNodeExpansionMode { Disabled, Enabled, SameLevelPolicy }

    public enum eDragAutoExpandMode { Disabled = 0, AutoExpand = 1, ExpandOnHover = 1, ExtraBheavior = 2 }

    public enum eDropAction { Move, Copy }

    public enum eImageLayout { None, Center, Stretch }

    public enum eStringTrimming { None, EllipsisCharacter }

    public enum eTextWrapMode
    {
        NoWrap = 0, None = 0, Normal = 0, Standard = 0,
        AutoWrap = 1, Wrap = 1, WordBreak = 1, GraphicsRoundingHalfPixel = 1
    }

    public enum eBorder { Single, None }

    public enum eHorizontalSideAlignment { Left, Right }

    public enum eImageAlign { BeforeText, AfterText }

    /// <summary>States in which an object (node control, hosted control) is shown.</summary>
    [Flags]
    public enum eObjectVisibility
    {
        Hidden = 0, Never = 0,
        Always = 1, EveryTime = 1, Displayed = 1, Normal = 1,
        Hot = 2, HotNode = 2, AsMouseHovered = 2,
        Selected = 4, SelectedNode = 4, AsNodeSelected = 4,
        Focused = 8, FocusedNode = 8,
        SoftSelectedNode = 16,
        TreeExpanded = 32,
        AsNodeControlHovered = 64,
        BelongsParent = 128
    }

    public enum eNodeFilterMode { NoFilter, HideFilteredOut }
}

namespace QuataVik.FlexibleTreeView.Nodes
{
    public enum eCheckType { Checkbox, RadioButton }

    public enum eCheckState { Unchecked, Checked, Indeterminate }

    public enum eInteractiveCheckMode { None, OnCheckBoxMouseDown }

    /// <summary>Result of comparing node 1 with node 2; the inverse result is the negated value.</summary>
    public enum eCompareResult
    {
        Eq = 0, ecrNodesAreEqual = 0, NothingToDo = 0,
        Lt = -1, ecrNode1IsSmaller = -1, AYoungerB = -1, NodesChangedPlaceUp = -1,
        Gt = 1, ecrNode1IsBigger = 1, AOlderB = 1, NodesChangedPlaceDown = 1
    }
}

namespace QuataVik.FlexibleTreeView.NodeControls
{
    public enum eNodeControlVisibility
    {
        UseColumnDefaults = 0, Show = 0, Include = 0, Visible = 0, Enabled = 0,
        Hide = 1, Exclude = 1, Hidden = 1,
        HideIfEmpty = 2,
        BlockEdit = 3, NoEdit = 3
    }

    /// <summary>Which rules decide the visibility of a node control for a node: none, the
    /// NodeControlFilter table (static), the FilterNodeControl event (dynamic), or both; StopAtFilter
    /// also gives a node without a rule of its own the rule of its nearest ancestor that has one.</summary>
    public enum eNodeControlFilterMode
    {
        Disabled = 0,
        Static = 1,
        Dynamic = 2, Event = 2,
        Enabled = 3, StopAtFilter = 7, ExcludeMode = 3, DefinedControlsOnly = 3, NodeControlState = 3, Custom = 3,
        VisibleNodeControls = 3, FilterByColumn = 3, OnlyControlsWithSameType = 3, OnlyHideFirst = 3,
        ByRecentlyDrawnOnTop = 3, NodeTextBox = 3
    }

    public enum eEditStartMode { Click, DoubleClick, F2Key }
}

namespace QuataVik.FlexibleTreeView.Summary
{
    public enum eSummaryOperation { TitlesCount, Sum, Average }
}

namespace QuataVik.FlexibleTreeView.Themes
{
    public enum eDirection2D { TopToBottom, StartToEnd }

    public enum eVisualTheme
    {
        Office2007Blue = 0, vtOffice2007Blue = 0, Office2007 = 0, Blue = 0,
        Office2010Silver = 1,
        Office2010Blue = 2,
        Vista = 3,
        System = 4,
        vtCustom = 5
    }

    public enum eVisualElement { veCategoryExpand, veCategoryCollapse }

    public enum eColor
    {
        Text, TextMouseHover,
        ecSelectedRowBegin, ecSelectedRowEnd, ecFocusedRowBegin, ecFocusedRowEnd
    }
}

namespace QuataVik.FlexibleTreeView.Tooltips
{
    public enum eTooltipSourceOrder { NodeFieldFirst, Data, Description }

    public enum eTooltipPosition { Near, MouseClient }
}
