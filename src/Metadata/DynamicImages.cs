/*
 * Catalogue entry for the dynamic images sample in the Image group. The getters return constants,
 * and CreateSample builds a new SampleDynamicImages each time rather than reusing one.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class DynamicImages : TreeSampleBase
    {
        public override string Name
        {
            get { return "Dynamic images"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.Image}; }
        }

        public override string Description
        {
            get { return "NodeImage node control allows you to easily show any image inside a node."; }
        }

        public override VisualSample CreateSample()
        {
            return new SampleDynamicImages();
        }
    }
}
