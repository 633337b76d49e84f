/*
 * Catalogue entry for the node control filter sample in the Visibility group. All getters return
 * fixed values, and CreateSample returns a fresh SampleNodeControlFilter on every call.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class NodeControlFilter : TreeSampleBase
    {
        public override string Name
        {
            get { return "Node control filter"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.Visibility}; }
        }

        public override string Description
        {
            get { return "Node control filter gives the flexible way to control the node control visibility inside a node and provide a solid and understandable UI to the end-user."; }
        }

        public override VisualSample CreateSample()
        {
            return new SampleNodeControlFilter();
        }
    }
}
