/*
 * Catalogue entry for the paint box sample in the PaintBox group. The getters return constants,
 * and CreateSample builds a new SamplePaintBox on every call rather than caching one.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class PaintBox : TreeSampleBase
    {
        public override string Name
        {
            get { return "Paint box"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.PaintBox}; }
        }

        public override string Description
        {
            get { return "Using the NodePaintBox node control you can show any custom content within a node. You need to handle only two events!"; }
        }

        public override VisualSample CreateSample()
        {
            return new SamplePaintBox();
        }
    }
}
