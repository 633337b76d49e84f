/*
 * Tests that render sample screens to bitmaps with Host.Snapshot and judge the drawing by its
 * pixels. They count dark pixels in an area with Ink, take the centre colour of a cell with
 * Middle, or compare two snapshots taken before and after a change. Other tests check measured row
 * and cell heights, or which image a NodeImage returns for a node. Each test opens a sample,
 * changes an option, the selection or the hot node, and then compares the result with the earlier
 * state.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Samples.Metadata;
using QuataVik.FlexibleTreeView.Themes;
using Xunit;

namespace Samples.Tests
{
    /// <summary>Issue 4: custom drawing, appearance, hover, tooltips and image animation.</summary>
    public class DrawingTests
    {
        /// <summary>Pixels of the area darker than a light background, that is, drawn text or lines.</summary>
        private static int Ink(Bitmap pBitmap, Rectangle pArea)
        {
            int count = 0;
            for (int x = pArea.Left; x < pArea.Right; x++)
                for (int y = pArea.Top; y < pArea.Bottom; y++)
                    if (pBitmap.GetPixel(x, y).GetBrightness() < 0.4f)
                        count++;
            return count;
        }

        /// <summary>
        /// Integer division picks the centre pixel, rounding down: an area at X 10 that is 5 pixels
        /// wide is sampled at x 12.
        /// </summary>
        private static Color Middle(Bitmap pBitmap, Rectangle pArea)
        {
            return pBitmap.GetPixel(pArea.X + pArea.Width / 2, pArea.Y + pArea.Height / 2);
        }

        [Fact]
        public void PaintBoxDrawsWhatItsPaintHandlerPaints()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Paint box");
                Rectangle cell = Host.CellBounds(screen.Tree, screen.Tree.Nodes[0], Host.Get<NodeControl>(screen, "nodePaintBox1"));
                // A cell more than 20 pixels high shows that the sample's measure handler set the
                // size, and not a default row height.
                Assert.True(cell.Height > 20, "the measure handler sizes the cell");
                Assert.True(Ink(Host.Snapshot(screen.Tree), cell) > 20);
            }
        }

        [Fact]
        public void OwnerDrawingPaintsEachNodesColour()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Owner drawing");
                NodeControl control = screen.Tree.NodeControls.First();
                Bitmap shot = Host.Snapshot(screen.Tree);
                // Colours are compared by ToArgb because Color equality also compares names, so
                // Color.Red does not equal the same colour made with FromArgb.
                Assert.Equal(Color.Red.ToArgb(), Middle(shot, Host.CellBounds(screen.Tree, screen.Tree.Nodes[0], control)).ToArgb());
                Assert.Equal(Color.Green.ToArgb(), Middle(shot, Host.CellBounds(screen.Tree, screen.Tree.Nodes[1], control)).ToArgb());
            }
        }

        [Fact]
        public void RowCustomBackgroundPaintsStrongerRedDownTheRowsUntilTurnedOff()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Row custom background");
                NodeControl text = screen.Tree.NodeControls.First();
                // The tenth row is used because the red gets stronger further down the rows. The
                // point lies 30 pixels inside the right edge, so it is in the row but past the
                // text.
                Rectangle last = Host.CellBounds(screen.Tree, screen.Tree.Nodes[9], text);
                Point right = new Point(screen.Tree.ClientSize.Width - 30, last.Y + last.Height / 2);
                Color before = Host.Snapshot(screen.Tree).GetPixel(right.X, right.Y);
                Assert.True(before.R > 200 && before.G < 80, before.ToString());
                Host.Get<CheckBox>(screen, "cbCustomBackground").Checked = false;
                Color after = Host.Snapshot(screen.Tree).GetPixel(right.X, right.Y);
                // With the option off, a high green channel means the strong red background is
                // gone.
                Assert.True(after.G > 200, after.ToString());
            }
        }

        [Fact]
        public void LogMessagesOpenTheirPanelsForTheSelectedNode()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Log messages");
                Node node = screen.Tree.Nodes[0];
                // The row height before selection is the closed height, and the panel opens only
                // when the node is selected.
                int closed = Host.RowHeight(screen.Tree, node);
                screen.Tree.SelectedNode = node;
                Rectangle message = Host.CellBounds(screen.Tree, node, Host.Get<NodeControl>(screen, "ncMessage"));
                Assert.True(Host.RowHeight(screen.Tree, node) > closed);
                // The part of the message cell below the closed row height is the opened panel.
                // With Y 40, height 90 and a closed height of 20, the area runs from y 60 and is
                // 70 pixels high.
                Rectangle area = new Rectangle(message.X, message.Y + closed, message.Width, message.Height - closed);
                Bitmap shot = Host.Snapshot(screen.Tree);
                Assert.True(Ink(shot, area) > 10, "the access date is painted under the title");
                // The date is drawn on the one line it is measured on, up to its end.
                string date = string.Format("Access date: {0:G}", node.GetType().GetField("AccessDate").GetValue(node));
                int width = TextLayoutHelper.MeasureText(date, new DrawContext(null, Rectangle.Empty), node.GetFont(Host.Get<NodeControl>(screen, "ncMessage"), null)).Width;
                // Checks the last quarter of the measured width: for a width of 200, x runs from
                // area.X + 150 to area.X + 200. Ink there shows the text was not cut short.
                Assert.True(Ink(shot, new Rectangle(area.X + width * 3 / 4, area.Y, width / 4, area.Height)) > 10, "the end of the access date is painted");
                // A row without a photo measures an empty photo area, which is then neither opened nor painted.
                screen.Tree.SelectedNode = screen.Tree.Nodes[1];
                // No assert follows; painting the second row, which has no photo, must complete
                // without throwing.
                Host.Snapshot(screen.Tree);
            }
        }

        [Fact]
        public void ActiveDirectoryShowsEachUserOnceWithACardAndAHotGroupKeepsItsName()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Active Directory explorer");
                FlexibleTreeView tree = screen.Tree;
                NodeControl info = Host.Get<NodeControl>(screen, "ncUserInfo");
                // The first user with a non-zero Status; the test treats that user as one whose
                // card opens.
                UserNode user = tree.Root.AllNodes.OfType<UserNode>().First(u => u.Status != 0);
                Assert.False(Host.Shows(tree, user, Host.Get<NodeControl>(screen, "ncUserShortName")));
                int closed = Host.CellBounds(tree, user, info).Height;
                // Making the node hot directly needs no mouse position.
                tree.SetHotNode(user);
                Assert.True(Host.CellBounds(tree, user, info).Height > closed, "the hot user opens its card");
                // Under the mouse the card opens too, and the hover frame takes its whole cell at once.
                Node other = tree.Root.AllNodes.OfType<UserNode>().Where(u => u.Status != 0).ElementAt(1);
                Rectangle card = Host.CellBounds(tree, other, info);
                // OnMouseMove is protected, so it is called by reflection to move the hover over
                // the card, 20 pixels from its left edge and at half its height, without a real
                // mouse.
                tree.GetType().GetMethod("OnMouseMove", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(tree, new object[] { new MouseEventArgs(MouseButtons.None, 0, card.X + 20, card.Y + card.Height / 2, 0) });
                // The bounds are read again because the card opens, and the cell grows, once the
                // mouse is over it.
                card = Host.CellBounds(tree, other, info);
                Bitmap hovered = Host.Snapshot(tree);
                // The top-left pixel and the pixel one row above the cell's last pixel row must
                // match, so the hover fill covers the whole grown cell.
                Assert.Equal(hovered.GetPixel(card.Left, card.Top), hovered.GetPixel(card.Left, card.Bottom - 2));
                Node group = tree.Nodes[0];
                tree.SetHotNode(group);
                Bitmap shot = Host.Snapshot(tree);
                Rectangle cell = Host.CellBounds(tree, group, info);
                // The name is drawn in the hover text colour, darker than the hover highlight behind it.
                Assert.True(Enumerable.Range(cell.Left, cell.Width).Count(x => shot.GetPixel(x, cell.Top + cell.Height / 2).GetBrightness() < 0.6f) > 5, "the hot group shows its name");
            }
        }

        [Fact]
        public void CustomThemeSelectsRowsInItsOwnColours()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Custom theme");
                FlexibleTreeView own = Host.Get<FlexibleTreeView>(screen, "tvTreeWithPersonalTheme");
                Node node = own.Nodes[0];
                own.SelectedNode = node;
                // The tree that uses the global theme is given a selection too, so the two trees'
                // selection colours can be compared.
                screen.Tree.SelectedNode = screen.Tree.Nodes[0];
                Rectangle row = Host.CellBounds(own, node, own.NodeControls.First());
                Bitmap ownShot = Host.Snapshot(own);
                // A point 5 pixels in and 2 pixels down lies in the row's background, away from
                // the text.
                Assert.Equal(Color.Blue.ToArgb(), ownShot.GetPixel(row.X + 5, row.Y + 2).ToArgb());
                // The selected row's text reads black on the blue, not in the theme's dark blue.
                Assert.Contains(Enumerable.Range(row.Left, row.Width).Select(x => ownShot.GetPixel(x, row.Y + row.Height / 2)), p => p.R + p.G + p.B < 60);
                Rectangle global = Host.CellBounds(screen.Tree, screen.Tree.Nodes[0], screen.Tree.NodeControls.First());
                Assert.NotEqual(Color.Blue.ToArgb(), Host.Snapshot(screen.Tree).GetPixel(global.X + 5, global.Y + 2).ToArgb());
            }
        }

        [Fact]
        public void FilePreviewIconsTurnGreyWhileAMessageBoxDisablesTheWindow()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("File preview");
                // A modal message box, as "Read more..." opens, disables the window under it.
                host.Form.Enabled = false;
                Color icon = Middle(Host.Snapshot(screen.Tree), Host.CellBounds(screen.Tree, screen.Tree.Nodes[0], Host.Get<NodeControl>(screen, "ncFileIcon")));
                // Grey means R, G and B are within 2 of each other. Brightness under 0.8 keeps the
                // white background from passing the check.
                Assert.True(icon.GetBrightness() < 0.8f && Math.Abs(icon.R - icon.G) <= 2 && Math.Abs(icon.G - icon.B) <= 2, "grey, not " + icon);
                // The form is enabled again before the host is disposed.
                host.Form.Enabled = true;
            }
        }

        [Fact]
        public void StateImagesReplaceTheImageOfNodesWithChildren()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("State images");
                NodeImage image = Host.Get<NodeImage>(screen, "nodeImage1");
                Node parent = screen.Tree.Nodes[0];
                float opacity;
                // Which state image is expected depends on whether the parent is expanded at that
                // moment.
                Assert.Same(parent.Expanded ? screen.Tree.StateImages.GroupExpanded : screen.Tree.StateImages.GroupCollapsed, image.GetImage(parent, out opacity));
                // The x position of the last control's cell, so that its shift can be checked once
                // the state image is gone.
                int left = Host.CellBounds(screen.Tree, parent, screen.Tree.NodeControls.Last()).X;
                Host.Get<CheckBox>(screen, "checkBox1").Checked = false;
                // With the option off, the node's own Image field is drawn instead of a state
                // image.
                Assert.Same(NodeControl.ReadField(parent, "Image"), image.GetImage(parent, out opacity));
                Assert.True(Host.CellBounds(screen.Tree, parent, screen.Tree.NodeControls.Last()).X < left, "the text moves into the place of the state image at once");
            }
        }

        [Fact]
        public void ImageAnimationStepsTheBoundAnimationOnlyWhileEnabled()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Image animation");
                Host.Get<CheckBox>(screen, "checkBox1").Checked = true;
                Host.Get<RadioButton>(screen, "rbFadeOut").Checked = true;
                Node node = screen.Tree.Nodes[0];
                screen.Tree.SelectedNode = node;
                Host.Get<Button>(screen, "bApply").PerformClick();
                // The sample keeps the animation in the node's public UserIconAnim field.
                FadeOutImageAnimation fade = (FadeOutImageAnimation)node.GetType().GetField("UserIconAnim").GetValue(node);
                float opacity = fade.CurrentOpacity;
                // Waits up to 40 rounds of 30 milliseconds, about 1.2 seconds in all, stopping as
                // soon as the opacity changes. Each round repaints and pumps messages so the
                // animation can step.
                for (int i = 0; i < 40 && fade.CurrentOpacity == opacity; i++)
                {
                    screen.Tree.Refresh();
                    Thread.Sleep(30);
                    Host.Pump();
                }
                Assert.NotEqual(opacity, fade.CurrentOpacity);
                Host.Get<CheckBox>(screen, "cbEnableNodeAnim").Checked = false;
                // Turning off node animation must reset the opacity to full at once, with no
                // further painting.
                Assert.Equal(1f, fade.CurrentOpacity);
            }
        }

        [Fact]
        public void ImageAnimationShowsTheUserGroupFramesEachInItsOwnColour()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Image animation");
                Host.Get<CheckBox>(screen, "checkBox1").Checked = true;
                Rectangle cell = Host.CellBounds(screen.Tree, screen.Tree.Nodes[1], Host.Get<NodeControl>(screen, "nodeImage1"));
                System.Collections.Generic.HashSet<int> colours = new System.Collections.Generic.HashSet<int>();
                // Collects the distinct centre colours of the cell over up to 40 repaints,
                // stopping at three, the number of frames expected.
                for (int i = 0; i < 40 && colours.Count < 3; i++)
                {
                    screen.Tree.Refresh();
                    colours.Add(Middle(Host.Snapshot(screen.Tree), cell).ToArgb());
                    Thread.Sleep(30);
                    Host.Pump();
                }
                Assert.Equal(3, colours.Count);
                // None of the frames may be the tree's background colour, which would mean an
                // empty frame was drawn.
                Assert.DoesNotContain(screen.Tree.BackColor.ToArgb(), colours);
            }
        }

        [Fact]
        public void DynamicImagesGrowTheRowOfTheNodeThatGetsAnImage()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Dynamic images");
                NodeWithImage node = (NodeWithImage)screen.Tree.Nodes[1];
                // The load button stays disabled until a node is selected.
                Assert.False(Host.Get<Button>(screen, "bLoadImage").Enabled);
                screen.Tree.SelectedNode = node;
                Assert.True(Host.Get<Button>(screen, "bLoadImage").Enabled);
                int before = Host.RowHeight(screen.Tree, node);
                // What the button's file dialog leads to: a thumbnail in the selected node.
                node.Image = new Bitmap(80, 80);
                // The row must grow and be at least as tall as the 80-pixel image.
                Assert.True(Host.RowHeight(screen.Tree, node) >= 80 && Host.RowHeight(screen.Tree, node) > before);
            }
        }

        [Fact]
        public void HoverImageShowsTheBigPreviewForTheSelectedNodeWhenAsked()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Hover image");
                NodeImage image = Host.Get<NodeImage>(screen, "nodeImage1");
                Node node = screen.Tree.Nodes[2];
                screen.Tree.SelectedNode = node;
                float opacity;
                // NodeControl.ReadField gets the node's BigPreview value, which the NodeImage must
                // return for the selected node while the option is on.
                Assert.Same(NodeControl.ReadField(node, "BigPreview"), image.GetImage(node, out opacity));
                Host.Get<CheckBox>(screen, "cbUseHoverImageForSelected").Checked = false;
                Assert.NotSame(NodeControl.ReadField(node, "BigPreview"), image.GetImage(node, out opacity));
            }
        }

        [Fact]
        public void ActiveDirectoryExpandablePanelPaintsTheUserCardOfTheSelectedUser()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Active Directory explorer");
                UserNode user = screen.Tree.Root.AllNodes.OfType<UserNode>().First(u => u.Status != 0);
                int closed = Host.RowHeight(screen.Tree, user);
                screen.Tree.SelectedNode = user;
                // Opening the card must add at least 30 pixels to the row height.
                Assert.True(Host.RowHeight(screen.Tree, user) >= closed + 30);
            }
        }

        [Fact]
        public void HostThemeAndAntiAliasOptionsChangeHowTheSampleIsDrawn()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Always expanded");
                screen.Tree.SelectedNode = screen.Tree.Nodes[0];
                // This snapshot is taken before the host's theme option is changed, so it can be
                // compared with the one after.
                Bitmap office = Host.Snapshot(screen.Tree);
                host.Field<RadioButton>("rbThemeSystem").Checked = true;
                Bitmap system = Host.Snapshot(screen.Tree);
                Rectangle row = Host.CellBounds(screen.Tree, screen.Tree.Nodes[0], screen.Tree.NodeControls.First());
                // A point 3 pixels inside the right end of the selected row, where the selection
                // background is drawn.
                Point inRow = new Point(row.Right - 3, row.Y + row.Height / 2);
                Assert.NotEqual(office.GetPixel(inRow.X, inRow.Y), system.GetPixel(inRow.X, inRow.Y));
                host.Field<CheckBox>("cbAntialias").Checked = false;
                Bitmap plain = Host.Snapshot(screen.Tree);
                // Searches the top 60 pixel rows for any pixel that changed when anti-aliasing was
                // turned off. The tree must be at least 60 pixels high, or GetPixel throws.
                Assert.True(Enumerable.Range(0, plain.Width).Any(x => Enumerable.Range(0, 60).Any(y => plain.GetPixel(x, y) != system.GetPixel(x, y))));
            }
        }
    }
}
