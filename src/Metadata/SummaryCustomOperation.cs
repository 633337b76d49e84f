/*
 * Supplies the title, the single summary group and the description of the custom summary operation
 * sample, and builds its screen on demand.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class SummaryCustomOperation : TreeSampleBase
    {
        public override string Name
        {
            get { return "Summary custom operation"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.Summary}; }
        }

        public override string Description
        {
            get { return "You can easily create your own summary operation. Here the HalfSum data provider has been added to display the half of all values sum."; }
        }

        /// <summary>
        /// Each call creates a separate SampleSummaryCustomOperation screen; nothing is cached.
        /// </summary>
        public override VisualSample CreateSample()
        {
            return new SampleSummaryCustomOperation();
        }
    }
}
