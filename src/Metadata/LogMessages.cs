/*
 * Catalogue entry for the log messages sample in the ExpandablePanel group. The name and
 * description are constant strings, and CreateSample returns a new SampleLogMessages on every
 * call.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class LogMessages : TreeSampleBase
    {
        public override string Name
        {
            get { return "Log messages"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.ExpandablePanel}; }
        }

        public override string Description
        {
            get { return "The NodeExpandablePanel node control allows you to show any content in the expandable area. Just handle two tree`s events to measure and paint the node control."; }
        }

        public override VisualSample CreateSample()
        {
            return new SampleLogMessages();
        }
    }
}
