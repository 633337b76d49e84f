/*
 * Defines a fixed catalogue of named sample groups arranged as a hierarchy. Each SampleGroup
 * stores its whole path, the names and descriptions of its ancestors plus its own, copied from the
 * parent when it is built, so a group keeps no reference to its parent object. SampleGroupManager
 * holds the catalogue as static fields whose initializers build parents before children. Callers
 * read a path either as the dictionary or by position through the indexer.
 */
using System;
using System.Collections.Generic;

namespace QuataVik.FlexibleTreeView.Samples
{
  internal sealed class SampleGroup
  {
    /// <summary>
    /// Keys are group names and values their descriptions, null for a group built without one; it
    /// holds the root group and each group down to this one.
    /// </summary>
    private Dictionary<string, string> m_Path;
    /// <summary>
    /// The getter hands out the live dictionary, so changes made through it alter this group's path
    /// and the paths that groups built from it later copy.
    /// </summary>
    public Dictionary<string, string> Path
    {
      get { return m_Path; }
    }

    /// <summary>
    /// Walks the dictionary's enumeration and returns the entry at position index, so a lookup
    /// takes time in proportion to the index. For SoftSelect, whose path has three entries, index 2
    /// is reached after two skips; a negative index, or 3 and above, returns a pair whose key and
    /// value are both null instead of throwing.
    /// </summary>
    public KeyValuePair<string, string> this[int index]
    {
      get
      {
        int i = 0;
        foreach (KeyValuePair<string, string> item in m_Path)
        {
          if (i == index)
          {
            return item;
          }
          ++i;
        }

        return new KeyValuePair<string, string>(null, null);
      }
    }

    /// <summary>
    /// A group made from a name alone is a root: its path has one entry with a null description.
    /// </summary>
    public SampleGroup(string pGroupName) : this(null, pGroupName) { }

    public SampleGroup(SampleGroup pParentGroup, string pGroupName) : this(pParentGroup, pGroupName, null) { }

    /// <summary>
    /// The parent's entries are copied into a new dictionary first, so adding this group's name
    /// leaves the parent's path untouched.
    /// </summary>
    public SampleGroup(SampleGroup pParentGroup, string pGroupName, string pDescription)
    {
      if (pParentGroup != null)
        m_Path = new Dictionary<string, string>(pParentGroup.Path);
      else
        m_Path = new Dictionary<string, string>();

      // Dictionary.Add throws if the name is already on the parent's path, so a group cannot share
      // a name with any of its ancestors, and a null name throws too. Groups on different branches
      // may share a name, as "Html support" does under Treeview and under Column.
      m_Path.Add(pGroupName, pDescription);
    }
  }

  /// <summary>
  /// Static field initializers run in the order they are written, so each parent field must appear
  /// above its children; a child declared first would see a null parent and silently become a root.
  /// An exception thrown by a constructor here surfaces as a TypeInitializationException on the
  /// first use of the class.
  /// </summary>
  internal sealed class SampleGroupManager
  {
    public static SampleGroup Treeview = new SampleGroup("Treeview");
    public static SampleGroup HtmlSupport = new SampleGroup(Treeview, "Html support", "Easy to use HTML tags support");
    public static SampleGroup TextWrap = new SampleGroup(Treeview, "Text auto-wrap", "Built-in useful text auto-wrapping");
    public static SampleGroup Selection = new SampleGroup(Treeview, "Selection");
    /// <summary>
    /// Built from Selection, which is built from Treeview, so its path holds three entries:
    /// Treeview and Selection with null descriptions, then Soft selection with its text.
    /// </summary>
    public static SampleGroup SoftSelect = new SampleGroup(Selection, "Soft selection", "Unique SoftSelect hover mode allows you to create eye catching applications");
    public static SampleGroup Sort = new SampleGroup(Treeview, "Sort", "Shows how to sort and customize sort result for nodes in the treeview");
    public static SampleGroup DataBinding = new SampleGroup(Treeview, "DataBinding", "Shows how to bind an external data to the treeview");
    public static SampleGroup Theme = new SampleGroup(Treeview, "Theme", "Shows how to customize treeview appearance");
    public static SampleGroup Summary = new SampleGroup(Treeview, "Summary", "Shows how to show and customize summaries in the treeview");

    public static SampleGroup Node = new SampleGroup("Node");
    public static SampleGroup CustomNodeContent = new SampleGroup(Node, "Custom content", "Show a custom content within a node");
    public static SampleGroup LoadOnDemand = new SampleGroup(Node, "Load on demand", "Load nodes on demand");

    public static SampleGroup NodeControl = new SampleGroup("Node control");
    public static SampleGroup CheckBox = new SampleGroup(NodeControl, "CheckBox & RadioButton", "Check boxes and radio buttons");
    /// <summary>
    /// Nested under CheckBox rather than directly under NodeControl, which gives it a three-entry
    /// path.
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
    public static SampleGroup DateTime = new SampleGroup(NodeControl, "DateTime", "Allows you to show and edit date and/or time");

    public static SampleGroup Column = new SampleGroup("Column");
    public static SampleGroup ColumnHtmlSupport = new SampleGroup(Column, "Html support", "Shows the html text support in the column header");
    public static SampleGroup ColumnUseCases = new SampleGroup(Column, "Use cases", "Shows how to construct a treeview with columns");

    /// <summary>
    /// A root with no child among these fields; its name matches ColumnUseCases, which is allowed
    /// because that group sits on the Column branch.
    /// </summary>
    public static SampleGroup UseCases = new SampleGroup("Use cases");
  }
}
