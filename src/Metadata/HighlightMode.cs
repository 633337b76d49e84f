/*
 * Catalogue entry for the highlight mode sample in the Selection group. The getters return
 * constants, and CreateSample returns a fresh SampleHighlightMode on each call, never a shared
 * one.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class HighlightMode : TreeSampleBase
    {
        public override string Name
        {
            get { return "Highlight mode"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.Selection}; }
        }

        public override string Description
        {
            get { return "Shows how to highlight the selected node: the full row, the node cells or the column"; }
        }

        public override VisualSample CreateSample()
        {
            return new SampleHighlightMode();
        }
    }
}
