/*
 * Catalogue entry for the fill free space sample under NodeControl. The display name carries a
 * node control suffix in parentheses, and CreateSample returns a new SampleFillFreeSpace on each
 * call.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class FillFreeSpace : TreeSampleBase
    {
        public override string Name
        {
            get { return "Fill free space (node control)"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.NodeControl}; }
        }

        public override string Description
        {
            get { return "Shows how a node control can stretch to fill the free space of its column"; }
        }

        public override VisualSample CreateSample()
        {
            return new SampleFillFreeSpace();
        }
    }
}
