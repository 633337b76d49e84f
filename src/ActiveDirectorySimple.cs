/*
 * Describes one sample-suite entry: a fixed display name, the groups it is filed under, a short
 * description, and a factory that builds its visual sample on request.
 */
using QuataVik.FlexibleTreeView.Samples.Metadata;

namespace QuataVik.FlexibleTreeView.Samples
{
    class ActiveDirectorySimple : TreeSampleBase
    {
        public override string Name
        {
            get { return "Active Directory explorer (Simple)"; }
        }

        public override SampleGroup[] Groups
        {
            get
            {
                // Builds a fresh two-item array on every read.
                return new SampleGroup[] { SampleGroupManager.ColumnUseCases, SampleGroupManager.UseCases};
            }
        }

        public override string Description
        {
            get { return "ExpandableTextBox node control in action"; }
        }

        public override VisualSample CreateSample()
        {
            return new SampleActiveDirectorySimple();
        }
    }
}
