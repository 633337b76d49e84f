/*
 * Catalogue entry for the hover mode sample, filed under SoftSelect. Each getter returns a
 * constant, and CreateSample constructs a new SampleHoverMode whenever it is called.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class HoverMode : TreeSampleBase
    {
        public override string Name
        {
            get { return "Hover mode"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.SoftSelect}; }
        }

        public override string Description
        {
            get { return "Shows the different ways to highlight the node under the mouse cursor"; }
        }

        public override VisualSample CreateSample()
        {
            return new SampleHoverMode();
        }
    }
}
