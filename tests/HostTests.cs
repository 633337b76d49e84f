/*
 * Each test builds a Host, which shows the real main window, and works through it. Tests reach
 * group panels, trees and sample screens through Host's field lookups, then check what the window
 * lists and shows, what it disposes on a switch, and that closing it returns. Test parallelization
 * is off because every Host changes process-wide state: an environment variable, the cursor
 * position and a shown form.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView;
using QuataVik.FlexibleTreeView.Column.Controls;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Samples.Metadata;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Samples.Tests
{
    public class HostTests
    {
        [Fact]
        public void EveryCatalogueSampleIsListedUnderEachGroupItNames()
        {
            using (Host host = new Host())
            {
                foreach (ITreeSample sample in SampleManager.Samples)
                    foreach (SampleGroup group in sample.Groups)
                    {
                        // The group's first key names the panel, and its tree's root is where the
                        // walk down the remaining keys starts. A group with a single key therefore
                        // checks the root's own children.
                        Node parent = host.GroupTree(group[0].Key).Root;
                        for (int i = 1; i < group.Path.Count; i++)
                        {
                            // FirstOrDefault leaves parent null when no child has the key, so the
                            // next assert reports the sample and key instead of a null reference
                            // later.
                            parent = parent.Nodes.FirstOrDefault(n => n.Text == group[i].Key);
                            Assert.True(parent != null, sample.Name + ": no group node " + group[i].Key);
                        }
                        Assert.Contains(parent.Nodes, n => n.Tag == sample);
                    }
            }
        }

        [Fact]
        public void StartOpensInboxAndListsGroupsFirst()
        {
            using (Host host = new Host())
            {
                FlexibleTreeView tree = host.GroupTree("Treeview");
                Assert.Equal("SampleInbox", host.Shown.GetType().Name);
                List<Node> top = tree.Nodes.ToList();
                // FindIndex gives -1 when every top node has children, and 0 when the first node
                // is already a leaf; requiring > 0 rejects both cases.
                int firstLeaf = top.FindIndex(n => !n.HasChildren);
                Assert.True(firstLeaf > 0);
                Assert.True(top.Skip(firstLeaf).All(n => !n.HasChildren), "group nodes stay above the samples");
            }
        }

        [Fact]
        public void OpeningEverySampleShowsItsScreenAndDescription()
        {
            using (Host host = new Host())
            {
                foreach (ITreeSample sample in SampleManager.Samples)
                {
                    VisualSample shown = host.Open(sample.Name);
                    Assert.NotNull(shown);
                    // A fresh screen from CreateSample is used only for its type, which the shown
                    // screen must match.
                    Assert.Equal(sample.CreateSample().GetType(), shown.GetType());
                    // The ?? "" makes a null description and an empty label count as equal.
                    Assert.Equal(shown.Description ?? "", host.Description ?? "");
                }
            }
        }

        [Fact]
        public void SwitchingSamplesDisposesTheOldScreensOptionsPanelAndPopups()
        {
            using (Host host = new Host())
            {
                // The options panel is taken now, because once another sample opens it must
                // already be disposed.
                Control options = host.Open("General summaries").OptionsPanel;
                VisualSample custom = host.Open("Popup the custom control");
                Assert.True(options.IsDisposed, "the options panel the host moved into its tab");
                // The popup is read from the custom screen while that screen is shown, so opening
                // Inbox next must dispose it.
                ContextMenuStrip popup = Host.Get<DropDownColumnControl>(custom, "orderNumberColumnControl1").DropDownContent;
                host.Open("Inbox");
                Assert.True(popup.IsDisposed, "the column control's popup");
            }
        }

        [Fact]
        public void ClosingWithTheFocusInTheSamplesOptionsEnds()
        {
            // The host is not in a using block because its Dispose runs inside the timer's block
            // below.
            Host host = new Host();
            CheckBox wrap = Host.Get<CheckBox>(host.Open("Inbox"), "cbWrapSubject");
            wrap.Select();
            Assert.True(wrap.Focused);
            // Mono's focus search never returned here; the test fails instead of hanging.
            System.Threading.Thread test = System.Threading.Thread.CurrentThread;
            bool hung = false;
            // With an infinite period the timer fires at most once, after 20 seconds. If Dispose
            // has not returned by then, it marks the run as hung and aborts the test thread.
            // Disposing the timer at the end of the block cancels it when Dispose finishes in
            // time.
            using (new System.Threading.Timer(_ => { hung = true; test.Abort(); }, null, 20000, System.Threading.Timeout.Infinite))
                host.Dispose();
            Assert.False(hung);
            Assert.True(wrap.IsDisposed);
        }
    }
}
