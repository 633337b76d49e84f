/*
 * Catalogue entry for the market manager sample, filed under the Separator group. Its getters
 * return constants, and CreateSample builds a new SampleMarketManager each time it is called.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class MarketManager : TreeSampleBase
    {
        public override string Name
        {
            get { return "Market manager"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.Separator}; }
        }

        public override string Description
        {
            get { return "NodeSeparator node control allows you to visually divide nodes with a nice looking horizontal line."; }
        }

        public override VisualSample CreateSample()
        {
            return new SampleMarketManager();
        }
    }
}
