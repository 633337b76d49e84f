/*
 * Catalogue entry for the general node controls sample, filed under NodeControl. The getters
 * return constants, and CreateSample constructs a new SampleNodeControlGeneral on each call.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class NodeControlGeneral : TreeSampleBase
    {
        public override string Name
        {
            get { return "Node controls"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.NodeControl}; }
        }

        public override string Description
        {
            get { return "Shows how node controls display node data in columns and how to align them"; }
        }

        public override VisualSample CreateSample()
        {
            return new SampleNodeControlGeneral();
        }
    }
}
