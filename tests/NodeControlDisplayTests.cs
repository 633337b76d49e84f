/*
 * Each test opens a sample screen through a Host and reads its node controls and option controls
 * by field name. It then checks what a control shows for chosen nodes: whether it is shown, its
 * text, the row height or the cell bounds. Every test builds its own Host in a using block, so the
 * Host is disposed when the test ends. Tests that need files on disk write them into a new folder
 * and expand the tree down to it. Some tests call non-public handlers through reflection instead
 * of waiting for real input or timers: the mouse move in one, the fade timer's tick in another.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Samples.Metadata;
using QuataVik.FlexibleTreeView.Samples.UseCases.NodeControls.ColumnSpan;
using Xunit;

namespace Samples.Tests
{
    /// <summary>Issue 3: what the node controls of each sample show.</summary>
    public class NodeControlDisplayTests
    {
        /// <summary>A new folder holding one file of the given bytes.</summary>
        private static string FolderWith(string pFile, byte[] pData)
        {
            // Host.NewFolder supplies the folder, and the file is written straight into it under
            // the given name.
            string folder = Host.NewFolder();
            File.WriteAllBytes(Path.Combine(folder, pFile), pData);
            return folder;
        }

        [Fact]
        public void ActiveDirectoryGroupsShowTheInfoPanelAndUsersTheirDate()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Active Directory explorer");
                Node group = screen.Tree.Nodes[0];
                // The first top-level node is a group: it must hide the short-name control and
                // show the info control.
                Assert.False(Host.Shows(screen.Tree, group, Host.Get<NodeControl>(screen, "ncUserShortName")));
                Assert.True(Host.Shows(screen.Tree, group, Host.Get<NodeControl>(screen, "ncUserInfo")));
                // Only a user whose Status is not zero is taken; First throws if the tree has
                // none, which fails the test.
                UserNode user = screen.Tree.Root.AllNodes.OfType<UserNode>().First(u => u.Status != 0);
                // The expected string uses the "g" pattern with the en-US culture, so the
                // control's text must match that culture and not the test machine's culture.
                Assert.Equal(user.ActivationDate.ToString("g", CultureInfo.CreateSpecificCulture("en-us")), Host.Text(Host.Get<NodeControl>(screen, "ncActivationDate"), user));
            }
        }

        [Fact]
        public void ActiveDirectorySimpleShowsThePositionUnderEachUser()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Active Directory explorer (Simple)");
                // A leaf user is picked because its row carries the description line; the first
                // top-level node is cast to UserNode, so groups here are UserNodes as well.
                UserNode user = screen.Tree.Root.AllNodes.OfType<UserNode>().First(u => !u.HasChildren);
                UserNode group = (UserNode)screen.Tree.Nodes[0];
                // The description line (the position) makes a user's row taller than a group's.
                Assert.True(Host.RowHeight(screen.Tree, user) > Host.RowHeight(screen.Tree, group));
            }
        }

        [Fact]
        public void WindowsExplorerLoadsAFolderWhenExpandedAndFormatsFileSizes()
        {
            // Writes 2048 zero bytes; the expected "2 Kb" is 2048 / 1024 = 2.
            string folder = FolderWith("a.bin", new byte[2048]);
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Windows explorer");
                Node node = Host.ExpandTo(screen.Tree, folder);
                // Assert.Single needs exactly one child, the written file, which shows the
                // folder's content was loaded on expansion.
                Node file = Assert.Single(node.Nodes);
                NodeControl size = Host.Get<NodeControl>(screen, "ncFileSize");
                Assert.Equal("2 Kb", Host.Text(size, file));
                // The folder's own row shows no size.
                Assert.False(Host.Shows(screen.Tree, node, size));
            }
        }

        [Fact]
        public void FilePreviewShowsATextFilesPreviewWhenItIsSelected()
        {
            // Two ASCII lines; only the first one is looked for in the preview text.
            string folder = FolderWith("note.txt", System.Text.Encoding.ASCII.GetBytes("first line\nsecond line\n"));
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("File preview");
                Node file = Host.ExpandTo(screen.Tree, folder).Nodes[0];
                NodeControl preview = Host.Get<NodeControl>(screen, "ncTextPreview");
                // The preview stays hidden until the file becomes the selected node.
                Assert.False(Host.Shows(screen.Tree, file, preview));
                screen.Tree.SelectedNode = file;
                Assert.True(Host.Shows(screen.Tree, file, preview));
                Assert.Contains("first line", Host.Text(preview, file));
            }
        }

        [Fact]
        public void FilePreviewShowsASmallPreviewWhileTheMouseIsOverItsColumn()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("File preview");
                Node file = Host.ExpandTo(screen.Tree, FolderWith("picture.png", Png())).Nodes[0];
                NodeControl small = Host.Get<NodeControl>(screen, "ncSmallImagePreview");
                Assert.False(Host.Shows(screen.Tree, file, small));
                // The point lies at the X of the "Small preview" header and two pixels below the
                // top of the file's row, so it falls inside that row and that column.
                Point over = new Point(Host.Header(screen.Tree, "Small preview").X, screen.Tree.RowOrigin(screen.Tree.FindRow(file)).Y + 2);
                // OnMouseMove is protected on Control, so it is called through reflection with a
                // MouseEventArgs at that point; the tree reacts as if the mouse had moved there,
                // and the real cursor is not used.
                typeof(Control).GetMethod("OnMouseMove", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen.Tree, new object[] { new MouseEventArgs(MouseButtons.None, 0, over.X, over.Y, 0) });
                Assert.True(Host.Shows(screen.Tree, file, small));
            }
        }

        /// <summary>
        /// Encodes a blank 60 by 40 bitmap as PNG; ToArray copies the bytes out before the stream
        /// is disposed.
        /// </summary>
        private static byte[] Png()
        {
            using (Bitmap image = new Bitmap(60, 40))
            using (MemoryStream stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        [Fact]
        public void MultimediaExplorerOpensAThumbnailForTheSelectedImage()
        {
            string folder = FolderWith("picture.png", Png());
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Multimedia files explorer");
                Node file = Host.ExpandTo(screen.Tree, folder).Nodes[0];
                // This is the row height before selection, for comparison with the opened row.
                int closed = Host.RowHeight(screen.Tree, file);
                screen.Tree.SelectedNode = file;
                Assert.True(Host.RowHeight(screen.Tree, file) > closed);
                // Selection also fills the node's Thumbnail.
                Assert.NotNull(((ImageFileNode)file).Thumbnail);
            }
        }

        [Fact]
        public void InboxGroupRowsShowOnlyTheTitleAndMessagesTheirReceivedDate()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Inbox");
                Node group = screen.Tree.Nodes[0];
                MessageNode message = (MessageNode)group.Nodes[0];
                Assert.False(Host.Shows(screen.Tree, group, Host.Get<NodeControl>(screen, "textSubject")));
                Assert.True(Host.Shows(screen.Tree, message, Host.Get<NodeControl>(screen, "textSubject")));
                // Unlike the Active Directory test, "{0:g}" here uses the current culture.
                Assert.Equal(string.Format("{0:g}", message.Received), Host.Text(Host.Get<NodeControl>(screen, "textReceived"), message));
            }
        }

        [Fact]
        public void InboxFadesTheNewMessagesPreviewOverSeveralSteps()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Inbox");
                // The click adds a message; the screen's newMessages list is read by name, and its
                // last entry is taken as the new message.
                Host.Get<Button>(screen, "bAddMessage").PerformClick();
                MessageNode message = (MessageNode)Host.Get<System.Collections.Generic.List<Node>>(screen, "newMessages").Last();
                NodeControl preview = Host.Get<NodeControl>(screen, "textPreview");
                // EnsureVisible brings the row on screen so that its pixels appear in the snapshot
                // that Darkest reads.
                message.EnsureVisible();
                // The tick handler is non-public, so it is found by name and later invoked with a
                // null sender.
                System.Reflection.MethodInfo tick = screen.GetType().GetMethod("timerFadeOutPreview_Tick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                float full = Darkest(screen.Tree, message, preview);
                // After 66 ticks the preview must be brighter than at first by more than 0.2 but
                // still below 0.9, that is fading but not gone; for example, a start of 0.1 needs
                // a result between 0.3 and 0.9.
                for (int i = 0; i < 66; i++)
                    tick.Invoke(screen, new object[] { null, EventArgs.Empty });
                float fading = Darkest(screen.Tree, message, preview);
                Assert.True(fading > full + 0.2f && fading < 0.9f, full + " then " + fading);
            }
        }

        /// <summary>The brightness of the darkest pixel the control shows for the node.</summary>
        private static float Darkest(FlexibleTreeView pTree, Node pNode, NodeControl pControl)
        {
            // Looks at every pixel of the cell in a snapshot of the tree and keeps the lowest
            // Color.GetBrightness value, on a scale from 0 for black to 1 for white.
            Bitmap shot = Host.Snapshot(pTree);
            Rectangle cell = Host.CellBounds(pTree, pNode, pControl);
            // Clipping to the snapshot less the border keeps GetPixel in range and leaves out
            // border pixels; a 200 by 100 snapshot with a border of 1 gives the area (1, 1, 198,
            // 98).
            cell.Intersect(Rectangle.Inflate(new Rectangle(Point.Empty, shot.Size), -pTree.BorderWidth, -pTree.BorderWidth));
            // Starts at 1, so a cell that clips to nothing reports full brightness.
            float darkest = 1f;
            for (int x = cell.Left; x < cell.Right; x++)
                for (int y = cell.Top; y < cell.Bottom; y++)
                    darkest = Math.Min(darkest, shot.GetPixel(x, y).GetBrightness());
            return darkest;
        }

        [Fact]
        public void TextAutoWrapWrapsTheTextOnlyWhenAsked()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Text auto-wrap");
                Node node = screen.Tree.Nodes[0];
                // This is the row height with wrapping on, as the screen first opens.
                int wrapped = Host.RowHeight(screen.Tree, node);
                Host.Get<CheckBox>(screen, "cbWrapText").Checked = false;
                // Unchecking the box alone is not enough: the option takes effect when bApply is
                // clicked.
                Host.Get<Button>(screen, "bApply").PerformClick();
                // The first node is looked up again after applying instead of reusing the earlier
                // reference.
                Assert.True(Host.RowHeight(screen.Tree, screen.Tree.Nodes[0]) < wrapped);
            }
        }

        [Fact]
        public void NodeControlFilterHidesControlsByItsStaticRules()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Node control filter");
                Node parent = screen.Tree.Nodes[0];
                NodeControl numeric = Host.Get<NodeControl>(screen, "nodeNumeric1");
                // Before the static rules are chosen, the parent shows the numeric control.
                Assert.True(Host.Shows(screen.Tree, parent, numeric));
                Host.Get<RadioButton>(screen, "rbStatic").Checked = true;
                // With static rules, the parent hides the numeric control and its first child
                // hides the image control.
                Assert.False(Host.Shows(screen.Tree, parent, numeric));
                Assert.False(Host.Shows(screen.Tree, parent.Nodes[0], Host.Get<NodeControl>(screen, "nodeImage1")));
            }
        }

        [Fact]
        public void MarketManagerDrawsTheSeparatorOnlyOnCategories()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Market manager");
                Node category = screen.Tree.Nodes[0];
                NodeControl separator = Host.Get<NodeControl>(screen, "nodeSeparator1");
                // The separator is shown on a category row but not on the first item under it.
                Assert.True(Host.Shows(screen.Tree, category, separator));
                Assert.False(Host.Shows(screen.Tree, category.Nodes[0], separator));
            }
        }

        [Fact]
        public void SignalMonitorBarsMoveWithItsTimer()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Signal monitor");
                SignalNode node = (SignalNode)screen.Tree.Nodes[0];
                Assert.True(Host.Shows(screen.Tree, node, Host.Get<NodeControl>(screen, "nodeProgressBar1")));
                int before = node.ProgressValue;
                // Polls up to 20 times, 50 ms apart, so about one second at most. Each pump lets
                // the screen's timer tick run, and the loop stops as soon as the value changes.
                for (int i = 0; i < 20 && node.ProgressValue == before; i++)
                {
                    Thread.Sleep(50);
                    Host.Pump();
                }
                Assert.NotEqual(before, node.ProgressValue);
            }
        }

        [Fact]
        public void FillFreeSpaceStretchesTheLastColumnWhenChecked()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Fill free space");
                FlexibleTreeView tree = screen.Tree;
                TreeColumn last = tree.Columns[tree.Columns.Count - 1];
                // Host.Rows is called, and its result ignored, before ActualWidth is read, both
                // here and after the checkbox change.
                Host.Rows(tree);
                // With stretching on, the last column is drawn wider than its set Width; once it
                // is off, the two widths are equal.
                Assert.True(last.ActualWidth > last.Width);
                Host.Get<CheckBox>(screen, "cbStretchLastColumn").Checked = false;
                Host.Rows(tree);
                Assert.Equal(last.Width, last.ActualWidth);
            }
        }

        [Fact]
        public void DynamicNodeHeightUsesThePreferredHeightWhenAutoHeightIsOff()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Dynamic node height");
                Node node = screen.Tree.Nodes[0];
                // The simple column shows the node's text, the expandable column its expandable title.
                Assert.Equal("Simple text for node #0", Host.Text(Host.Get<NodeControl>(screen, "nodeTextBox2"), node));
                // GetValue gives the control's raw value, not formatted text.
                Assert.Equal("Expandable node title #0", Host.Get<NodeControl>(screen, "nodeExpandableTextBox2").GetValue(node));
                // Auto height gives a row under 30; once it is off, the row takes the preferred
                // height of 30.
                Assert.True(Host.RowHeight(screen.Tree, node) < 30);
                Host.Get<CheckBox>(screen, "cbAutoHeight").Checked = false;
                Assert.Equal(30, Host.RowHeight(screen.Tree, node));
                // The hot node's title and description stay inside its fixed row.
                Host.Get<NumericUpDown>(screen, "edPrefNodeHeight").Value = 18;
                screen.Tree.SetHotNode(node);
                Assert.All(screen.Tree.GetCells(screen.Tree.FindRow(node)), c => Assert.True(c.Bounds.Bottom <= 18));
            }
        }

        [Fact]
        public void CustomHeightGivesTheSelectedNodeItsOwnHeight()
        {
            using (Host host = new Host())
            {
                VisualSample screen = host.Open("Custom height");
                Node node = screen.Tree.Nodes[0];
                // The node starts at 40; a new custom height of 70 is shown in the text cell's
                // height, and turning custom height off gives a row under 40.
                Assert.Equal(40, Host.RowHeight(screen.Tree, node));
                Host.Get<NumericUpDown>(screen, "edNodeHeight").Value = 70;
                Assert.Equal(70, Host.CellBounds(screen.Tree, node, Host.Get<NodeControl>(screen, "nodeTextBox")).Height);
                Host.Get<CheckBox>(screen, "cbCustomHeight").Checked = false;
                Assert.True(Host.RowHeight(screen.Tree, node) < 40);
            }
        }
    }
}
