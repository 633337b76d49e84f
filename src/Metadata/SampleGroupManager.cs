/*
 * Builds a fixed tree of sample categories as static fields, each with a display name and often a
 * description. A group with a parent gets that parent's field as its first constructor argument.
 * Static field initializers run in the order they appear in the text. A parent must therefore be
 * declared above every child that refers to it. If it were declared below, the child would receive
 * null in place of its parent.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    /// <summary>
    /// Holds only static groups. Callers reach the tree through the class name, so no instance is
    /// needed to use it.
    /// </summary>
    internal sealed class SampleGroupManager
    {
        /// <summary>
        /// Has an empty body and sets nothing. Every group already exists through the static
        /// initializers, whether or not an instance is created.
        /// </summary>
        public SampleGroupManager() { }

        /// <summary>
        /// Root of the first branch, created with the name-only constructor. The other roots are
        /// Node, NodeControl, Column and UseCases, five in all. Treeview must stay above the fields
        /// that name it as their parent.
        /// </summary>
        public static SampleGroup Treeview = new SampleGroup("Treeview");
        public static SampleGroup HtmlSupport = new SampleGroup(Treeview, "Html support", "Easy to use HTML tags support");
        public static SampleGroup TextWrap = new SampleGroup(Treeview, "Text auto-wrap", "Built-in useful text auto-wrapping");
        /// <summary>
        /// Has no description, unlike most of its siblings. It serves as the parent of SoftSelect
        /// on the next line, which places SoftSelect two levels below Treeview.
        /// </summary>
        public static SampleGroup Selection = new SampleGroup(Treeview, "Selection");
        /// <summary>
        /// Depends on Selection, declared just above, already being assigned. Moving this line
        /// above Selection would pass null as its parent.
        /// </summary>
        public static SampleGroup SoftSelect = new SampleGroup(Selection, "Soft selection", "Unique SoftSelect hover mode allows you to create eye catching applications");
        public static SampleGroup Sort = new SampleGroup(Treeview, "Sort", "Shows how to sort and customize sort result for nodes in the treeview");
        public static SampleGroup DataBinding = new SampleGroup(Treeview, "DataBinding", "Shows how to bind an external data to the treeview");
        public static SampleGroup Theme = new SampleGroup(Treeview, "Theme", "Shows how to customize treeview appearance");
        public static SampleGroup Summary = new SampleGroup(Treeview, "Summary", "Shows how to show and customize summaries in the treeview");

        /// <summary>
        /// Opens the Node branch. The two groups that follow both pass it as their parent.
        /// </summary>
        public static SampleGroup Node = new SampleGroup("Node");
        public static SampleGroup CustomNodeContent = new SampleGroup(Node, "Custom content", "Show a custom content within a node");
        public static SampleGroup LoadOnDemand = new SampleGroup(Node, "Load on demand", "Load nodes on demand");

        /// <summary>
        /// Parent of the largest branch. Every group down to Marker names it, except
        /// InteractiveCheckMode, which is nested one level deeper.
        /// </summary>
        public static SampleGroup NodeControl = new SampleGroup("Node control");
        public static SampleGroup CheckBox = new SampleGroup(NodeControl, "CheckBox & RadioButton", "Check boxes and radio buttons");
        /// <summary>
        /// Takes CheckBox as its parent rather than NodeControl. This makes it a third-level group,
        /// like SoftSelect.
        /// </summary>
        public static SampleGroup InteractiveCheckMode = new SampleGroup(CheckBox, "Interactive check mode", "Shows how to auto-calculate the node`s check state according to the children check states");
        public static SampleGroup ExpandableTextBox = new SampleGroup(NodeControl, "ExpandableTextBox", "Allows you to show title text for a general node and description text in an expandable area for a node under the mouse cursor");
        public static SampleGroup ExpandablePanel = new SampleGroup(NodeControl, "ExpandablePanel", "Allows you to show title text for a general node and any custom drawn content in an expandable area for a node under the mouse cursor");
        public static SampleGroup ControlContainer = new SampleGroup(NodeControl, "ControlContainer", "Allows you to host any .NET or custom control inside a node");
        public static SampleGroup ExpandableControlContainer = new SampleGroup(NodeControl, "ExpandableControlContainer", "Allows you to host any .NET or custom control inside an expandable area of the expandable node control");
        public static SampleGroup PopupContainer = new SampleGroup(NodeControl, "PopupContainer", "Allows you to show any custom content or control in the popup");
        public static SampleGroup Link = new SampleGroup(NodeControl, "Link", "Allows you to easy insert a hyperlink and respond to clicks");
        public static SampleGroup PaintBox = new SampleGroup(NodeControl, "PaintBox", "Allows you to easy paint any content inside a node");
        public static SampleGroup Image = new SampleGroup(NodeControl, "Image", "Allows you to very easy display an image inside a node with eye catching animation");
        public static SampleGroup ColorPicker = new SampleGroup(NodeControl, "ColorPicker", "Allows you to show and select either a color or a color gradient from the popup with a nice Office2007 styled color picker with a live preview");
        public static SampleGroup TextBox = new SampleGroup(NodeControl, "TextBox", "Allows you to show and edit text");
        public static SampleGroup Numeric = new SampleGroup(NodeControl, "Numeric", "Allows you to show and edit numbers");
        public static SampleGroup Edit = new SampleGroup(NodeControl, "Edit", "Shows how to edit data in the node control");
        public static SampleGroup ComboBox = new SampleGroup(NodeControl, "ComboBox", "Allows you to show a list item and edit using the combobox control");
        public static SampleGroup Separator = new SampleGroup(NodeControl, "Separator", "Allows you to show the divider line between nodes");
        public static SampleGroup ColumnSpan = new SampleGroup(NodeControl, "ColumnSpan", "Shows how to use the column span node control`s feature to provide a professional UI");
        public static SampleGroup Wrap = new SampleGroup(NodeControl, "Wrap", "Shows how to place node controls on separate levels using the Wrap node control property");
        public static SampleGroup Visibility = new SampleGroup(NodeControl, "Visibility", "Shows how to control the node control visibility for different node`s states");
        public static SampleGroup ProgressBar = new SampleGroup(NodeControl, "ProgressBar", "Displays a progress bar in the treeview node");
        /// <summary>
        /// The field is named Date_Time while its display name is "DateTime". The field name and
        /// the shown text can differ, so changes to one need not match the other.
        /// </summary>
        public static SampleGroup Date_Time = new SampleGroup(NodeControl, "DateTime", "Allows you to show and edit date and/or time");
        public static SampleGroup Button = new SampleGroup(NodeControl, "Button", "Allows to show a button in the node and handle its clicks");
        public static SampleGroup Marker = new SampleGroup(NodeControl, "Marker", "Shows a marker line on the node's left side");

        /// <summary>
        /// Root of the column branch. It must stay above the three groups that name it as their
        /// parent.
        /// </summary>
        public static SampleGroup Column = new SampleGroup("Column");
        /// <summary>
        /// Shares the display name "Html support" with HtmlSupport under Treeview. Names alone
        /// don't tell these two apart; their parent does.
        /// </summary>
        public static SampleGroup ColumnHtmlSupport = new SampleGroup(Column, "Html support", "Shows the html text support in the column header");
        public static SampleGroup ColumnUseCases = new SampleGroup(Column, "Use cases", "Shows how to construct a treeview with columns");
        public static SampleGroup ColumnControls = new SampleGroup(Column, "Column controls", "How to operate column controls in the columns header");

        /// <summary>
        /// Root with no children here. Its name "Use cases" matches ColumnUseCases, but that group
        /// sits under Column, not under this root.
        /// </summary>
        public static SampleGroup UseCases = new SampleGroup("Use cases");
    }
}
