/*
 * Catalogue entry for the interactive node control sample, filed under InteractiveCheckMode. The
 * properties return constants, and CreateSample returns a new SampleInteractiveNodeControl on each
 * call.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class InteractiveNodeControl : TreeSampleBase
    {
        public override string Name
        {
            get { return "Interactive node control"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.InteractiveCheckMode}; }
        }

        public override string Description
        {
            get { return "Shows how check boxes auto-update the check states of parent and child nodes"; }
        }

        public override VisualSample CreateSample()
        {
            return new SampleInteractiveNodeControl();
        }
    }
}
