/*
 * Describes the selection-modes demo to the sample catalogue: a fixed name and description, the
 * single Selection group, and CreateSample to build it.
 */
using QuataVik.FlexibleTreeView.Samples.Metadata;

namespace QuataVik.FlexibleTreeView.Samples
{
    // Sample for selection demonstration
    class SelectionModes : TreeSampleBase
    {
        public override string Name
        {
            get { return "Selection mode"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new[] {SampleGroupManager.Selection}; }
        }

        public override string Description
        {
            get { return "Shows how to control nodes selection using different selection modes"; }
        }
        /// <summary>
        /// Builds a new SampleSelectionModes on every call, so displayed instances share no state.
        /// </summary>
        public override VisualSample CreateSample()
        {
            return new SampleSelectionModes();
        }
    }
}
