/*
 * Fills the tree with fifty user nodes, each holding its own image animation, and wires the option
 * panel to the image node control and to the selected node. The designer binds nodeImage1 to each
 * node's UserIconAnim field through DataFieldName. checkBox1 and udAnimDelay act on nodeImage1 for
 * every node. bApply and cbEnableNodeAnim act only on the selected node, and the selection handler
 * keeps that check box in step with the node's animation.
 */
using QuataVik.FlexibleTreeView.Events.Treeview;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Samples.Properties;
using System;
using System.Windows.Forms;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public partial class SampleImageAnimation : VisualSample
    {

        class NodeEx : NodeWithImage
        {
            /// <summary>
            /// InitializeData gives every node a value here, which the selection and check box
            /// handlers rely on when they read Enabled.
            /// </summary>
            public ImageAnimationContext UserIconAnim;
            public NodeEx(string pText)
                : base(pText)
            {
            }
        }

        public override string Description
        {
            get
            {
                return @"Using NodeImage node control you can show any 32-bit image in the node to create really impressive and informative UI for your end-users.
Moreover, now you can add fine image animation using couple lines of code!";
            }
        }

        public SampleImageAnimation()
        {
            InitializeComponent();
        }

        protected override void InitializeData()
        {

            for (int i = 0; i < 50; i++)
            {
                NodeEx node = new NodeEx("User #" + i);
                // Every fourth node (0, 4, … 48) gets the card image, which makes 13 of the 50
                // nodes.
                if (i % 4 == 0)
                    node.Image = Resources.user_card;
                else
                    node.Image = Resources.user_photo;
                node.UserIconAnim = new SequenceImageAnimation(Resources.users_group);
                node.AttachTo(tvSampleContent);
            }

            tvSampleContent.Options.Node.AutoNodeHeight = true;

            checkBox1.Checked = nodeImage1.SupportAnimation;
            udAnimDelay.Value = nodeImage1.AnimationDelay;
            // Called directly because assigning Checked raises CheckedChanged only when the value
            // changes, so the radio buttons and Apply button are synced either way.
            checkBox1_CheckedChanged(null, null);
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            nodeImage1.SupportAnimation = checkBox1.Checked;
            rbFadeOut.Enabled = rbSequence.Enabled = bApply.Enabled = checkBox1.Checked;
        }

        private void bApply_Click(object sender, EventArgs e)
        {
            NodeEx node = (NodeEx)tvSampleContent.SelectedNode;
            if (node == null)
            {
                MessageBox.Show("Select a node first");
                return;
            }
            if (rbFadeOut.Checked)
            {
                FadeOutImageAnimation animation = new FadeOutImageAnimation(Resources.users_group);
                animation.OpacityHighLevel = 255;
                animation.OpacityLowLevel = 100;
                animation.OpacityIncrement = 20;
                node.UserIconAnim = animation;
            }
            else if (rbSequence.Checked)
            {
                node.UserIconAnim = new SequenceImageAnimation(new[] { Resources.users_group, Resources.users_relation, Resources.users_folder });
            }
            // The node now holds a new animation object, so the check box is re-read from it. The
            // handler ignores its arguments, so null is passed.
            tvSampleContent_SelectionChanged(tvSampleContent, null);
        }

        private void udAnimDelay_ValueChanged(object sender, EventArgs e)
        {
            // The designer limits the value to 1 through 999999, so the cast fits in an int.
            nodeImage1.AnimationDelay = (int)udAnimDelay.Value;
        }

        private void tvSampleContent_SelectionChanged(FlexibleTreeView pTreeView, SelectionChangedEventArgs pArgs)
        {
            if (tvSampleContent.SelectedNode != null)
            {
                cbEnableNodeAnim.Enabled = true;
                NodeEx node = (NodeEx)tvSampleContent.SelectedNode;
                // Setting Checked here raises cbEnableNodeAnim_CheckedChanged, which writes the
                // same value back to this node.
                cbEnableNodeAnim.Checked = node.UserIconAnim.Enabled;
            }
            else
            {
                cbEnableNodeAnim.Enabled = false;
                cbEnableNodeAnim.Checked = false;
            }
        }

        private void cbEnableNodeAnim_CheckedChanged(object sender, EventArgs e)
        {
            NodeEx node = (NodeEx)tvSampleContent.SelectedNode;
            if (node != null)
            {
                node.UserIconAnim.Enabled = cbEnableNodeAnim.Checked;
            }
        }

    }
}
