/*
 * Supplies the title, the single summary group and the description of the summary text format
 * sample, and builds its screen on demand.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class SummaryCustomTextFormat : TreeSampleBase
    {
        public override string Name
        {
            get { return "Summary custom text format"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.Summary}; }
        }

        public override string Description
        {
            get { return "Flexible TreeView allows you to customize the summary`s text output format as you need."; }
        }

        /// <summary>
        /// Returns a new SampleSummaryCustomTextFormat screen on every call.
        /// </summary>
        public override VisualSample CreateSample()
        {
            return new SampleSummaryCustomTextFormat();
        }
    }
}
