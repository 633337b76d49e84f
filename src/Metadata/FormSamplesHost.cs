/*
 * Works as a browser for the treeview samples. On load it puts a fresh FlexibleTreeView into each
 * group panel of the left-hand list, fills those trees from SampleManager.Samples, and expands and
 * sorts them. Selecting a sample node builds that sample's VisualSample and swaps it into
 * panSampleHost. It also shows the sample's description and puts the sample's own options panel as
 * a tab in front of the built-in option tabs. Built-in tabs get Tag = 1 at load, so a tab with a
 * null Tag was added for an earlier sample and is removed on the next switch. The theme and
 * anti-alias controls push their settings into every FlexibleTreeView inside the hosted sample.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;

using QuataVik.FlexibleTreeView;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Events;
using QuataVik.FlexibleTreeView.Events.Treeview;
using QuataVik.FlexibleTreeView.Events.Nodes;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Themes;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public partial class FormSamplesHost : Form
    {
        /// <summary>
        /// Node type used both for group headings and for sample entries. Sample entries carry
        /// their ITreeSample in Tag.
        /// </summary>
        private class SampleNode : NodeWithDescription
        {
            /// <summary>
            /// Set in AddSample only for sample types listed in SampleManager.NewSamples; it stays
            /// null otherwise.
            /// </summary>
            public Image Image;

            public SampleNode()
            {
            }
            public SampleNode(string pText, string pDescription)
                : base(pText, pDescription)
            {
            }
        }

        /// <summary>
        /// Height the options panel needs on top of its tab content: tab strip height plus caption
        /// height minus the measured content height. It is computed once in OnLoad and added to the
        /// content height in tree_SelectionChanged.
        /// </summary>
        private int OptionsPanelAddHeight;

        /// <summary>
        /// Returns null unless panSampleHost holds exactly one control. If that single control is
        /// not a VisualSample, the cast throws InvalidCastException.
        /// </summary>
        private FlexibleTreeView SampleTree
        {
            get
            {
                if (panSampleHost.Controls.Count == 1)
                    return ((VisualSample)panSampleHost.Controls[0]).Tree;
                return null;
            }
        }

        /// <summary>
        /// -1 means not measured yet. OnLoad stores the content height of the first built-in tab
        /// here, and later sizing never goes below it.
        /// </summary>
        private Int32 OptionPanelHeight = -1;

        public FormSamplesHost()
        {
            InitializeComponent();

            pictureBox1.Image = QuataVik.FlexibleTreeView.Samples.Properties.Resources.info;
            this.Icon = QuataVik.FlexibleTreeView.Samples.Properties.Resources.mainIcon;
        }

        /// <summary>
        /// The order matters. The trees must exist before AddSample runs, because GetSampleTree
        /// throws unless each group panel holds exactly one FlexibleTreeView.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Create a FlexibleTreeView instance for each sample group of the Samples panel
            foreach (Controls.XPander.XPanderPanel xpanderPanel in GetSampleGroups())
            {
                // Remove all old controls from xpander panel
                xpanderPanel.Controls.Clear();

                // Create a new FlexibleTreeView instance
                xpanderPanel.Controls.Add(CreateGroupTreeView());
            }
            // Setup the ExpandedPanelChanged event handler
            panSamplesGroups.ExpandedPanelChanged += new Controls.XPander.CaptionHeightChangedEventHandler(panSamplesGroups_ExpandedPanelChanged);

            // The active theme is set before any nodes are added, so the group trees are filled
            // under Office2007Blue.
            ThemeManager.ActiveTheme = eVisualTheme.Office2007Blue;

            foreach (ITreeSample sample in SampleManager.Samples)
            {
                AddSample(sample);
            }

            // Expands every group tree and re-sorts it after all samples are attached, so headings
            // and samples show in their final order.
            foreach (FlexibleTreeView treeView in GetTreeViews())
            {
                treeView.ExpandAll();
                treeView.ReSort();
            }

            panOptions.Expand = false;

            // Takes the first group panel in Controls order. At least one group must exist; with
            // none, firstGroup stays null and GetSampleTree dereferences it.
            Controls.XPander.XPanderPanel firstGroup = null;
            foreach (Controls.XPander.XPanderPanel group in GetSampleGroups())
            {
                firstGroup = group;
                break;
            }
            panSamplesGroups.Expand(firstGroup);
            FlexibleTreeView tree = GetSampleTree(firstGroup);
            tree.Focus();

            // Expand only while measuring the tabs, then collapse again after the loop.
            panOptions.Expand = true;
            foreach (Controls.TabStrip.TabStripItem item in tsOptionTab.Items)
            {
                item.CanClose = false;
                item.Tag = 1;
                // Only the first built-in tab's content height is recorded; it becomes the minimum
                // content height in tree_SelectionChanged.
                if (OptionPanelHeight == -1)
                    OptionPanelHeight = item.Controls[0].Height;
            }
            // With the designer sizes, the tab strip is 105 high, the caption 27 and the first tab
            // content 84, which gives 105 + 27 - 84 = 48.
            OptionsPanelAddHeight = tsOptionTab.Height + panOptions.CaptionHeight - OptionPanelHeight;
            panOptions.Expand = false;
            // Runs after the panel collapses again, so the first tab is the selected one when
            // options are next shown.
            tsOptionTab.SelectedItem = tsOptionTab.Items[0];

            // Focuses the first node in tree.Nodes whose Text is exactly "Inbox". Node texts went
            // through TextToHtml, so the match is against that converted text. If nothing matches,
            // no node gets focus.
            foreach (Node node in tree.Nodes)
            {
                if (node.Text == "Inbox")
                {
                    node.Focus();
                    break;
                }
            }
        }

        /// <summary>
        /// Clears the selection in the group being collapsed only; the newly expanded tree keeps
        /// its state.
        /// </summary>
        private void panSamplesGroups_ExpandedPanelChanged(Controls.XPander.XPanderPanelList sender, Controls.XPander.XPanderPanel oldExpanded, Controls.XPander.XPanderPanel newExpanded)
        {
            if (oldExpanded != null)
            {
                FlexibleTreeView tree = GetSampleTree(oldExpanded);
                tree.SelectedNode = null;
            }
        }

        /// <summary>
        /// Builds one group tree: an image column, then a text box that renders HTML title and
        /// description. The tree uses automatic node heights, automatic re-sorting with groups on
        /// top, and no root plus/minus.
        /// </summary>
        private FlexibleTreeView CreateGroupTreeView()
        {
            FlexibleTreeView result = new FlexibleTreeView();

            new NodeImage
            {
                ContentAlign = ContentAlignment.TopLeft,
                Padding = new Padding(3, 3, 0, 3)
            }.AttachTo(result);

            new NodeExpandableTextBox
            {
                TitleSupportHtml = true,
                TitleWrapMode = eTextWrapMode.GraphicsRoundingHalfPixel,
                DescriptionSupportHtml = true,
                DescriptionWrapMode = eTextWrapMode.GraphicsRoundingHalfPixel,
                DescriptionStyle = { Weak = false },
                Sortable = true
            }.AttachTo(result);

            result.Dock = DockStyle.Fill;
            result.Background.Color = new ColorGradient(Color.FromArgb(219, 229, 241), Color.White);
            result.Options.Node.AutoNodeHeight = true;
            result.Options.Selection.HoverStyle = eHoverStyle.HighlightPartialRow;
            result.Options.Appearance.AntiAlias = true;
            result.Border = eBorder.None;
            result.Options.Sorting.AutoReSort = true;
            result.Options.Sorting.GroupsAlwaysOnTop = true;
            result.Options.Appearance.ShowRootPlusMinus = false;
            result.SelectionChanged += new TreeEventHandler<SelectionChangedEventArgs>(tree_SelectionChanged);
            // Nodes with children count as groups, so with GroupsAlwaysOnTop the headings sort
            // ahead of plain samples.
            result.IsGroupNodes += new TreeEventHandler<GroupNodeEventArgs>(tree_IsGroupNodes);

            result.VisibleChanged += new EventHandler(tree_VisibleChanged);

            return result;
        }

        /// <summary>
        /// Any visibility change, such as a group panel collapsing, drops the tree's selection.
        /// </summary>
        void tree_VisibleChanged(object sender, EventArgs e)
        {
            FlexibleTreeView tree = (FlexibleTreeView)sender;
            tree.ClearSelection();
        }

        private void tree_IsGroupNodes(FlexibleTreeView pTreeView, GroupNodeEventArgs pArgs)
        {
            pArgs.IsNode1Group = pArgs.Node1.HasChildren;
            pArgs.IsNode2Group = pArgs.Node2.HasChildren;
        }

        /// <summary>
        /// A sample can belong to several groups. It gets one node per group, and all of them carry
        /// the same ITreeSample in Tag.
        /// </summary>
        private void AddSample(ITreeSample pSample)
        {
            foreach (SampleGroup group in pSample.Groups)
            {
                Node parent = GetSampleParent(group);
                if (parent == null)
                    throw new ArgumentOutOfRangeException();
                SampleNode node = new SampleNode();
                // Name and description are converted with TextToHtml because the text box renders
                // both as HTML.
                node.Text = HtmlTextHelper.TextToHtml(pSample.Name);
                node.Description = HtmlTextHelper.TextToHtml(pSample.Description);
                if (SampleManager.NewSamples.Contains(pSample.GetType()))
                    node.Image = QuataVik.FlexibleTreeView.Samples.Properties.Resources.newfeature;
                node.Tag = pSample;
                node.AttachTo(parent);
            }
        }

        /// <summary>
        /// pGroup[0].Key names the group panel, and entries 1 to Path.Count - 1 are nested
        /// headings, each found by text or created. For example, a path of "Node", "Styles",
        /// "Fonts" gives a "Styles" heading under the root of the "Node" tree, "Fonts" under it,
        /// and returns "Fonts". With a one-entry path the loop is skipped and tree.Root is
        /// returned.
        /// </summary>
        private Node GetSampleParent(SampleGroup pGroup)
        {
            Node result;
            FlexibleTreeView tree = GetSampleTree(pGroup[0].Key);
            result = tree.Root;
            SampleNode node = null;

            for (int i = 1; i < pGroup.Path.Count; i++)
            {
                string text = HtmlTextHelper.TextToHtml(pGroup[i].Key);
                node = result.FindChildNodeByText<SampleNode>(text, true);
                if (node == null)
                {
                    node = new SampleNode(text, pGroup[i].Value);
                    node.AttachTo(result);
                    // New headings get a bold font and a blue-to-transparent background band.
                    node.Style.Font = new Font(tree.Font, FontStyle.Bold);
                    node.Style.BgndEnabledColor = new ColorGradient(Color.FromArgb(181, 206, 241), Color.Transparent, eDirection2D.StartToEnd);
                    // Copies the enabled background into the inactive one, so headings look the
                    // same whether or not the tree has focus.
                    node.Style.BgndEnabledInactiveColor = node.Style.BgndEnabledColor;
                }
                result = node;
            }
            if (node != null)
                return node;
            return tree.Root;
        }

        /// <summary>
        /// Exact match on the panel caption. Returns null when no group has that text.
        /// </summary>
        private Controls.XPander.XPanderPanel GetSamplePanel(string pText)
        {
            foreach (Controls.XPander.XPanderPanel group in GetSampleGroups())
            {
                if (group.Text == pText)
                    return group;
            }
            return null;
        }

        private FlexibleTreeView GetSampleTree(Controls.XPander.XPanderPanel pGroup)
        {
            return GetSampleTree(pGroup.Text);
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException if the name is unknown, if the panel holds other than
        /// one control, or if that control is not a FlexibleTreeView.
        /// </summary>
        private FlexibleTreeView GetSampleTree(string pSampleGroupName)
        {
            Controls.XPander.XPanderPanel panel = GetSamplePanel(pSampleGroupName);
            if (panel == null)
                throw new ArgumentOutOfRangeException("Unknown sample group: " + pSampleGroupName);
            if (panel.Controls.Count != 1)
                throw new ArgumentOutOfRangeException();
            FlexibleTreeView tree = panel.Controls[0] as FlexibleTreeView;
            if (tree == null)
                throw new ArgumentOutOfRangeException();
            return tree;
        }

        private ArrayList GetTreeViews()
        {
            ArrayList result = new ArrayList();
            foreach (Controls.XPander.XPanderPanel panel in GetSampleGroups())
            {
                result.Add(GetSampleTree(panel));
            }
            return result;
        }

        private ArrayList GetSampleGroups()
        {
            ArrayList result = new ArrayList();
            // The group panels are the children of panSamples' first control, which the designer
            // sets to panSamplesGroups. Each child is cast to XPanderPanel, so any other child
            // type throws.
            foreach (Controls.XPander.XPanderPanel panel in panSamples.Controls[0].Controls)
            {
                result.Add(panel);
            }
            return result;
        }

        /// <summary>
        /// Runs for every group tree. Headings have a null Tag and are ignored; only sample nodes
        /// switch the hosted sample.
        /// </summary>
        private void tree_SelectionChanged(FlexibleTreeView pTreeView, SelectionChangedEventArgs pArgs)
        {
            if (pTreeView.SelectedNode == null || pTreeView.SelectedNode.Tag == null)
                return;

            ITreeSample sample = pTreeView.SelectedNode.Tag as ITreeSample;
            if (sample == null)
                return;
            // Reselecting the sample already shown does nothing. The Tag is set further down, once
            // the new sample is in place.
            if (panSampleHost.Tag == sample)
                return;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The old sample gets OnSampleShutdown and is disposed before the new one is
                // created.
                if (panSampleHost.Controls.Count > 0)
                {
                    VisualSample visualSample = panSampleHost.Controls[0] as VisualSample;
                    if (visualSample != null)
                    {
                        visualSample.OnSampleShutdown();
                        visualSample.Dispose();
                    }
                }
                
                VisualSample mainControl = sample.CreateSample();
                mainControl.Initialize();
                panSampleHost.Controls.Clear();
                panSampleHost.Controls.Add(mainControl);
                panDescription.Visible = !String.IsNullOrEmpty(mainControl.Description);
                lDescription.Text = mainControl.Description;

                // Removes every tab with a null Tag, that is, tabs added for earlier samples. The
                // i-- step makes up for the shift after RemoveAt, so the next tab is not skipped.
                for (int i = 0; i < tsOptionTab.Items.Count; i++)
                {
                    if (tsOptionTab.Items[i].Tag == null)
                    {
                        Control removed = tsOptionTab.Items[i];
                        tsOptionTab.Items.RemoveAt(i);
                        removed.Dispose();
                        i--;
                    }
                }
                // Expanded before Height is set, so the new height applies to the open panel.
                panOptions.Expand = true;
                panOptions.Text = String.Format("Options for '{0}' sample", sample.Name);

                if (mainControl.OptionsPanel.Visible)
                {
                    Controls.TabStrip.TabStripItem item = new Controls.TabStrip.TabStripItem();
                    item.Title = sample.Name;
                    item.CanClose = false;
                    item.Controls.Add(mainControl.OptionsPanel);
                    // The content height never goes below the built-in tab height. For example, an
                    // options panel 120 high gives max(120, 84) + 48 = 168.
                    panOptions.Height = Math.Max(mainControl.OptionsPanel.Height, OptionPanelHeight) + OptionsPanelAddHeight;
                    mainControl.OptionsPanel.Dock = DockStyle.Fill;
                    // Inserted at index 0, so the sample's own tab comes before Theme and
                    // Appearance.
                    tsOptionTab.Items.Insert(0, item);
                    tsOptionTab.SelectedItem = item;
                }
                // Covers the case where the selected tab was one just removed and no sample tab
                // replaced it.
                if (!tsOptionTab.Items.Contains(tsOptionTab.SelectedItem))
                {
                    tsOptionTab.SelectedItem = tsOptionTab.Items[0];
                }
                mainControl.BringToFront();
                // Records the sample now shown, which the early return above compares against.
                panSampleHost.Tag = sample;

                // The current theme and anti-alias choices are applied to every tree in the new
                // sample before it becomes visible.
                PrepareTreeviews(panSampleHost);

                mainControl.Visible = true;
                mainControl.Dock = DockStyle.Fill;
                mainControl.Tree.Focus();
                mainControl.SampleShown();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Walks the whole control tree depth first, so trees nested inside sample panels are
        /// reached too.
        /// </summary>
        private void PrepareTreeviews(Control pParent)
        {
            if (pParent is FlexibleTreeView)
                ApplySampleTreeSettings((FlexibleTreeView)pParent);
            foreach (Control control in pParent.Controls)
            {
                PrepareTreeviews(control);
            }
        }

        private void ApplySampleTreeSettings(FlexibleTreeView pTreeview)
        {
            pTreeview.BeginUpdate();
            // Trees already set to Office2010Silver keep that theme; all others follow the radio
            // buttons.
            if (pTreeview.Theme != eVisualTheme.Office2010Silver)
            {
                if (rbThemeSystem.Checked)
                    pTreeview.Theme = eVisualTheme.System;
                else
                    pTreeview.Theme = eVisualTheme.Office2007Blue;
            }
            pTreeview.Options.Appearance.AntiAlias = cbAntialias.Checked;
            pTreeview.Colors.Appearance.TreeBorder = Color.FromArgb(39, 65, 118);
            pTreeview.EndUpdate();
        }

        /// <summary>
        /// Shared by both theme radio buttons and the anti-alias check box. It re-applies settings
        /// to the hosted sample only, not to the group trees.
        /// </summary>
        private void OptionChanged(object sender, EventArgs e)
        {
            PrepareTreeviews(panSampleHost);
        }
    }
}
