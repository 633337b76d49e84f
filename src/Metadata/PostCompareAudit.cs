/*
 * Catalogue entry for the post-compare audit sample in the Sort group. The getters return fixed
 * values, and CreateSample returns a newly built SamplePostCompareAudit on every call.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class PostCompareAudit : TreeSampleBase
    {
        public override string Name
        {
            get { return "Post-compare audit"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.Sort}; }
        }

        public override string Description
        {
            get { return "Shows how to correct the result of a node comparison while the treeview sorts"; }
        }

        public override VisualSample CreateSample()
        {
            return new SamplePostCompareAudit();
        }
    }
}
