/*
 * Opens Treeview sample screens through a Host and checks that each screen's controls drive the
 * tree's selection, expansion, styles, data binding, background, scroll bars and links. Each test
 * works on its own Host in a using block. It reads the tree's state, changes a check box, radio
 * button, combo box, numeric box or button on the screen, and asserts that the tree followed.
 * Texts gives the texts of the shown top-level rows, in shown order, for comparing sort orders.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView;
using QuataVik.FlexibleTreeView.Events.NodeControls;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Samples.Metadata;
using Xunit;

namespace Samples.Tests
{
    /// <summary>The Treeview, selection, node and data binding screens, opened from the host.</summary>
    public class TreeviewScreenTests
    {
        private static string[] Texts(FlexibleTreeView pTree)
        {
            // Only level 0 rows are kept, so the children of expanded nodes do not enter the
            // compared order.
            return Host.Rows(pTree).Where(n => n.Level == 0).Select(n => n.Text).ToArray();
        }

        [Fact]
        public void SelectionModeCountsSelectedNodesAndSwitchesMode()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Selection mode");
                FlexibleTreeView tree = screen.Tree;
                Assert.Equal(eNodeSelectionMode.Multiple, tree.Options.Selection.SelectionMode);
                // After one child is focused, the label must count exactly one selected node while
                // multiple mode is on.
                tree.Nodes[1].Nodes[2].Focus();
                Assert.Equal("Selected nodes: 1", Host.Get<Label>(screen, "lSelected").Text);
                Host.Get<RadioButton>(screen, "rbSingle").Checked = true;
                Assert.Equal(eNodeSelectionMode.Single, tree.Options.Selection.SelectionMode);
                // The clear button leaves no SelectedNode and sets the count label back to zero.
                Host.Get<Button>(screen, "btnClearSelection").PerformClick();
                Assert.Null(tree.SelectedNode);
                Assert.Equal("Selected nodes: 0", Host.Get<Label>(screen, "lSelected").Text);
            }
        }

        [Fact]
        public void SingleExpandCollapsesTheExpandedSibling()
        {
            using (Host host = new Host())
            {
                FlexibleTreeView tree = host.Open("Single expand").Tree;
                tree.Nodes[0].Expanded = true;
                // With single expand on, expanding the second top-level node must collapse the
                // first.
                tree.Nodes[1].Expanded = true;
                Assert.False(tree.Nodes[0].Expanded);
                // With single expand off, expanding the third node leaves the second open. The row
                // count of 15 is taken with both of those nodes open.
                Host.Get<CheckBox>(host.Shown, "cbSingleExpand").Checked = false;
                tree.Nodes[2].Expanded = true;
                Assert.True(tree.Nodes[1].Expanded);
                Assert.Equal(15, Host.Rows(tree).Count);
            }
        }

        [Fact]
        public void NodeStylesGiveFontsColoursAndDisabledLook()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Node styles");
                FlexibleTreeView tree = screen.Tree;
                NodeControl text = Host.Get<NodeControl>(screen, "nodeTextBox1");
                Node group = tree.Nodes[0], item = group.Nodes[0];
                Assert.True(group.Style.Font.Bold);
                // With custom styles on, the group's font is bold and the item's text colour, read
                // with a null second argument, is dark grey (64, 64, 64).
                Assert.Equal(Color.FromArgb(64, 64, 64), text.GetTextColor(item, null));
                Host.Get<CheckBox>(screen, "cbCustomStyles").Checked = false;
                // Without custom styles, the group has no font of its own and the item's text
                // colour falls back to the theme's text colour.
                Assert.Null(group.Style.Font);
                Assert.Equal(tree.ThemeManager.GetColor(QuataVik.FlexibleTreeView.Themes.eColor.Text), text.GetTextColor(item, null));
                Host.Get<CheckBox>(screen, "cbEnabled").Checked = false;
                // Clearing cbEnabled changes the item's text colour to SystemColors.GrayText.
                Assert.Equal(SystemColors.GrayText, text.GetTextColor(item, null));
            }
        }

        [Fact]
        public void CustomStyleEditsTheSelectedNodesStyle()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Custom style");
                FlexibleTreeView tree = screen.Tree;
                NodeControl text = Host.Get<NodeControl>(screen, "nodeTextBox1");
                // Before any node is focused, the font style box starts at index 1.
                Assert.Equal(1, Host.Get<ComboBox>(screen, "cbFontStyle").SelectedIndex);
                Node node = tree.Nodes[2];
                // Focusing Nodes[2] must load its style into the editors: its text is red and the
                // font style box moves to index 2.
                node.Focus();
                Assert.Equal(Color.Red, text.GetTextColor(node, null));
                Assert.Equal(2, Host.Get<ComboBox>(screen, "cbFontStyle").SelectedIndex);
                // Changing the editors writes back to the focused node. Colour index 3 must give
                // blue, and font style index 1 must give bold without italic.
                Host.Get<ComboBox>(screen, "cbTextColor").SelectedIndex = 3;
                Host.Get<ComboBox>(screen, "cbFontStyle").SelectedIndex = 1;
                Assert.Equal(Color.Blue, text.GetTextColor(node, null));
                Assert.True(node.Style.Font.Bold && !node.Style.Font.Italic);
            }
        }

        [Fact]
        public void VirtualModeImagesComeFromTheEventWithTheCurrentThreshold()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Virtual mode");
                NodeImage status = Host.Get<NodeImage>(screen, "ncStatus");
                Node project = screen.Tree.Nodes[0];
                // Nodes[2] is the late task and Nodes[1] is not, so their status images are
                // expected to be different objects.
                Node late = project.Nodes[2], onTrack = project.Nodes[1];
                Assert.Equal("Implement pages", late.Text);
                Assert.NotNull(status.GetValue(late));
                Assert.NotSame(status.GetValue(onTrack), status.GetValue(late));
                // After the threshold is raised to 30, both nodes must return the very same image
                // object, compared by reference, so the value is produced with the new threshold.
                Host.Get<NumericUpDown>(screen, "edThreshold").Value = 30;
                Assert.Same(status.GetValue(onTrack), status.GetValue(late));
            }
        }

        [Fact]
        public void HugeDataSourceBindsThousandsOfOrders()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Huge data source");
                FlexibleTreeView tree = screen.Tree;
                // At startup the tree shows 1000 rows and the first top-level node has 9 children.
                Assert.Equal(1000, Host.Rows(tree).Count);
                Assert.Equal(9, tree.Nodes[0].ChildrenCount);
                // After records index 0 and flat binding, the row count is again 1000, but the
                // first node has no children.
                Host.Get<ComboBox>(screen, "cbRecords").SelectedIndex = 0;
                Host.Get<CheckBox>(screen, "cbHierarchy").Checked = false;
                Host.Get<Button>(screen, "btnBind").PerformClick();
                Assert.Equal(1000, Host.Rows(tree).Count);
                Assert.False(tree.Nodes[0].HasChildren);
            }
        }

        [Fact]
        public void BindingModesShowTheListFlatOrAsHierarchy()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Binding modes");
                FlexibleTreeView tree = screen.Tree;
                // Hierarchy mode shows 10 rows, and the first node has 10 children. Flat mode
                // shows 110 rows.
                Assert.Equal(10, Host.Rows(tree).Count);
                Assert.Equal(10, tree.Nodes[0].ChildrenCount);
                Host.Get<RadioButton>(screen, "rbFlat").Checked = true;
                Assert.Equal(110, Host.Rows(tree).Count);
            }
        }

        [Fact]
        public void BackgroundTakesTheChosenGradient()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Background and wallpaper");
                FlexibleTreeView tree = screen.Tree;
                // At startup the gradient's bottom colour is (160, 196, 240).
                Assert.Equal(Color.FromArgb(160, 196, 240), tree.Background.Color.Bottom);
                // Background index 2 changes the bottom colour to (245, 160, 110), and edAngle
                // sets the gradient angle to 0.
                Host.Get<ComboBox>(screen, "cbBackground").SelectedIndex = 2;
                Host.Get<NumericUpDown>(screen, "edAngle").Value = 0;
                Assert.Equal(Color.FromArgb(245, 160, 110), tree.Background.Color.Bottom);
                Assert.Equal(0, tree.Background.Color.Angle);
            }
        }

        [Fact]
        public void ScrollBarsShowOnlyWhenTheContentDoesNotFit()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Scroll bars");
                FlexibleTreeView tree = screen.Tree;
                // 200 rows and wide columns overflow in both directions, so both bars show. Single
                // throws unless the tree holds exactly one bar of each kind.
                Assert.Equal(200, Host.Rows(tree).Count);
                Assert.True(tree.Controls.OfType<VScrollBar>().Single().Visible);
                Assert.True(tree.Controls.OfType<HScrollBar>().Single().Visible);
                // With 10 rows and narrow columns the content fits, and neither bar shows.
                Host.Get<CheckBox>(screen, "cbManyRows").Checked = false;
                Host.Get<CheckBox>(screen, "cbWideColumns").Checked = false;
                Assert.Equal(10, Host.Rows(tree).Count);
                Assert.False(tree.Controls.OfType<VScrollBar>().Single().Visible);
                Assert.False(tree.Controls.OfType<HScrollBar>().Single().Visible);
            }
        }

        [Fact]
        public void HighlightModeFollowsTheChosenOption()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Highlight mode");
                FlexibleTreeView tree = screen.Tree;
                // The screen starts with Task #1.2 selected and the highlight mode set to the
                // cell-and-row mode.
                Assert.Equal("Task #1.2", tree.SelectedNode.Text);
                Assert.Equal(eNodeHighlightMode.HighlightCellRow, tree.Options.Selection.HighlightMode);
                // Each radio button must set its own highlight mode: full row for rbFullRow and
                // column for rbColumn.
                Host.Get<RadioButton>(screen, "rbFullRow").Checked = true;
                Assert.Equal(eNodeHighlightMode.FullRow, tree.Options.Selection.HighlightMode);
                Host.Get<RadioButton>(screen, "rbColumn").Checked = true;
                Assert.Equal(eNodeHighlightMode.HighlightColumn, tree.Options.Selection.HighlightMode);
            }
        }

        [Fact]
        public void HoverModeFollowsTheChosenOption()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Hover mode");
                FlexibleTreeView tree = screen.Tree;
                // The screen starts with 16 rows and the soft-select hover style.
                Assert.Equal(16, Host.Rows(tree).Count);
                Assert.Equal(eHoverStyle.SoftSelect, tree.Options.Selection.HoverStyle);
                // rbCell must give the cell hover style, and rbSelectionOnly the selection-only
                // style.
                Host.Get<RadioButton>(screen, "rbCell").Checked = true;
                Assert.Equal(eHoverStyle.Cell, tree.Options.Selection.HoverStyle);
                Host.Get<RadioButton>(screen, "rbSelectionOnly").Checked = true;
                Assert.Equal(eHoverStyle.SelectionOnly, tree.Options.Selection.HoverStyle);
            }
        }

        [Fact]
        public void SelectionValidationRefusesDepartments()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Selection validation");
                FlexibleTreeView tree = screen.Tree;
                Node employee = tree.Nodes[0].Nodes[1], department = tree.Nodes[1];
                // The employee is focused first so that a refused focus can be seen as the
                // selection staying on the employee.
                employee.Focus();
                // While validation is on, focusing the department is refused: the employee stays
                // selected and the message label explains why.
                department.Focus();
                Assert.Same(employee, tree.SelectedNode);
                Assert.Contains("cannot be selected", Host.Get<Label>(screen, "lMessage").Text);
                // With validation off, the same focus succeeds.
                Host.Get<CheckBox>(screen, "cbValidate").Checked = false;
                department.Focus();
                Assert.Same(department, tree.SelectedNode);
            }
        }

        [Fact]
        public void PostCompareAuditKeepsFoldersOnTop()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Post-compare audit");
                FlexibleTreeView tree = screen.Tree;
                // With folders on top, the three folders come first and the four files follow,
                // each group in name order.
                Assert.Equal(new[] { "Documents", "Music", "Pictures", "Archive.zip", "Budget.xls", "Notes.txt", "Zoo.png" }, Texts(tree));
                Host.Get<CheckBox>(screen, "cbFoldersOnTop").Checked = false;
                // Without that option, all seven entries are in one name order.
                Assert.Equal(new[] { "Archive.zip", "Budget.xls", "Documents", "Music", "Notes.txt", "Pictures", "Zoo.png" }, Texts(tree));
            }
        }

        [Fact]
        public void SimpleLinkGoesToTheTopicItNames()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Simple link");
                FlexibleTreeView tree = screen.Tree;
                Node node = tree.Nodes[1].Nodes[0];
                // The node's text carries an HTML link whose target is Columns.
                Assert.Contains("<a href=\"Columns\">", Host.Text(Host.Get<NodeControl>(screen, "nodeTextBox1"), node));
                // As a click on the link's text does.
                tree.RaiseLinkClicked(new LinkEventArgs(node, "Columns"));
                // A click on the Columns link must select the next sibling, Nodes[1].Nodes[1], and
                // the label must name the target.
                Assert.Same(tree.Nodes[1].Nodes[1], tree.SelectedNode);
                Assert.Equal("Link clicked: Columns", Host.Get<Label>(screen, "lLink").Text);
                // Clearing cbSupportHtml must turn HTML support off on the same text box.
                Host.Get<CheckBox>(screen, "cbSupportHtml").Checked = false;
                Assert.False(Host.Get<NodeTextBox>(screen, "nodeTextBox1").SupportHtml);
            }
        }
    }
}
