/*
 * Catalogue entry for the simple link sample in the Link group. The properties return constants,
 * and CreateSample returns a newly built SampleNodeLinkSimple on every call.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class NodeLinkSimple : TreeSampleBase
    {
        public override string Name
        {
            get { return "Simple link"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.Link}; }
        }

        public override string Description
        {
            get { return "Shows how to insert a hyperlink into a node and respond to its clicks"; }
        }

        public override VisualSample CreateSample()
        {
            return new SampleNodeLinkSimple();
        }
    }
}
