/*
 * Shows per-node height in a tree, where a node Height of -1 means automatic height and any other
 * value is fixed. A checkbox and a number editor mirror the selected node's Height. Selection
 * changes call UpdateControls, whose assignments raise the control handlers, so the node's Height
 * is always written through edNodeHeight_ValueChanged.
 */
using System;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Events.Treeview;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public partial class SampleNodeCustomHeight : VisualSample
    {
        public override string Description
        {
            get
            {
                return "Flexible TreeView supports the static and dynamic (depending on content) node height. Use static node height to deliver standard treeview appearance, while with dynamic node height you can customize treeview appearance as never before and display a node`s content as you need.";
            }
        }

        public SampleNodeCustomHeight()
        {
            InitializeComponent();
            tvSampleContent.SelectionChanged += tvSampleContent_SelectionChanged;

            // Nodes whose Height stays -1 size to their content; the first node alone starts
            // fixed.
            tvSampleContent.Options.Node.AutoNodeHeight = true;
        }

        void UpdateControls()
        {
            // Setting Checked or Value here raises the handlers below, so this sync also writes
            // the editor's value back into the selected node.
            cbCustomHeight.Checked = tvSampleContent.SelectedNode != null && tvSampleContent.SelectedNode.Height != -1;
            edNodeHeight.Enabled = cbCustomHeight.Checked;
            if (cbCustomHeight.Checked)
                edNodeHeight.Value = tvSampleContent.SelectedNode.Height;
            else
                edNodeHeight.Value = -1;
        }

        protected override void InitializeData()
        {
            Node node;
            // i runs 1 to 9, giving nine nodes, "Node #1" to "Node #9".
            for (int i = 1; i < 10; i++)
            {
                node = new Node("Node #" + i);
                node.AttachTo(tvSampleContent);
            }
            node = tvSampleContent.Nodes[0];
            node.Height = 40;
            node.Focus();
        }

        void tvSampleContent_SelectionChanged(FlexibleTreeView pTreeView, SelectionChangedEventArgs pArgs)
        {
            UpdateControls();
        }

        private void cbCustomHeight_CheckedChanged(object sender, EventArgs e)
        {
            // With no selected node there is no height to change; UpdateControls clears the box then.
            if (tvSampleContent.SelectedNode == null)
                return;
            if (cbCustomHeight.Checked)
            {
                // Example: checking the box for a node at -1 puts 40 in the editor, its handler
                // gives the node Height 40, and UpdateControls then finds it custom and enables
                // the editor.
                if (tvSampleContent.SelectedNode.Height != -1)
                    edNodeHeight.Value = tvSampleContent.SelectedNode.Height;
                else
                    edNodeHeight.Value = 40;
            }
            else
                tvSampleContent.SelectedNode.Height = -1;
            // After unchecking, this disables the editor and resets it to -1.
            UpdateControls();
        }

        private void edNodeHeight_ValueChanged(object sender, EventArgs e)
        {
            // This runs on every value change, including those UpdateControls makes, also with no
            // selected node. Setting -1 here brings the node back to auto height.
            if (tvSampleContent.SelectedNode != null)
                tvSampleContent.SelectedNode.Height = (int)edNodeHeight.Value;
        }
    }
}
