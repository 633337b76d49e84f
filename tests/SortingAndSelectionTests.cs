/*
 * Drives sample screens through a Host and checks how the tree sorts, filters, expands and selects
 * nodes and how it offers column menus. Each test makes its own Host in a using block and opens a
 * screen by its title. It then changes the screen's controls or presses on the tree's header
 * through Host.Press, and asserts on the tree's nodes, columns or selection. The tests share no
 * state. The Windows explorer test also writes a subfolder and two files into a folder from
 * Host.NewFolder before it opens its screen.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.Column.Controls;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Samples.Metadata;
using QuataVik.FlexibleTreeView.Samples.UseCases.NodeControls.ColumnSpan;
using Xunit;

namespace Samples.Tests
{
    /// <summary>Issue 5: sorting, node visibility, expansion, selection and column menus.</summary>
    public class SortingAndSelectionTests
    {
        /// <summary>
        /// Projects nodes to their Text values, keeping their order, so a sequence of nodes can be
        /// compared with an expected list of strings in Assert.Equal.
        /// </summary>
        private static List<string> Texts(IEnumerable<Node> pNodes)
        {
            return pNodes.Select(n => n.Text).ToList();
        }

        [Fact]
        public void GroupsAlwaysOnTopPutsNodesWithChildrenFirst()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Groups always on top");
                // The pattern is read from the top-level nodes right after the box is ticked, with
                // no extra step between, so the regrouping must already have happened by then.
                Host.Get<CheckBox>(screen, "checkBox1").Checked = true;
                List<Node> top = screen.Tree.Nodes.ToList();
                // Five nodes with children followed by five without: the check passes only if
                // every node with children comes before every node without.
                Assert.Equal(new[] { true, true, true, true, true, false, false, false, false, false }, top.Select(n => n.HasChildren));
            }
        }

        [Fact]
        public void ManualSortSortsBySalaryFromTheHeaderAndUndoesWhenSortingStops()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Manual sort");
                FlexibleTreeView tree = screen.Tree;
                List<string> original = Texts(tree.Nodes);
                // The first press on the Salary header must leave the top-level nodes in ascending
                // salary order.
                Host.Press(tree, MouseButtons.Left, Host.Header(tree, "Salary"));
                // The salary is read through reflection because the nodes are only known as Node
                // here. If the node type has no public Salary field, GetField returns null and
                // GetValue throws, so this line also requires that field.
                List<decimal> salaries = tree.Nodes.Select(n => (decimal)n.GetType().GetField("Salary").GetValue(n)).ToList();
                // The list must equal its own ascending copy: 900, 1200, 1500 passes, while 1200,
                // 900 fails.
                Assert.Equal(salaries.OrderBy(x => x), salaries);
                // After two more presses, three in a row in all, the original text order must come
                // back, so the header's cycle is expected to end in no sorting on the third press.
                Host.Press(tree, MouseButtons.Left, Host.Header(tree, "Salary"));
                Host.Press(tree, MouseButtons.Left, Host.Header(tree, "Salary"));
                Assert.Equal(original, Texts(tree.Nodes));
            }
        }

        [Fact]
        public void ColumnContextMenuListsTheColumnsAndTheCustomItemAndHidesAColumn()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Column context menu");
                FlexibleTreeView tree = screen.Tree;
                ContextMenuStrip menu = null;
                // The handler keeps the menu the tree is about to show. It stays null if the event
                // does not fire, which the last assertion relies on.
                tree.ColumnMenuShowing += (t, e) => menu = e.Menu;
                Host.Press(tree, MouseButtons.Right, Host.Header(tree, "Status"));
                Assert.NotNull(menu);
                // First throws when no item is titled Status, so this line also asserts that the
                // column is listed.
                ToolStripMenuItem status = menu.Items.OfType<ToolStripMenuItem>().First(i => i.Text == "Status");
                Assert.True(menu.Items.Count > tree.Columns.Count, "the sample's own item is added");
                // Clicking the Status entry hides that column. The menu is then closed so that it
                // does not stay open into the next press.
                status.PerformClick();
                menu.Close();
                Assert.False(tree.Columns.Find("Status").Visible);
                // With cbShowMenu cleared, no menu should be shown. menu is reset to null first so
                // that a new showing can be told apart from the earlier one.
                Host.Get<CheckBox>(screen, "cbShowMenu").Checked = false;
                menu = null;
                Host.Press(tree, MouseButtons.Right, Host.Header(tree, "Order number"));
                Assert.Null(menu);
            }
        }

        [Fact]
        public void PopupTheContextMenuSortsFromTheHeaderDropDown()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Popup the context menu");
                FlexibleTreeView tree = screen.Tree;
                TreeColumn column = tree.Columns.Find("Order number");
                DropDownColumnControl control = column.Controls.First();
                Host.Header(tree, "Order number");
                // Aims at the middle of the drop-down button. For a left-aligned control this is 4
                // pixels past the column's left edge plus half the button. Otherwise it is 4
                // pixels before the right edge minus half the button. With BorderWidth 1, Left
                // 100, Width 16 and left alignment, x = 1 + 100 + 4 + 8 = 113.
                int x = tree.BorderWidth + column.Left + (control.Align == eHorizontalSideAlignment.Left ? 4 + control.Width / 2 : column.ActualWidth - 4 - control.Width / 2);
                // y is half the header height below the border, which is the header's vertical
                // middle.
                Host.Press(tree, MouseButtons.Left, new System.Drawing.Point(x, tree.BorderWidth + tree.HeaderHeight / 2));
                Assert.True(control.DropDownContent.Visible);
                // Clicking the second entry of the drop-down must set the column's order to
                // descending, as checked below.
                control.DropDownContent.Items[1].PerformClick();
                control.DropDownContent.Close();
                Assert.Equal(SortOrder.Descending, column.SortOrder);
                List<string> numbers = Texts(tree.Nodes);
                // Texts are compared with the default string comparer, so this checks text order
                // rather than numeric order. Descending, "9" comes before "10".
                Assert.Equal(numbers.OrderByDescending(t => t).ToList(), numbers);
            }
        }

        [Fact]
        public void NodeVisibilityHidesNodesThatFailTheFilterOrGraysThem()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Node visibility");
                FlexibleTreeView tree = screen.Tree;
                // The full row count is taken before filtering so that graying can later be shown
                // to bring every row back.
                int all = Host.Rows(tree).Count;
                Host.Get<TextBox>(screen, "tbFilterText").Text = "Linus";
                List<Node> rows = Host.Rows(tree);
                // Only the two rows whose text matches the filter remain.
                Assert.Equal(new[] { "Linus Torvalds", "Linus Torvalds" }, Texts(rows));
                Host.Get<CheckBox>(screen, "cbGrayNode").Checked = true;
                // With graying on, nodes that fail the filter are shown again, so the count is
                // back to the unfiltered total.
                Assert.Equal(all, Host.Rows(tree).Count);
                Node gray = tree.Nodes.First(n => n.Text != "Linus Torvalds");
                // A node that does not match must report light gray text for the tree's first node
                // control.
                Assert.Equal(System.Drawing.Color.LightGray, gray.GetColor(tree.NodeControls.First(), QuataVik.FlexibleTreeView.Themes.eColor.Text));
            }
        }

        [Fact]
        public void AlwaysExpandedKeepsNodesOpenUntilTurnedOff()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Always expanded");
                Node node = screen.Tree.Nodes[0];
                // While always-expanded is on, collapsing does not take effect, so Expanded reads
                // true right after it is set to false.
                node.Expanded = false;
                Assert.True(node.Expanded);
                Host.Get<CheckBox>(screen, "cbAlwaysExpanded").Checked = false;
                node.Expanded = false;
                // Once the box is cleared, the same assignment does collapse the node.
                Assert.False(node.Expanded);
            }
        }

        [Fact]
        public void SelectionModeSingleKeepsOnlyTheFocusedNodeSelected()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Selection mode");
                FlexibleTreeView tree = screen.Tree;
                // Puts the first child of every top-level node into the selection: the first one
                // through SelectedNode, the rest through SelectedNodes. Nodes[4] further down
                // requires at least five top-level nodes.
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                // As Ctrl+clicks on them do.
                foreach (Node node in tree.Nodes.Skip(1))
                    tree.SelectedNodes.Add(node.Nodes[0]);
                // The focused node is the one that switching to single mode must keep.
                tree.SetFocusedNode(tree.Nodes[4].Nodes[0]);
                Host.Get<RadioButton>(screen, "rbSingle").Checked = true;
                // After the switch, only the focused node is left selected and the label counts
                // one.
                Assert.Equal(new[] { tree.Nodes[4].Nodes[0] }, tree.SelectedNodes);
                Assert.Equal("Selected nodes: 1", Host.Get<Label>(screen, "lSelected").Text);
            }
        }

        [Fact]
        public void WindowsExplorerKeepsFoldersBeforeFilesWhenSortedByName()
        {
            // One subfolder and two files whose names sort a before z, so that folders-first order
            // can be told apart from plain name order in both directions.
            string folder = Host.NewFolder();
            Directory.CreateDirectory(Path.Combine(folder, "middle"));
            File.WriteAllText(Path.Combine(folder, "a.txt"), "a");
            File.WriteAllText(Path.Combine(folder, "z.txt"), "z");
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Windows explorer");
                FlexibleTreeView tree = screen.Tree;
                // ExpandTo returns the tree node for the new folder. Its children are the folder's
                // entries.
                Node node = Host.ExpandTo(tree, folder);
                Assert.Equal(new[] { "middle", "a.txt", "z.txt" }, Texts(node.Nodes));
                // A box ticked with the space key does not change the order by name.
                node.Nodes[1].Focus();
                // OnKeyDown is protected on Control, so it is found with Instance and NonPublic
                // and invoked to feed the Space key to the tree without a real keyboard event.
                typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(tree, new object[] { new KeyEventArgs(Keys.Space) });
                Assert.Equal(eCheckState.Checked, node.Nodes[1].CheckState);
                // One press on the Name header must turn the order to descending. The subfolder
                // stays first while the two files swap, so folders still precede files.
                Host.Press(tree, MouseButtons.Left, Host.Header(tree, "Name"));
                Assert.Equal(SortOrder.Descending, tree.Columns.Find("Name").SortOrder);
                Assert.Equal(new[] { "middle", "z.txt", "a.txt" }, Texts(node.Nodes));
            }
        }

        [Fact]
        public void InboxSortsMessagesBySubjectFromTheHeader()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Inbox");
                FlexibleTreeView tree = screen.Tree;
                Host.Press(tree, MouseButtons.Left, Host.Header(tree, "Subject"));
                // Sorting by Subject must leave no sort order on the Received column.
                Assert.Equal(SortOrder.None, tree.Columns.Find("Received").SortOrder);
                foreach (Node group in tree.Nodes)
                {
                    List<string> subjects = group.Nodes.Select(n => ((MessageNode)n).Subject).ToList();
                    // Subjects are checked within each group, in current-culture, case-insensitive
                    // order: "apple", "Banana", "cherry" passes.
                    Assert.Equal(subjects.OrderBy(s => s, System.StringComparer.CurrentCultureIgnoreCase).ToList(), subjects);
                }
            }
        }
    }
}
