/*
 * Animates five device nodes whose signal levels are shown by a progress bar control that reads
 * each node's MinValue and MaxValue through field names set in the designer. On each timer tick,
 * every node's ProgressValue moves by its AnimationStep, and the step's sign flips once the value
 * passes the node's limit. The bar's width follows the signal-level column, set once after loading
 * and again on each width change of that column.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Events.Treeview;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.Events;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    /// <summary>
    /// Shows the ProgressBar node control working
    /// </summary>
    public partial class SampleSignalMonitor : VisualSample
    {
        /// <summary>
        /// Must match the Id given to the "Signal level" column in the designer.
        /// </summary>
        const int SignalLevelColumnId = 2;

        public SampleSignalMonitor()
        {
            this.InitializeComponent();
        }

        public override string Description
        {
            get { return "Shows the NodeProgressBar node control dynamic possibilities"; }
        }

        protected override void InitializeData()
        {
            Tree.BeginUpdate();

            SignalNode node = new SignalNode("Wi-Fi adapter #1", 20);
            node.AttachTo(Tree);

            node = new SignalNode("Bluetooth adapter", 100);
            node.MinValue = 20;
            node.MaxValue = 200;
            // This node swings over 20–200 instead of the default 0–100.
            node.AttachTo(Tree);

            node = new SignalNode("Wi-Fi adapter #2", 80);
            node.AttachTo(Tree);

            node = new SignalNode("Wireless mouse", 30);
            node.AttachTo(Tree);

            node = new SignalNode("Wireless keyboard", 60);
            node.AttachTo(Tree);

            Tree.EndUpdate();            

            // Keeps the bar 4 pixels narrower than its column: at the default width of 150 the bar
            // is 146 wide.
            nodeProgressBar1.Size=new Size(Tree.Columns.Find(SignalLevelColumnId).Width - 4, nodeProgressBar1.Size.Height);
            Tree.ColumnWidthChanged+= new ColumnActionEventHandler(tvSampleContent_ColumnWidthChanged);

            timer1.Enabled = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            Tree.BeginUpdate();
            // The cast assumes every node is a SignalNode, which holds because InitializeData adds
            // only those.
            foreach (SignalNode node in Tree.Root.AllNodes)
            {
                node.ProgressValue += node.AnimationStep;
                if (node.AnimationStep > 0)
                {
                    // The value overshoots before turning around. For example, 100 with a step of
                    // 5 and a maximum of 100 becomes 105, the step flips to -5, and the next tick
                    // gives 100.
                    if (node.ProgressValue > node.MaxValue)
                        node.AnimationStep *= -1;
                }
                else
                    if (node.ProgressValue < node.MinValue)
                        node.AnimationStep *= -1;
            }

            // Forces all rows to redraw with their new values before the update block ends.
            Tree.FullRepaint();
            Tree.EndUpdate();
        }

        void tvSampleContent_ColumnWidthChanged(FlexibleTreeView pTreeview, TreeColumn pColumn)
        {
            if (pColumn.Id == SignalLevelColumnId)
                nodeProgressBar1.Size = new Size(pColumn.Width - 4, nodeProgressBar1.Size.Height);
        }
    }
}
