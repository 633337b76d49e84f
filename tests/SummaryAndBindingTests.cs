/*
 * Drives the summary and data binding sample screens. It checks summary texts, the summary context
 * menu, the gradient painted on screen and the nodes built from bound lists. Private fields and
 * controls of a screen are read through Field, which searches the screen's type and then its base
 * types. Summary rows are picked out of the tree's rows by the node that owns them, and their
 * texts come from the tree's GetSummaryText. Each test rebuilds the expected strings from the
 * nodes' own values. SummaryMenu asks the tree for the menu at a point inside a given summary
 * item.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Samples.Metadata;
using QuataVik.FlexibleTreeView.Samples.UseCases.NodeControls.ColumnSpan;
using QuataVik.FlexibleTreeView.Summary;
using Xunit;

namespace Samples.Tests
{
    public class SummaryAndBindingTests
    {
        /// <summary>
        /// DeclaredOnly finds a field only on the type that declares it, so each type is tried in
        /// turn, from the runtime type up to object. A field declared on the screen's base class is
        /// found on the second pass. If no type in the chain has the field, ArgumentException is
        /// thrown with the name.
        /// </summary>
        private static T Field<T>(object pScreen, string pName)
        {
            for (Type type = pScreen.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(pName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (field != null)
                    return (T)field.GetValue(pScreen);
            }
            throw new ArgumentException(pName);
        }

        /// <summary>
        /// The rows whose summary belongs to pOwner, in the tree's row order. For the root these
        /// are the tree-wide summary rows.
        /// </summary>
        private static List<Row> SummaryRows(FlexibleTreeView pTree, Node pOwner)
        {
            return pTree.Rows.Where(r => r.Summary != null && r.Summary.Owner == pOwner).ToList();
        }

        /// <summary>The texts of the shown summary items of pOwner's rows (the root's rows sum up the whole tree).</summary>
        private static List<string> Summary(FlexibleTreeView pTree, Node pOwner)
        {
            // Items with zero width are left out. Texts from several rows of the same owner are
            // flattened in row order, so an index such as [2] means the third shown item across
            // all of that owner's rows.
            return SummaryRows(pTree, pOwner).SelectMany(r => r.Summary.Items.Where(c => c.Bounds.Width > 0)
                .Select(c => pTree.GetSummaryText(r.Summary, c.Item))).ToList();
        }

        private static ContextMenuStrip SummaryMenu(FlexibleTreeView pTree, Row pRow, int pItem)
        {
            // The point is 2 pixels inside the item's top-left corner, offset from the row's
            // origin, so it falls on that item. A row origin of (0, 300) and item bounds at (120,
            // 4) give (122, 306).
            Rectangle bounds = pRow.Summary.Items[pItem].Bounds;
            Point at = pTree.RowOrigin(pRow);
            at.Offset(bounds.X + 2, bounds.Y + 2);
            return pTree.CreateSummaryMenu(pRow, at);
        }

        [Fact]
        public void GeneralSummariesSumUpTheTreeAndANodesChildren()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("General summaries");
                FlexibleTreeView tree = screen.Tree;
                List<BugItemNode> all = tree.Root.AllNodes.Cast<BugItemNode>().ToList();
                BugItemNode node = Field<BugItemNode>(screen, "NodeWithSummary");
                List<BugItemNode> history = node.Nodes.Cast<BugItemNode>().ToList();
                // The root must show exactly three items, in this order: the count of all nodes,
                // the total estimated time formatted with N2, and the cost average rounded to two
                // places.
                Assert.Equal(new[] { "Count: " + all.Count, string.Format("Sum: {0:N2} min.", all.Sum(n => n.EstimatedTime)),
                    "Avg: " + Math.Round(all.Average(n => n.Cost), 2) + "$" }, Summary(tree, tree.Root));
                // The third item of the owning node averages only that node's direct children, not
                // the whole tree.
                Assert.Equal("Avg: " + Math.Round(history.Average(n => n.Cost), 2) + "$", Summary(tree, node)[2]);

                // Single throws unless exactly one entry is titled Sum, so the menu's contents are
                // checked as well. Clicking that entry changes the root's third item from an
                // average to a sum.
                SummaryMenu(tree, SummaryRows(tree, tree.Root)[0], 2).Items.OfType<ToolStripMenuItem>().Single(i => i.Text == "Sum").PerformClick();
                // The expected sum is concatenated with the decimal's default formatting, not N2.
                Assert.Equal("Sum: " + all.Sum(n => n.Cost) + "$", Summary(tree, tree.Root)[2]);
                Field<CheckBox>(screen, "cbShowNodeSummaries").Checked = false;
                // Once cbShowNodeSummaries is cleared, the node keeps a single summary row, and
                // every item in it must be a NodesSummaryItem.
                Assert.True(SummaryRows(tree, node).Single().Summary.Items.All(c => c.Item is NodesSummaryItem));
            }
        }

        /// <summary>Issue 22: painted on the screen (not into a bitmap), the rows far down a wide window keep their grey gradient.</summary>
        [Fact]
        public void SummaryRowsDownAWideWindowKeepTheirGreyGradientOnTheScreen()
        {
            using (Host host = new Host())
            {
                // A tall window places summary rows far down the tree, which is the case being
                // checked.
                host.Form.Bounds = new Rectangle(0, 0, 1280, 1024);
                VisualSample sample = host.Open("General summaries");
                // Five levels and four added tree summaries give enough summary rows to reach
                // below 640 pixels, which the assertion after them requires.
                Host.Get<NumericUpDown>(sample, "numTreeviewLevelsCount").Value = 5;
                for (int added = 0; added < 4; added++)
                    Host.Get<Button>(sample, "bAddTreeviewSummary").PerformClick();
                FlexibleTreeView tree = sample.Tree;
                // Only rows that end inside the tree's height are sampled, since the rest are not
                // on the display.
                List<Row> rows = tree.Rows.Where(r => r.Summary != null && tree.RowOrigin(r).Y + r.Height < tree.Height).ToList();
                Assert.True(rows.Count >= 10 && tree.RowOrigin(rows.Last()).Y > 640, "rows down to " + tree.RowOrigin(rows.Last()).Y);
                // The whole window is painted again, so the tree's rows are followed by the other controls' fills;
                // the fault showed in most paints, not in all.
                for (int paint = 0; paint < 3; paint++)
                {
                    // The form is repainted with Refresh and Host.Pump is run before the pixels
                    // are read.
                    host.Form.Refresh();
                    Host.Pump();
                    Bitmap screen = new Bitmap(tree.Width, tree.Height);
                    using (Graphics g = Graphics.FromImage(screen))
                        g.CopyFromScreen(tree.PointToScreen(Point.Empty), Point.Empty, screen.Size);
                    foreach (Row row in rows)
                    {
                        // Samples one pixel 30 pixels from the tree's right edge, at the vertical
                        // middle of each row.
                        Color back = screen.GetPixel(tree.Width - 30, tree.RowOrigin(row).Y + row.Height / 2);
                        // The pixel must be light grey with blue a little above red: red from 224
                        // to 246 and blue 2 to 14 higher than red. (235, 238, 243) passes with a
                        // difference of 8, and white (255, 255, 255) fails.
                        Assert.True(back.R >= 224 && back.R <= 246 && back.B - back.R >= 2 && back.B - back.R <= 14, tree.RowOrigin(row).Y + ": " + back);
                    }
                }
            }
        }

        [Fact]
        public void CustomAppearanceStylesTheStartupAndTheNewSummaries()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Summary custom appearance");
                FlexibleTreeView tree = screen.Tree;
                decimal time = tree.Root.AllNodes.Cast<BugItemNode>().Sum(n => n.EstimatedTime);
                // At startup, the second root item must carry markup around the formatted total
                // time.
                Assert.Equal(string.Format("Sum: <font color='blue'><b>{0:N2} min.</b></font>", time), Summary(tree, tree.Root)[1]);
                // The first tree summary starts with a red border.
                Assert.Equal(Color.Red, tree.Summaries.Treeview.First().BorderColor);

                // A summary is added with the button and the level count is then set to 2. The
                // newest summary must get the other border colour and appear with non-zero width
                // in the second root summary row.
                Field<Button>(screen, "bAddTreeviewSummary").PerformClick();
                Field<NumericUpDown>(screen, "numTreeviewLevelsCount").Value = 2;
                TreeviewSummaryItem added = tree.Summaries.Treeview.Last();
                Assert.Equal(Color.DarkSlateBlue, added.BorderColor);
                Assert.Contains(SummaryRows(tree, tree.Root)[1].Summary.Items, c => c.Item == added && c.Bounds.Width > 0);
            }
        }

        [Fact]
        public void CustomTextFormatRewritesTheTreeSummariesPattern()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Summary custom text format");
                FlexibleTreeView tree = screen.Tree;
                BugItemNode node = Field<BugItemNode>(screen, "NodeWithSummary");
                decimal time = tree.Root.AllNodes.Cast<BugItemNode>().Sum(n => n.EstimatedTime);
                // The tree-wide Sum text is rewritten into the sample's pattern, while the number
                // keeps its N2 formatting.
                Assert.Equal(string.Format("<font color='red'>Summary 'Sum' with value</font> = <b>{0:N2} min.</b>", time), Summary(tree, tree.Root)[1]);
                decimal cost = Math.Round(node.Nodes.Cast<BugItemNode>().Average(n => n.Cost), 2);
                // For the node's own summary, the third item shows only the rounded cost average
                // and the dollar sign, wrapped in markup.
                Assert.Equal("<font color='blue'><b>" + cost + "$</b></font>", Summary(tree, node)[2]);
            }
        }

        [Fact]
        public void CustomOperationShowsHalfTheSumAndIsOfferedForNumbersOnly()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Summary custom operation");
                FlexibleTreeView tree = screen.Tree;
                decimal cost = tree.Root.AllNodes.Cast<BugItemNode>().Sum(n => n.Cost);
                // The last root item is half the total cost, divided as a decimal: a total of 301
                // gives 150.5.
                Assert.Equal("HalfSum: " + cost / 2 + "$", Summary(tree, tree.Root).Last());
                Row row = SummaryRows(tree, tree.Root)[0];
                // The menu over item 2 offers Half sum and the menu over item 0 does not, so the
                // operation is offered per item.
                Assert.Contains(SummaryMenu(tree, row, 2).Items.Cast<ToolStripItem>(), i => i.Text == "Half sum");
                Assert.DoesNotContain(SummaryMenu(tree, row, 0).Items.Cast<ToolStripItem>(), i => i.Text == "Half sum");
            }
        }

        [Fact]
        public void InboxSummaryCountsTheMessagesAndSumsTheirAttachments()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Inbox");
                FlexibleTreeView tree = screen.Tree;
                // A message is added first so that the expected totals include it.
                Field<Button>(screen, "bAddMessage").PerformClick();
                List<MessageNode> all = tree.Root.AllNodes.Cast<MessageNode>().ToList();
                // Count covers only messages that have a priority icon. Sum adds their attachment
                // sizes: 120 and 35 give "Sum: 155 Kb".
                Assert.Equal(new[] { "Count: " + all.Count(n => n.PriorityIcon != null), "Sum: " + all.Sum(n => n.AttachSize) + " Kb" },
                    Summary(tree, tree.Root));
            }
        }

        [Fact]
        public void ListBindingBuildsTheOrdersHierarchyOrAFlatList()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Binding to a list");
                FlexibleTreeView tree = screen.Tree;
                Field<Button>(screen, "button1").PerformClick();
                Host.Rows(tree);
                // The bound list is read back from the tree, so the expectations come from the
                // same objects the tree was built from.
                List<Order> orders = (List<Order>)tree.DataBinding.DataSource;
                NodeControl number = tree.NodeControls.Single(c => c.DataFieldName == "Number");
                // Only orders with no ParentId become top-level nodes.
                Assert.Equal(orders.Count(o => o.ParentId == null), tree.Nodes.Count);
                // Walking all nodes must visit the bound orders in the list's own order.
                Assert.Equal(orders, tree.Root.AllNodes.Select(n => (Order)((BoundNode)n).Item));
                foreach (Node node in tree.Root.AllNodes)
                {
                    Order order = (Order)((BoundNode)node).Item;
                    // A node under the root must have a null ParentId. Any other node's ParentId
                    // must equal the Id of the order bound to its parent node.
                    Assert.Equal(order.ParentId, node.Parent == tree.Root ? null : (int?)((Order)((BoundNode)node.Parent).Item).Id);
                    Assert.Equal(order.Number, Host.Text(number, node));
                }

                // With hierarchy off there is one row per order, and read-only binding makes the
                // Number text control non-editable.
                Field<CheckBox>(screen, "supportHierarchy").Checked = false;
                Field<CheckBox>(screen, "readOnlyBinding").Checked = true;
                Assert.Equal(orders.Count, Host.Rows(tree).Count);
                Assert.False(((TextNodeControl)number).Editable);
            }
        }

        [Fact]
        public void ValidationLeavesOutTheUncheckedField()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Binding validation");
                FlexibleTreeView tree = screen.Tree;
                Field<Button>(screen, "button1").PerformClick();
                Host.Rows(tree);
                // With bindSum cleared, the first row shows no Sum cell, Number still shows, and
                // only the three listed columns stay visible, in that order.
                Field<CheckBox>(screen, "bindSum").Checked = false;
                Node first = Host.Rows(tree)[0];
                NodeControl sum = tree.NodeControls.Single(c => c.DataFieldName == "Sum");
                NodeControl number = tree.NodeControls.Single(c => c.DataFieldName == "Number");
                Assert.False(Host.Shows(tree, first, sum));
                Assert.Equal("Order #1", Host.Text(number, first));
                Assert.Equal(new[] { "Id", "ParentId", "Number" }, tree.Columns.Where(c => c.Visible).Select(c => c.Text));
            }
        }
    }
}
