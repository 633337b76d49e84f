/*
 * Supplies the title, the single summary group and the description of the general summaries
 * sample, and builds its screen on demand.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class SummaryGeneral : TreeSampleBase
    {
        public override string Name
        {
            get { return "General summaries"; }
        }

        /// <summary>
        /// A new one-element array is built on each read.
        /// </summary>
        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.Summary}; }
        }

        public override string Description
        {
            get { return "Flexible TreeView allows you to display and flexibly customize summaries for every treeview`s level: for root nodes, all other nodes and for separate node. Use the summary context menu to customize or delete summaries in run-time."; }
        }

        /// <summary>
        /// Returns a new SampleSummaryGeneral screen on every call; no instance is cached.
        /// </summary>
        public override VisualSample CreateSample()
        {
            return new SampleSummaryGeneral();
        }
    }
}
