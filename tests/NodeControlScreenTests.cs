/*
 * A single Host, shared through an xUnit class fixture, serves every test of the class. Each test
 * opens its own screen in it, changes an option control found by field name, and checks node
 * state, text or layout. The Click helper presses the centre of a node control's content, then
 * pumps messages so the handlers run before the assertions. The Host is shared, so each test
 * relies on opening its own screen to start from that screen's initial state.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuataVik.Controls.TreeComboBox;
using QuataVik.FlexibleTreeView;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Samples.Metadata;
using Xunit;

namespace Samples.Tests
{
    /// <summary>One shown host for the screens of this class: each test opens its own screen in it.</summary>
    public sealed class NodeControlHostFixture : IDisposable
    {
        /// <summary>
        /// xUnit creates this fixture once for the test class and disposes it, and so the Host,
        /// after the last test.
        /// </summary>
        internal readonly Host Host = new Host();

        public void Dispose()
        {
            Host.Dispose();
        }
    }

    /// <summary>The node control screens, each opened from the host and driven by its options.</summary>
    public class NodeControlScreenTests : IClassFixture<NodeControlHostFixture>
    {
        private readonly Host host;

        public NodeControlScreenTests(NodeControlHostFixture pFixture)
        {
            // Every test uses the fixture's Host rather than making its own.
            host = pFixture.Host;
        }

        /// <summary>A click on the content of the node control in the node's row.</summary>
        private static void Click(FlexibleTreeView pTree, Node pNode, NodeControl pControl)
        {
            // The content bounds are measured inside the node's cell with the shared measuring
            // Graphics; content at (100, 20) sized 16 by 16 is pressed at (108, 28).
            Rectangle content = pControl.GetContentBounds(pNode, DrawContext.MeasureGraphics, Host.CellBounds(pTree, pNode, pControl));
            Host.Press(pTree, MouseButtons.Left, new Point(content.X + content.Width / 2, content.Y + content.Height / 2));
            // Pumping lets the press's handlers finish before the caller asserts.
            Host.Pump();
        }

        [Fact]
        public void CheckBoxesAndRadioButtons()
        {
            VisualSample screen = host.Open("Check boxes and radio buttons");
            FlexibleTreeView tree = screen.Tree;
            NodeControl check = Host.Get<NodeControl>(screen, "nodeCheckBox1");
            // These are the first two children of the first top-level node.
            Node typical = tree.Nodes[0].Nodes[0], compact = tree.Nodes[0].Nodes[1];
            // In radio mode, checking the second node leaves the first unchecked; once radio mode
            // is off, checking the first leaves the second checked, so both are then checked.
            Click(tree, compact, check);
            Assert.Equal(new[] { eCheckState.Unchecked, eCheckState.Checked }, new[] { typical.CheckState, compact.CheckState });
            Host.Get<CheckBox>(screen, "cbRadioButtons").Checked = false;
            Click(tree, typical, check);
            Assert.Equal(new[] { eCheckState.Checked, eCheckState.Checked }, new[] { typical.CheckState, compact.CheckState });
        }

        [Fact]
        public void CheckBoxesMoveBetweenColumns()
        {
            VisualSample screen = host.Open("Check boxes inside a column");
            FlexibleTreeView tree = screen.Tree;
            NodeControl check = Host.Get<NodeControl>(screen, "nodeCheckBox1"), name = Host.Get<NodeControl>(screen, "ncName");
            Node program = tree.Nodes[1].Nodes[0];
            // The size is expected in the "N1" format of the current culture, followed by " MB".
            Assert.Equal(string.Format("{0:N1} MB", 48.5M), Host.Text(Host.Get<NodeControl>(screen, "ncSize"), program));
            // The check box first sits to the right of the name cell; once the name column is
            // chosen, it ends at or before the name cell's left edge.
            Assert.True(Host.CellBounds(tree, program, check).X > Host.CellBounds(tree, program, name).Right);
            Host.Get<RadioButton>(screen, "rbNameColumn").Checked = true;
            Assert.True(Host.CellBounds(tree, program, check).Right <= Host.CellBounds(tree, program, name).X);
        }

        [Fact]
        public void HtmlBreakMakesTwoLinesOnlyWithHtmlSupport()
        {
            VisualSample screen = host.Open("Html support");
            Node twoLines = screen.Tree.Nodes[2].Nodes[0];
            // The node's text holds a break tag; it adds a second line only while HTML is
            // supported, so the row gets shorter when support is off.
            Assert.Contains("<br/>", twoLines.Text);
            int withHtml = Host.RowHeight(screen.Tree, twoLines);
            Host.Get<CheckBox>(screen, "cbSupportHtml").Checked = false;
            Assert.True(Host.RowHeight(screen.Tree, twoLines) < withHtml);
        }

        [Fact]
        public void DoneButtonsShowAlwaysAndMarkTheirTask()
        {
            VisualSample screen = host.Open("Dynamically visible button");
            Node[] tasks = screen.Tree.Nodes.ToArray();
            // Each top-level node is a NodeWithControl whose hosted control is a Button.
            Button[] buttons = tasks.Select(n => (Button)((NodeWithControl)n).Container.Control).ToArray();
            // The sample has eight task nodes, one button each.
            Assert.Equal(8, buttons.Length);
            // A button counts as shown only when it is placed in the tree and is visible.
            Func<Button, bool> shown = b => b.Parent == screen.Tree && b.Visible;
            // The buttons of rows that are not hot start hidden; each node's button is found by
            // its index in the tasks array.
            Assert.All(tasks.Where(n => !n.IsHot), n => Assert.False(shown(buttons[Array.IndexOf(tasks, n)])));
            // The "always" checkbox belongs to the csmButton object, not directly to the screen.
            Host.Get<CheckBox>(Host.Get<object>(screen, "csmButton"), "cbAlways").Checked = true;
            Host.Pump();
            Assert.All(buttons, b => Assert.True(shown(b)));
            // Clicking the third button marks only that task Done; the second task stays Open.
            buttons[2].PerformClick();
            Assert.Equal("Done", Host.Text(Host.Get<NodeControl>(screen, "ncStatus"), tasks[2]));
            Assert.Equal("Open", Host.Text(Host.Get<NodeControl>(screen, "ncStatus"), tasks[1]));
        }

        [Fact]
        public void TaskMarkersCanBeHidden()
        {
            VisualSample screen = host.Open("Task manager");
            NodeControl marker = Host.Get<NodeControl>(screen, "ncMarker");
            // Expects eight rows, each showing the marker until the option is unchecked.
            Assert.Equal(8, Host.Rows(screen.Tree).Count);
            Assert.All(Host.Rows(screen.Tree), n => Assert.True(Host.Shows(screen.Tree, n, marker)));
            Host.Get<CheckBox>(screen, "cbShowMarker").Checked = false;
            Assert.All(Host.Rows(screen.Tree), n => Assert.False(Host.Shows(screen.Tree, n, marker)));
        }

        [Fact]
        public void AlignmentPickerMovesThePrice()
        {
            VisualSample screen = host.Open("Node controls");
            FlexibleTreeView tree = screen.Tree;
            NodeControl price = Host.Get<NodeControl>(screen, "ncPrice");
            Node office = tree.Nodes[0].Nodes[0];
            Assert.Equal(string.Format("${0:N2}", 249M), Host.Text(price, office));
            // The button bLeftTop of the oaAlign picker sets the price's alignment to left-top.
            Host.Get<Button>(Host.Get<object>(screen, "oaAlign"), "bLeftTop").PerformClick();
            Rectangle cell = Host.CellBounds(tree, office, price);
            Rectangle content = price.GetContentBounds(office, DrawContext.MeasureGraphics, cell);
            // Left-top alignment puts the content at the cell's corner moved by the left and top
            // padding.
            Assert.Equal(new Point(cell.X + price.Padding.Left, cell.Y + price.Padding.Top), content.Location);
        }

        [Fact]
        public void PriceAndDateRowsHoldTheirTextAtEveryPadding()
        {
            VisualSample screen = host.Open("Node controls");
            FlexibleTreeView tree = screen.Tree;
            ComboBox chosen = Host.Get<ComboBox>(screen, "cbControl");
            NumericUpDown padding = Host.Get<NumericUpDown>(screen, "edPadding");
            // For each control and the paddings 10, 5 and 0, the text measured at the cell's width
            // must fit the cell's height for every product.
            foreach (string name in new[] { "Release date", "Price" })
                foreach (int value in new[] { 10, 5, 0 })
                {
                    // The combo box selects which node control the padding editor changes, so it
                    // is set before the padding.
                    chosen.SelectedItem = name;
                    padding.Value = value;
                    NodeControl control = Host.Get<NodeControl>(screen, name == "Price" ? "ncPrice" : "ncReleased");
                    // The products are the children of every top-level group.
                    foreach (Node product in tree.Nodes.SelectMany(g => g.Nodes))
                    {
                        Rectangle cell = Host.CellBounds(tree, product, control);
                        Assert.True(control.Measure(product, DrawContext.MeasureGraphics, cell.Width).Height <= cell.Height,
                            name + " of " + product.Text + " is cut at padding " + value);
                    }
                }
        }

        [Fact]
        public void SecondColumnFollowsTheChosenDataFieldName()
        {
            VisualSample screen = host.Open("Data field name");
            NodeControl info = Host.Get<NodeControl>(screen, "ncInfo");
            Node anna = screen.Tree.Nodes[0];
            Assert.Equal("Manager", Host.Text(info, anna));
            // Choosing another field changes both the value in the second column and that column's
            // header text.
            Host.Get<ComboBox>(screen, "cbField").SelectedItem = "Email";
            Assert.Equal("anna.berg@example.com", Host.Text(info, anna));
            Assert.Equal("Email", screen.Tree.Columns[1].Text);
        }

        [Fact]
        public void InteractiveCheckModeUpdatesParentsUntilSwitchedOff()
        {
            VisualSample screen = host.Open("Interactive node control");
            FlexibleTreeView tree = screen.Tree;
            NodeControl check = Host.Get<NodeControl>(screen, "nodeCheckBox1");
            Node documents = tree.Nodes[0], projects = documents.Nodes[0], pictures = tree.Nodes[1];
            // Checking one child in interactive mode makes its parent and grandparent
            // Indeterminate.
            Click(tree, projects.Nodes[1], check);
            Assert.Equal(eCheckState.Indeterminate, projects.CheckState);
            Assert.Equal(eCheckState.Indeterminate, documents.CheckState);
            // With interactive mode off, checking a child leaves its parent Unchecked.
            Host.Get<CheckBox>(screen, "cbInteractive").Checked = false;
            Click(tree, pictures.Nodes[0], check);
            Assert.Equal(eCheckState.Checked, pictures.Nodes[0].CheckState);
            Assert.Equal(eCheckState.Unchecked, pictures.CheckState);
        }

        [Fact]
        public void DropDownItemsAreBuiltPerNodeAndSetItsValue()
        {
            VisualSample screen = host.Open("Interactive drop-down items");
            NodeControl value = Host.Get<NodeControl>(screen, "ncValue");
            NodeWithControl country = (NodeWithControl)screen.Tree.Nodes[0];
            TreeComboBox comboBox = (TreeComboBox)country.Container.Control;
            // The node's Items tree is read by name; it holds the drop-down items built for that
            // node.
            FlexibleTreeView items = Host.Get<FlexibleTreeView>(country, "Items");
            Assert.Equal("Germany", Host.Text(value, country));
            Assert.Equal(new[] { "Europe", "America", "Asia" }, items.Nodes.Select(n => n.Text));
            // Choosing the first item of the second group sets the node's value.
            comboBox.SelectedNode = items.Nodes[1].Nodes[0];
            Assert.Equal("Canada", Host.Text(value, country));
            Host.Get<CheckBox>(screen, "cbGroupItems").Checked = false;
            // Items is read again after ungrouping; the list then has eight leaf items.
            items = Host.Get<FlexibleTreeView>(country, "Items");
            Assert.Equal(8, items.Nodes.Count(n => !n.HasChildren));
        }

        [Fact]
        public void GradientSelectorEditsTheSelectedColor()
        {
            VisualSample screen = host.Open("Color manager");
            FlexibleTreeView tree = screen.Tree;
            // The angle editor is the single NumericUpDown inside the gradient selector.
            NumericUpDown angle = Host.Get<Control>(screen, "gradientSelector1").Controls.OfType<NumericUpDown>().Single();
            angle.Value = 45;
            // With no color node selected, the angle edits the tree's background gradient.
            Assert.Equal(45, tree.Background.Color.Angle);
            Node sky = tree.Nodes[1].Nodes[0];
            // Clicking the name selects the node; from then on the angle edits that node's
            // Gradient, and the tree background keeps its 45.
            Click(tree, sky, Host.Get<NodeControl>(screen, "ncName"));
            angle.Value = 0;
            Assert.Equal(0, Host.Get<QuataVik.FlexibleTreeView.Themes.ColorGradient>(sky, "Gradient").Angle);
            Assert.Equal(45, tree.Background.Color.Angle);
        }

        [Fact]
        public void PaletteRowsArePaintedWithTheNameColumnSortedEitherWayOrNot()
        {
            VisualSample screen = host.Open("Color manager");
            FlexibleTreeView tree = screen.Tree;
            CheckBox paint = Host.Get<CheckBox>(screen, "cbPaintRows");
            Node palette = tree.Nodes.Single(n => n.Text == "Palette");
            foreach (SortOrder order in new[] { SortOrder.Ascending, SortOrder.Descending, SortOrder.None })
            {
                // Each press on the Name header moves the sort order along: Ascending, then
                // Descending, then None.
                Host.Press(tree, MouseButtons.Left, Host.Header(tree, "Name"));
                Assert.Equal(order, tree.Columns.Find("Name").SortOrder);
                paint.Checked = true;
                // Assert.Same requires the row's background to be the node's own Gradient object,
                // not just an equal one.
                Assert.All(palette.Nodes, n => Assert.Same(Host.Get<QuataVik.FlexibleTreeView.Themes.ColorGradient>(n, "Gradient"), n.Style.BgndEnabledColor));
                paint.Checked = false;
                Assert.All(palette.Nodes, n => Assert.Null(n.Style.BgndEnabledColor));
            }
        }

        [Fact]
        public void ChosenControlsStretchOverTheFreeSpace()
        {
            VisualSample screen = host.Open("Fill free space (node control)");
            NodeControl name = Host.Get<NodeControl>(screen, "ncName"), progress = Host.Get<NodeControl>(screen, "ncProgress");
            Node setup = screen.Tree.Nodes[0];
            // The progress cell is wider while it fills the free space; later, filling the name
            // makes the name cell wider.
            int stretched = Host.CellBounds(screen.Tree, setup, progress).Width;
            Host.Get<CheckBox>(screen, "cbFillProgress").Checked = false;
            Assert.True(Host.CellBounds(screen.Tree, setup, progress).Width < stretched);
            int nameWidth = Host.CellBounds(screen.Tree, setup, name).Width;
            Host.Get<CheckBox>(screen, "cbFillName").Checked = true;
            Assert.True(Host.CellBounds(screen.Tree, setup, name).Width > nameWidth);
        }

        [Fact]
        public void LastLoginShowsDateAndTimeAsChosen()
        {
            VisualSample screen = host.Open("Employee list");
            NodeControl lastLogin = Host.Get<NodeControl>(screen, "ncLastLogin");
            Node anna = screen.Tree.Nodes[0].Nodes[0];
            // The node's LastLogin value is read by name to build the expected short date and time
            // strings of the current culture.
            DateTime login = Host.Get<DateTime>(anna, "LastLogin");
            Assert.Equal(login.ToShortDateString() + " " + login.ToShortTimeString(), Host.Text(lastLogin, anna));
            Host.Get<CheckBox>(screen, "cbShowDate").Checked = false;
            Assert.Equal(login.ToShortTimeString(), Host.Text(lastLogin, anna));
        }

        [Fact]
        public void BooksAreGroupedByGenreOrListed()
        {
            VisualSample screen = host.Open("Book manager");
            FlexibleTreeView tree = screen.Tree;
            // Grouped, the tree has four groups holding five books in all, and a book's first cell
            // is indented past its group's.
            Assert.Equal(4, tree.Nodes.Count);
            Assert.Equal(5, tree.Nodes.Sum(n => n.ChildrenCount));
            // Gives the left edge of the first cell in a node's row.
            Func<Node, int> left = n => tree.GetCells(tree.FindRow(n))[0].Bounds.X;
            Node book = tree.Nodes[0].Nodes[0];
            int top = left(tree.Nodes[0]);
            Assert.True(left(book) > top);
            // Listing the books without groups gives five rows, with the book starting at the edge
            // the groups used.
            Host.Get<CheckBox>(screen, "cbGroup").Checked = false;
            Assert.Equal(5, Host.Rows(tree).Count);
            Assert.Equal(top, left(book));
            Assert.Contains("Rivers of Quiet Glass", tree.Nodes[0].Text);
            Assert.Equal(string.Format("${0:N2}", 19.99M), Host.Text(Host.Get<NodeControl>(screen, "ncPrice"), tree.Nodes[0]));
        }
    }
}
