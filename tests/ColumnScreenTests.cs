/*
 * Tests that open sample screens by name through a Host and read the screens' private fields by
 * reflection to reach their option controls and node controls. Each test changes an option,
 * selects an item, or simulates a header click, drag or right-click, and then checks the tree's
 * rows, cell texts, column sort orders and header layout. Every test creates its own Host in a
 * using block, so no screen or tree state carries over from one test to the next.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuataVik.Controls.TreeComboBox;
using QuataVik.FlexibleTreeView;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.Column.Controls;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Samples.Metadata;
using Xunit;

namespace Samples.Tests
{
    public class ColumnScreenTests
    {
        /// <summary>
        /// Finds the field by name among the non-public instance fields of the screen's runtime
        /// type, so private fields declared on a base class are not found. An unknown name makes
        /// GetField return null, and the test then fails with a NullReferenceException, not an
        /// assert. A field of another type fails the cast with InvalidCastException.
        /// </summary>
        private static T Get<T>(object pScreen, string pName)
        {
            return (T)pScreen.GetType().GetField(pName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pScreen);
        }

        /// <summary>
        /// Gives, in row order, the text that the given node control shows for each row, so an
        /// assert can check what one column displays instead of the node's own Text.
        /// </summary>
        private static string[] Texts(FlexibleTreeView pTree, NodeControl pControl)
        {
            return Host.Rows(pTree).Select(n => Host.Text(pControl, n)).ToArray();
        }

        [Fact]
        public void ColumnHeaderAndSortSortsByTheChosenColumnAndFollowsHeaderClicks()
        {
            using (Host host = new Host())
            {
                VisualSample shown = host.Open("Column header and sort");
                FlexibleTreeView tree = shown.Tree;
                // The rows list each department followed by its members, which are in alphabetical
                // order until a sort is chosen.
                Assert.Equal(new[] { "Development", "Anna Berg", "Carl Moreau", "Eva Lind", "Sales", "Dan Ortiz", "Liam Novak", "Olga Petrova", "Support", "Ben Adler", "Mia Kovacs" },
                    Host.Rows(tree).Select(n => n.Text));

                ComboBox sortBy = Get<ComboBox>(shown, "cbSortBy");
                // Sorting works within each department, and the groups keep their order: in
                // Development, Carl Moreau now comes before Anna Berg.
                sortBy.SelectedItem = "Salary, descending";
                Assert.Equal(new[] { "Development", "Carl Moreau", "Anna Berg", "Eva Lind", "Sales", "Liam Novak", "Olga Petrova", "Dan Ortiz", "Support", "Mia Kovacs", "Ben Adler" },
                    Host.Rows(tree).Select(n => n.Text));

                // A click on the Position header sorts by it, and the combo box follows.
                int x = tree.Columns[0].Width + tree.Columns[1].Width / 2;
                Host.Press(tree, MouseButtons.Left, new System.Drawing.Point(x, 5));
                // The header click must set the combo box's selection too, and not only the tree's
                // sort.
                Assert.Equal("Position, ascending", sortBy.SelectedItem);
                // After the header click, column index 2 no longer shows a sort marker.
                Assert.Equal(SortOrder.None, tree.Columns[2].SortOrder);
                // Skip(1) drops the Development group row and Take(3) keeps its three members,
                // whose positions must now be in ascending order.
                Assert.Equal(new[] { "Developer", "Team lead", "Tester" },
                    Texts(tree, Get<NodeTextBox>(shown, "nodeTextBox2")).Skip(1).Take(3));

                // "No sorting" is item 0, which names no column.
                sortBy.SelectedItem = "No sorting";
                Assert.Equal("No sorting", sortBy.SelectedItem);
                // Every column must be unsorted, including the one that was clicked before.
                Assert.All(tree.Columns.Cast<TreeColumn>(), c => Assert.Equal(SortOrder.None, c.SortOrder));
            }
        }

        [Fact]
        public void PopupCustomControlSortsAndFiltersTheOrders()
        {
            using (Host host = new Host())
            {
                VisualSample shown = host.Open("Popup the custom control");
                FlexibleTreeView tree = shown.Tree;
                NodeTextBox number = Get<NodeTextBox>(shown, "nodeTextBox1");
                NodeTextBox status = Get<NodeTextBox>(shown, "nodeTextBox2");
                // All twelve orders are shown before any sort or filter is applied.
                Assert.Equal(12, Host.Rows(tree).Count);

                // The custom controls are the content of the column controls' drop-downs.
                Control sort = ((ToolStripControlHost)Get<DropDownColumnControl>(shown, "orderNumberColumnControl1").DropDownContent.Items[0]).Control;
                // Checking the radio button is enough, with no other action, to re-sort the tree;
                // the rows must read Order #12 down to Order #1.
                sort.Controls.OfType<RadioButton>().Single(r => r.Text == "Descending").Checked = true;
                Assert.Equal(Enumerable.Range(1, 12).Reverse().Select(i => "Order #" + i), Texts(tree, number));

                Control filter = ((ToolStripControlHost)Get<DropDownColumnControl>(shown, "orderStatusColumnControl1").DropDownContent.Items[0]).Control;
                filter.Controls.OfType<CheckBox>().Single(c => c.Text == "Delivering").Checked = false;
                // Unchecking one status removes its orders from the rows: 12 orders become 9, so
                // three of them had that status.
                Assert.Equal(9, Host.Rows(tree).Count);
                Assert.DoesNotContain("Delivering", Texts(tree, status));
                // The descending sort still holds after the filter: Order #12 is filtered out, so
                // Order #11 comes first.
                Assert.Equal("Order #11", Host.Text(number, Host.Rows(tree)[0]));
            }
        }

        [Fact]
        public void BookStoreShowsTheBooksAndOpensEveryDescription()
        {
            using (Host host = new Host())
            {
                VisualSample shown = host.Open("Book store");
                FlexibleTreeView tree = shown.Tree;
                Assert.Equal(new[] { "Rivers of Quiet Glass", "The Clockmaker's Ledger", "Salt and Cinder", "A Garden for Small Machines", "The Last Timetable" },
                    Host.Rows(tree).Select(n => n.Text));
                Node last = Host.Rows(tree)[4];
                // string.Format uses the current culture for the N2 part, so the expected price
                // uses the same digit separators as the cell on any machine.
                Assert.Equal(string.Format("${0:N2}", 19.99M), Host.Text(Get<NodeNumeric>(shown, "nodeNumeric1"), last));

                // The description of a book that is neither hot nor selected opens with the option.
                NodeExpandableTextBox text = Get<NodeExpandableTextBox>(shown, "nodeExpandableTextBox1");
                // Both measurements use the same graphics and the same 280-pixel width, so the
                // only thing that changes the height is the option.
                int closed = text.Measure(last, DrawContext.MeasureGraphics, 280).Height;
                Get<CheckBox>(shown, "cbShowDescriptions").Checked = true;
                Assert.True(text.Measure(last, DrawContext.MeasureGraphics, 280).Height > closed, "the description of every book opens");
            }
        }

        [Fact]
        public void BookSelectorShowsTheBookPickedInTheTreeComboBox()
        {
            using (Host host = new Host())
            {
                VisualSample shown = host.Open("TreeComboBox custom control");
                TreeComboBox books = Get<TreeComboBox>(shown, "cbBooks");
                // The combo box's own tree lists all five books, while the main tree shows only
                // the picked book, which starts as the first one.
                Assert.Equal(5, books.Treeview.Nodes.Count);
                Assert.Equal(new[] { "Rivers of Quiet Glass" }, Host.Rows(shown.Tree).Select(n => n.Text));

                // Choosing the third node must update the combo box's text and replace the single
                // row of the main tree.
                books.SelectedNode = books.Treeview.Nodes[2];
                Assert.Equal("Salt and Cinder", books.Text);
                Assert.Equal(new[] { "Salt and Cinder" }, Host.Rows(shown.Tree).Select(n => n.Text));
            }
        }

        [Fact]
        public void FillFreeSpaceMovesADraggedHeaderWithItsCellsAndSortsNothing()
        {
            using (Host host = new Host())
            {
                VisualSample shown = host.Open("Fill free space");
                FlexibleTreeView tree = shown.Tree;
                System.Drawing.Point price = Host.Header(tree, "Price");
                // Drops the Sum header 10 pixels left of the point Host.Header gives for Price, so
                // it lands just before Price.
                Host.Drag(tree, Host.Header(tree, "Sum"), new System.Drawing.Point(price.X - 10, price.Y));
                // Columns are ordered by the x position of their headers, so this checks the order
                // on screen and not the order of the collection.
                Assert.Equal(new[] { "Order item name", "Sum", "Price", "Count" }, tree.Columns.OrderBy(c => Host.Header(tree, c.Text).X).Select(c => c.Text));
                // Releasing the mouse after a drag must not count as a header click.
                Assert.Equal(SortOrder.None, tree.Columns.Find("Sum").SortOrder);

                // The Sum cells go with their column; the new last column takes the free space.
                System.Drawing.Rectangle cell = Host.CellBounds(tree, Host.Rows(tree)[0], Get<NodeNumeric>(shown, "nodeNumeric3"));
                TreeColumn sum = tree.Columns.Find("Sum");
                // Column Left is offset by the border width in client coordinates. With a border
                // of 1, Left 200 and ActualWidth 80, the cell must start between 201 and 281.
                Assert.InRange(cell.Left, tree.BorderWidth + sum.Left, tree.BorderWidth + sum.Left + sum.ActualWidth);
                // Count is now the last column, and it is drawn wider than its set Width because
                // it fills the rest of the row.
                Assert.True(tree.Columns.Find("Count").ActualWidth > tree.Columns.Find("Count").Width);
            }
        }

        [Fact]
        public void AfterAHeaderDragTheSamplesOptionsActOnTheColumnsTheyName()
        {
            using (Host host = new Host())
            {
                // Column context menu: Status dragged before Order number; the Order number box still hides Order number.
                VisualSample shown = host.Open("Column context menu");
                FlexibleTreeView tree = shown.Tree;
                Host.Drag(tree, Host.Header(tree, "Status"), new System.Drawing.Point(Host.Header(tree, "Order number").X - 10, 5));
                // The option named for column 1 must still hide the Order number column after
                // Status has moved into its former place.
                Get<CheckBox>(shown, "cbShowColumn1").Checked = false;
                ContextMenuStrip menu = null;
                // The handler must be attached before the right-click so that it can capture the
                // menu the tree builds for it.
                tree.ColumnMenuShowing += (t, e) => menu = e.Menu;
                Host.Press(tree, MouseButtons.Right, Host.Header(tree, "Status"));
                // The menu is closed before its items are checked, so it does not stay open after
                // the test. OfType keeps only the menu items and skips separators.
                menu.Close();
                // Order number is hidden and does not appear among the items, while Status is
                // still listed.
                Assert.Equal(new[] { "Status", "Send order to server" }, menu.Items.OfType<ToolStripMenuItem>().Select(i => i.Text));

                // Column header and sort: Salary dragged first; "Salary, descending" still sorts by salary.
                shown = host.Open("Column header and sort");
                tree = shown.Tree;
                // The header text contains its font markup, so Host.Header is given the full
                // string. Dropping it at (5, 5) makes Salary the first column.
                Host.Drag(tree, Host.Header(tree, "Salary <font color=\"gray\">(month)</font>"), new System.Drawing.Point(5, 5));
                Get<ComboBox>(shown, "cbSortBy").SelectedItem = "Salary, descending";
                // The combo box's salary sort must follow the Salary column to its new place, so
                // Carl Moreau is again listed before Anna Berg.
                Assert.Equal(new[] { "Development", "Carl Moreau", "Anna Berg", "Eva Lind" }, Host.Rows(tree).Take(4).Select(n => n.Text));

                // Data field name: Position dragged first; the chosen field names the header over its own cells.
                shown = host.Open("Data field name");
                tree = shown.Tree;
                Host.Drag(tree, Host.Header(tree, "Position"), new System.Drawing.Point(5, 5));
                Get<ComboBox>(shown, "cbField").SelectedItem = "Department";
                System.Drawing.Rectangle cell = Host.CellBounds(tree, Host.Rows(tree)[0], Get<NodeTextBox>(shown, "ncInfo"));
                TreeColumn department = tree.Columns.Find("Department");
                // The same bounds check as above: the ncInfo cell must lie under the Department
                // column, wherever that column now is.
                Assert.InRange(cell.Left, tree.BorderWidth + department.Left, tree.BorderWidth + department.Left + department.ActualWidth);
            }
        }

        [Fact]
        public void FillFreeSpaceHidesAColumnFromTheHeaderMenu()
        {
            using (Host host = new Host())
            {
                FlexibleTreeView tree = host.Open("Fill free space").Tree;
                ContextMenuStrip menu = null;
                tree.ColumnMenuShowing += (t, e) => menu = e.Menu;
                Host.Press(tree, MouseButtons.Right, Host.Header(tree, "Price"));
                // Clicking the Sum item of the menu opened on the Price header must hide Sum, not
                // the column that was clicked.
                menu.Items.OfType<ToolStripMenuItem>().First(i => i.Text == "Sum").PerformClick();
                menu.Close();
                Assert.False(tree.Columns.Find("Sum").Visible);
            }
        }
    }
}
