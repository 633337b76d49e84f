/*
 * Builds five parent nodes with three children each and stores per-node visibility rules for the
 * image and numeric node controls. Three radio buttons switch the tree's node control filter mode.
 * In Static mode the stored NodeControlFilter rules decide. In Dynamic mode
 * tvSampleContent_FilterNodeControl decides by node text, and its choices run opposite to the
 * static ones. The Busy flag stops the radio handler from writing the mode back while
 * InitializeData copies the current mode into the buttons.
 */
using QuataVik.FlexibleTreeView.Events.NodeControls;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Samples.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;


namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public partial class SampleNodeControlFilter : VisualSample
    {
        /// <summary>
        /// True only while InitializeData sets the radio buttons, so rbDisabled_CheckedChanged
        /// returns early during that step.
        /// </summary>
        private bool Busy = false;

        public override string Description
        {
            get
            {
                return "Node control filter gives the flexible way to control the node control visibility inside a node and provide a solid and understandable UI to the end-user.";
            }
        }

        public SampleNodeControlFilter()
        {
            InitializeComponent();
        }

        protected override void InitializeData()
        {
            for (int i = 0; i < 5; i++)
            {
                NodeEx parent = new NodeEx();
                parent.Text = "Parent node #" + i;
                parent.Number = i;
                parent.Image = Resources.locked;
                parent.AttachTo(tvSampleContent);
                // Parents show their image only when it is not empty and never show the number.
                // Children below always hide the image.
                tvSampleContent.NodeControlFilter[parent, nodeImage1] = eNodeControlVisibility.HideIfEmpty;
                tvSampleContent.NodeControlFilter[parent, nodeNumeric1] = eNodeControlVisibility.Hide;
                for (int j = 0; j < 3; j++)
                {
                    NodeEx child = new NodeEx();
                    child.Text = "Child #" + j;
                    child.Number = j;
                    child.Image = Resources.unlocked;
                    child.AttachTo(parent);
                    tvSampleContent.NodeControlFilter[child, nodeImage1] = eNodeControlVisibility.Hide;

                }
            }
            Busy = true;
            rbDisabled.Checked = tvSampleContent.Options.NodeControl.NodeControlFilterMode == eNodeControlFilterMode.Disabled;
            rbStatic.Checked = tvSampleContent.Options.NodeControl.NodeControlFilterMode == eNodeControlFilterMode.Static;
            rbDynamic.Checked = tvSampleContent.Options.NodeControl.NodeControlFilterMode == eNodeControlFilterMode.Dynamic;
            Busy = false;
            tvSampleContent.ExpandAll();
        }

        /// <summary>
        /// Matches by a substring of Text, so "Parent node #3" shows its number and hides its
        /// image, while "Child #1" does the reverse. Other node controls are left untouched.
        /// </summary>
        private void tvSampleContent_FilterNodeControl(FlexibleTreeView pTreeView, FilterNodeControlEventArgs pArgs)
        {
            if (pArgs.NodeControl == nodeNumeric1)
            {
                if (pArgs.Node.Text.Contains("Parent node"))
                    pArgs.ControlVisibility = eNodeControlVisibility.Enabled;
                else
                    pArgs.ControlVisibility = eNodeControlVisibility.Hide;
            }
            else if (pArgs.NodeControl == nodeImage1)
            {
                if (pArgs.Node.Text.Contains("Child"))
                    pArgs.ControlVisibility = eNodeControlVisibility.Enabled;
                else
                    pArgs.ControlVisibility = eNodeControlVisibility.Hide;
            }
        }


        class NodeEx : Node
        {
            public decimal Number = 0;
            public Bitmap Image = null;
            public NodeEx()
                : base()
            {
            }
        }

        /// <summary>
        /// All three radio buttons share this handler. It reads the mode from all of them rather
        /// than from sender and falls back to Disabled when neither Static nor Dynamic is checked.
        /// </summary>
        private void rbDisabled_CheckedChanged(object sender, EventArgs e)
        {
            if (Busy)
                return;
            eNodeControlFilterMode mode = eNodeControlFilterMode.Disabled;
            if (rbStatic.Checked)
                mode = eNodeControlFilterMode.Static;
            else if (rbDynamic.Checked)
                mode = eNodeControlFilterMode.Dynamic;
            tvSampleContent.Options.NodeControl.NodeControlFilterMode = mode;
        }
    }
}
