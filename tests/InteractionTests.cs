/*
 * Sample screens are driven with synthesized input, and their trees, editors, hosted controls and
 * pixels are checked afterwards. Call invokes Control's protected event methods by reflection. At
 * turns a node and node control into the middle of the drawn content. Click, Hover and Drop build
 * a user's gestures from these two helpers. Each test opens one sample through Host, acts on its
 * controls in order and asserts on the resulting state, so the steps in a test depend on the
 * effects of the steps before them.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuataVik.Controls.TreeComboBox;
using QuataVik.FlexibleTreeView;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Samples.Metadata;
using Xunit;

namespace Samples.Tests
{
    /// <summary>Drag and drop, editing, hosted controls, popups and the tree combo box, used as a user would.</summary>
    public class InteractionTests
    {
        [Fact]
        public void DragDropCopiesToTheOtherTreeMovesWithinATreeAndTakesListText()
        {
            using (Host host = new Host())
            {
                VisualSample shown = host.Open("Drag and drop");
                FlexibleTreeView left = shown.Tree, right = Host.Get<FlexibleTreeView>(shown, "tvRight");
                DragDropEffects effects;
                // CreateDragData gives null for the node whose text marks it undraggable, so no
                // drag can start from it.
                Assert.Null(left.CreateDragData(left.Root.AllNodes.First(n => n.Text.Contains("UNDRAGGABLE")), out effects));
                // The dragged node is the second child of the left tree's first node. The target
                // is the third child of the right tree's first node.
                Node dragged = left.Nodes[0].Nodes[1], target = right.Nodes[0].Nodes[2];
                // The source allows the copy that the other tree's drop action asks for.
                Assert.Equal(DragDropEffects.Copy, Drop(right, left.CreateDragData(dragged, out effects), target, effects));
                // The copy arrives as the target's new last child with the same text, while the
                // original keeps its parent.
                Assert.Equal(dragged.Text, target.Nodes.Last().Text);
                Assert.Same(left.Nodes[0], dragged.Parent);
                // Within one tree the default allowed effects (Move and Copy) apply, and the drop
                // moves the node under the second top node.
                Drop(left, left.CreateDragData(dragged, out effects), left.Nodes[1]);
                Assert.Same(left.Nodes[1], dragged.Parent);
                Assert.DoesNotContain(dragged, left.Nodes[0].Nodes);
                // A plain string in a DataObject, as a list box would drag it, becomes a new last
                // child whose text is the string.
                Drop(left, new DataObject("Listbox user #3"), left.Nodes[2]);
                Assert.Equal("Listbox user #3", left.Nodes[2].Nodes.Last().Text);
            }
        }

        [Fact]
        public void BookListEditsByHotKeyKeepEnterAndDropEscape()
        {
            using (Host host = new Host())
            {
                VisualSample shown = host.Open("Book list");
                FlexibleTreeView tree = shown.Tree;
                Node book = tree.Nodes[2];
                book.Focus();
                // Ctrl+W opens an editor on the focused book's author text, as the next assert
                // shows.
                Call(tree, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.W));
                Assert.Equal("Book author #2", tree.Editor.Text);
                tree.Editor.Text = "Jane Doe";
                // Enter commits the edit and closes the editor, which leaves Editor null.
                Call(tree.Editor, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Null(tree.Editor);
                Assert.Equal("Jane Doe", Host.Text(Host.Get<NodeControl>(shown, "nodeTextBox2"), book));
                // Ctrl+Q opens a second editor. Escape then discards what was typed, so the book's
                // text stays "Book #2".
                Call(tree, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.Q));
                tree.Editor.Text = "Dropped";
                Call(tree.Editor, "OnKeyDown", new KeyEventArgs(Keys.Escape));
                Assert.Equal("Book #2", book.Text);
            }
        }

        [Fact]
        public void BookOrderListEditsThePriceOfTheSelectedBookOnClickAndKeepsItOnLeave()
        {
            using (Host host = new Host())
            {
                VisualSample shown = host.Open("Book order list");
                FlexibleTreeView tree = shown.Tree;
                NodeControl price = Host.Get<NodeControl>(shown, "nodeNumeric1");
                Node book = tree.Nodes[3];
                // The first click only selects the book, so no editor opens.
                Click(tree, At(tree, book, price));
                Assert.Null(tree.Editor);
                // A second click on the price of the now selected book opens a NumericUpDown
                // editor with two decimal places.
                Click(tree, At(tree, book, price));
                NumericUpDown editor = (NumericUpDown)tree.Editor;
                Assert.Equal(2, editor.DecimalPlaces);
                editor.Text = "24.5";
                // Leaving the editor commits its value: 24.5 is kept and shown as "$24.50".
                Call(editor, "OnLeave", EventArgs.Empty);
                Assert.Equal("$24.50", Host.Text(price, book));
            }
        }

        [Fact]
        public void EmployeeListEditsADateAndATimeInPlaceAndKeepsThem()
        {
            using (Host host = new Host())
            {
                VisualSample shown = host.Open("Employee list");
                FlexibleTreeView tree = shown.Tree;
                NodeControl birthday = Host.Get<NodeControl>(shown, "ncBirthday"), shift = Host.Get<NodeControl>(shown, "ncShiftStart");
                Node anna = tree.Nodes[0].Nodes[0];
                // As with the price, the first click selects Anna and the second click opens the
                // birthday editor.
                Click(tree, At(tree, anna, birthday));
                Click(tree, At(tree, anna, birthday));
                tree.Editor.Text = new DateTime(1970, 5, 17).ToString();
                Call(tree.Editor, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                // Anna is already selected, so one click opens the shift editor.
                Click(tree, At(tree, anna, shift));
                // Today plus 9.75 hours is 09:45 today. ToString and the short formats below use
                // the current culture, so the test holds in any locale.
                tree.Editor.Text = DateTime.Today.AddHours(9.75).ToString();
                // This editor is committed by leaving it rather than by Enter.
                Call(tree.Editor, "OnLeave", EventArgs.Empty);
                Assert.Equal(new DateTime(1970, 5, 17).ToShortDateString(), Host.Text(birthday, anna));
                Assert.Equal(DateTime.Today.AddHours(9.75).ToShortTimeString(), Host.Text(shift, anna));
            }
        }

        [Fact]
        public void OrderBookShowsTheHotBooksControlsAndTheSelectorsAlwaysShowsThemForAll()
        {
            using (Host host = new Host())
            {
                VisualSample shown = host.Open("Order book");
                FlexibleTreeView tree = shown.Tree;
                // Hovering makes the second book the hot node, and only the hot node shows its
                // OrderOptions and BuyNow controls.
                Hover(tree, tree.Nodes[1]);
                Control options = tree.Nodes[1].ControlContainers["OrderOptions"].Control;
                Assert.True(Shown(options));
                Row row = tree.FindRow(tree.Nodes[1]);
                // The options control must lie wholly inside the row. Its top runs from the row's
                // origin Y to origin Y plus row height minus control height. For example, a row at
                // 40 with height 30 and a control 20 high gives a top between 40 and 50.
                Assert.InRange(options.Top, tree.RowOrigin(row).Y, tree.RowOrigin(row).Y + row.Height - options.Height);
                Assert.True(Shown(tree.Nodes[1].ControlContainers["BuyNow"].Control));
                Assert.False(Shown(tree.Nodes[0].ControlContainers["OrderOptions"].Control));
                // The options selector's cbAlways check box shows OrderOptions on every row, but
                // BuyNow stays limited to the hot row.
                Host.Get<CheckBox>(Host.Get<object>(shown, "csmOrderOptions"), "cbAlways").Checked = true;
                // Refresh repaints the tree so it places or hides its hosted controls for the new
                // setting.
                tree.Refresh();
                Assert.True(Shown(tree.Nodes[0].ControlContainers["OrderOptions"].Control));
                Assert.False(Shown(tree.Nodes[0].ControlContainers["BuyNow"].Control));
            }
        }

        [Fact]
        public void OrderBookExpandableOpensTheHotBookWithItsControlsUnlessTheSelectorHidesThem()
        {
            using (Host host = new Host())
            {
                VisualSample shown = host.Open("Order book (expandable)");
                FlexibleTreeView tree = shown.Tree;
                Node book = tree.Nodes[2];
                Hover(tree, book);
                Control options = book.ControlContainers["BookOptionsContainer"].Control;
                Assert.True(Shown(options));
                // The hot row grows taller than its options control, which is how the expandable
                // variant makes room for it.
                Assert.True(tree.FindRow(book).Height > options.Height);
                Assert.False(Shown(tree.Nodes[1].ControlContainers["BookOptionsContainer"].Control));
                // Unchecking cbHotNode hides the hot book's options, while its price container
                // stays shown.
                Host.Get<CheckBox>(Host.Get<object>(shown, "csmOrderOptions"), "cbHotNode").Checked = false;
                tree.Refresh();
                Assert.False(Shown(options));
                Assert.True(Shown(book.ControlContainers["PriceContainer"].Control));
            }
        }

        [Fact]
        public void PopupContainerOpensOnAClickAndKeepsTheOptionsPickedInIt()
        {
            using (Host host = new Host())
            {
                VisualSample shown = host.Open("Popup container");
                FlexibleTreeView tree = shown.Tree;
                Node book = tree.Nodes[2];
                // One click on the popup container's cell opens the tree's m_Popup drop-down.
                Click(tree, At(tree, book, Host.Get<NodeControl>(shown, "nodePopupContainer1")));
                ToolStripDropDown popup = Host.Get<ToolStripDropDown>(tree, "m_Popup");
                Assert.True(popup.Visible);
                ((OrderOptionsPanel)((ToolStripControlHost)popup.Items[0]).Control).Options = new object[] { "Gift wrap" };
                popup.Close();
                Assert.Equal("Gift wrap", book.GetType().GetField("OptionsText").GetValue(book));
                // Closing disposes the popup, which is why the check below uses the context popup.
                Assert.True(popup.IsDisposed);
                // The context popup's one panel is shown again after its popup is disposed.
                NodePopupContainer context = Host.Get<NodePopupContainer>(shown, "pcContextPopup");
                context.Popup(book, Point.Empty);
                Host.Get<ToolStripDropDown>(tree, "m_Popup").Close();
                context.Popup(book, Point.Empty);
                // The second popup's first item must host a control that is not disposed, even
                // though the first popup was disposed when it closed.
                Assert.False(((ToolStripControlHost)Host.Get<ToolStripDropDown>(tree, "m_Popup").Items[0]).Control.IsDisposed);
            }
        }

        [Fact]
        public void SummaryColumnComboShowsItsTreeAndTakesThePickedNode()
        {
            using (Host host = new Host())
            {
                VisualSample shown = host.Open("General summaries");
                TreeComboBox combo = Host.Get<TreeComboBox>(shown, "cbNewSummaryColumn");
                // A left press at (5,5) inside the combo opens its drop-down tree.
                Call(combo, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                FlexibleTreeView list = combo.Treeview;
                Assert.True(list.Visible);
                Node reporter = list.Nodes.First(n => n.Text == "Reporter");
                // A null node control makes At target the reporter's first cell.
                Click(list, At(list, reporter, null));
                Assert.Same(reporter, combo.SelectedNode);
                Assert.Equal("Reporter", combo.Text);
                // Picking a node sets the selection and text and closes the drop-down.
                Assert.False(list.Visible);
            }
        }

        [Fact]
        public void InteractiveDropDownOpensItsRegroupedTreeAndAHeadingLeavesTheCurrentValue()
        {
            using (Host host = new Host())
            {
                VisualSample shown = host.Open("Interactive drop-down items");
                NodeWithControl color = (NodeWithControl)shown.Tree.Nodes[1];
                TreeComboBox combo = (TreeComboBox)color.Container.Control;
                // The first press opens the drop-down and the second one closes it.
                Call(combo, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Call(combo, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                // Unchecking and rechecking cbGroupItems makes the combo show a regrouped tree.
                // The third press must then open it.
                Host.Get<CheckBox>(shown, "cbGroupItems").Checked = false;
                Host.Get<CheckBox>(shown, "cbGroupItems").Checked = true;
                Call(combo, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                FlexibleTreeView list = combo.Treeview;
                Assert.True(list.Parent != null && list.Visible, "the drop-down shows the new tree");
                // Clicking the "Cold" heading must leave the current value, "Red", both in the
                // combo and in the node's value column.
                Click(list, At(list, list.Nodes.First(n => n.Text == "Cold"), null));
                Assert.Equal("Red", combo.Text);
                Assert.Equal("Red", Host.Text(Host.Get<NodeControl>(shown, "ncValue"), color));
            }
        }

        [Fact]
        public void HoverModeSoftSelectDrawsTheHotNodeAsAnUnfocusedSelectionInTheHoverTextColour()
        {
            using (Host host = new Host())
            {
                VisualSample shown = host.Open("Hover mode");
                FlexibleTreeView tree = shown.Tree;
                // The task is the first child of the second top node.
                Node task = tree.Nodes[1].Nodes[0];
                Hover(tree, task);
                NodeControl name = tree.NodeControls.First();
                // In soft-select hover mode, the hot node's text uses the theme's mouse-hover text
                // colour.
                Assert.Equal(tree.ThemeManager.GetColor(QuataVik.FlexibleTreeView.Themes.eColor.TextMouseHover), name.GetTextColor(task, null));
                Rectangle first = Host.CellBounds(tree, task, name), last = Host.CellBounds(tree, task, tree.NodeControls.Last());
                // inCell is 3 pixels inside the first cell's right edge, at the row's vertical
                // middle. beyond is 20 pixels right of the last cell, on the same line.
                Point inCell = new Point(first.Right - 3, first.Y + first.Height / 2), beyond = new Point(last.Right + 20, inCell.Y);
                Bitmap soft = Host.Snapshot(tree);
                // The soft selection paints the node's cells but not the space past its last cell.
                Assert.NotEqual(tree.BackColor.ToArgb(), soft.GetPixel(inCell.X, inCell.Y).ToArgb());
                Assert.Equal(tree.BackColor.ToArgb(), soft.GetPixel(beyond.X, beyond.Y).ToArgb());
                // In partial-row mode the same hover also paints the point past the last cell.
                Host.Get<RadioButton>(shown, "rbPartialRow").Checked = true;
                Hover(tree, task);
                Assert.NotEqual(tree.BackColor.ToArgb(), Host.Snapshot(tree).GetPixel(beyond.X, beyond.Y).ToArgb());
            }
        }

        /// <summary>Whether a hosted control shows in its tree.</summary>
        private static bool Shown(Control pControl)
        {
            // A hosted control counts as shown only while the tree is its parent and it is
            // visible.
            return pControl.Parent is FlexibleTreeView && pControl.Visible;
        }

        /// <summary>Calls a control's protected event method, as WinForms does for a user's action.</summary>
        private static void Call(Control pControl, string pMethod, EventArgs pArgs)
        {
            // The lookup is on Control with the exact argument type, so a DragEventArgs finds the
            // DragEventArgs overload. Invoke dispatches virtually, so the control's own override
            // runs.
            MethodInfo method = typeof(Control).GetMethod(pMethod, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { pArgs.GetType() }, null);
            method.Invoke(pControl, new object[] { pArgs });
        }

        /// <summary>The middle of what the control shows for the node (its first control when null), in tree coordinates.</summary>
        private static Point At(FlexibleTreeView pTree, Node pNode, NodeControl pControl)
        {
            Row row = pTree.FindRow(pNode);
            // A null control matches the row's first cell.
            Cell cell = pTree.GetCells(row).First(c => pControl == null || c.Control == pControl);
            Rectangle bounds = cell.Bounds;
            bounds.Offset(pTree.RowOrigin(row));
            // Content bounds can be narrower than the cell, so the middle of the content hits the
            // text or box itself. For example, content at (50,20) sized 60 by 16 gives (80,28).
            Rectangle content = cell.Control.GetContentBounds(pNode, DrawContext.MeasureGraphics, bounds);
            return new Point(content.X + content.Width / 2, content.Y + content.Height / 2);
        }

        private static void Click(Control pControl, Point pPoint)
        {
            Call(pControl, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, pPoint.X, pPoint.Y, 0));
            Call(pControl, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, pPoint.X, pPoint.Y, 0));
        }

        private static void Hover(FlexibleTreeView pTree, Node pNode)
        {
            Point point = At(pTree, pNode, null);
            // No buttons and zero clicks make this a pure move, which sets the hot node. The
            // refresh then repaints the tree and places its hosted controls.
            Call(pTree, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, point.X, point.Y, 0));
            pTree.Refresh();
        }

        /// <summary>A drag entering the tree, moving over the node and dropped there; gives the drop's effect.</summary>
        private static DragDropEffects Drop(FlexibleTreeView pTree, IDataObject pData, Node pTarget, DragDropEffects pAllowed = DragDropEffects.Move | DragDropEffects.Copy)
        {
            // DragEventArgs carries screen coordinates, so the tree point is converted first.
            Point point = pTree.PointToScreen(At(pTree, pTarget, null));
            // The effect starts as None, and only the tree's drag handlers change it.
            DragEventArgs args = new DragEventArgs(pData, 0, point.X, point.Y, pAllowed, DragDropEffects.None);
            Call(pTree, "OnDragEnter", args);
            Call(pTree, "OnDragOver", args);
            // DragOver must have accepted the data before the drop is delivered. Otherwise the
            // drop would test nothing.
            Assert.NotEqual(DragDropEffects.None, args.Effect);
            Call(pTree, "OnDragDrop", args);
            return args.Effect;
        }
    }
}
