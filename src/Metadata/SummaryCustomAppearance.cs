/*
 * Supplies the title, the single summary group and the description of the summary appearance
 * sample, and builds its screen on demand.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class SummaryCustomAppearance : TreeSampleBase
    {
        public override string Name
        {
            get { return "Summary custom appearance"; }
        }

        /// <summary>
        /// A new one-element array is built on each read, so callers never share it.
        /// </summary>
        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.Summary}; }
        }

        public override string Description
        {
            get { return "Flexible TreeView allows you to customize many summary`s parameters as you need. Add new summary from the context menu to see summary run-time customization in action."; }
        }

        /// <summary>
        /// Returns a new screen on every call.
        /// </summary>
        public override VisualSample CreateSample()
        {
            return new SampleSummaryCustomAppearance();
        }
    }
}
