/*
 * Supplies fixed metadata for the fuller Active Directory sample, its description naming
 * auto-expand and soft selection, and creates a new SampleActiveDirectory on each CreateSample
 * call.
 */
using QuataVik.FlexibleTreeView.Samples.Metadata;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    /// <summary>
    /// Catalogue entry declared in the Metadata namespace, like most of its sibling samples.
    /// </summary>
    class ActiveDirectory : TreeSampleBase
    {
        public override string Name
        {
            get { return "Active Directory explorer"; }
        }

        public override SampleGroup[] Groups
        {
            get
            {
                // Five groups, against the simpler variant's two; a fresh array is built on every
                // read.
                return new SampleGroup[] { SampleGroupManager.ColumnUseCases, SampleGroupManager.SoftSelect, SampleGroupManager.CustomNodeContent, SampleGroupManager.UseCases, SampleGroupManager.ExpandablePanel };
            }
        }

        public override string Description
        {
            get { return "Auto-expand and soft selection features in action"; }
        }

        public override VisualSample CreateSample()
        {
            // Returns an unshared instance per call.
            return new SampleActiveDirectory();
        }
    }
}
