/*
 * Supplies fixed metadata for check boxes shown inside a column, filed under both the check-box
 * and column groups, and builds its visual sample on request.
 */
using QuataVik.FlexibleTreeView;
using QuataVik.FlexibleTreeView.Samples.Metadata;

namespace QuataVik.FlexibleTreeView.Samples
{
    class CheckBoxesWithColumns : TreeSampleBase
    {
        public override string Name
        {
            get { return "Check boxes inside a column"; }
        }

        public override SampleGroup[] Groups
        {
            get
            {
                return new SampleGroup[] { SampleGroupManager.CheckBox, SampleGroupManager.ColumnUseCases };
            }
        }

        public override string Description
        {
            get { return "Check boxes and radio buttons inside a column"; }
        }

        public override VisualSample CreateSample()
        {
            // Pairs with SampleInstallationWithColumns; each call creates a separate, unshared
            // instance.
            return new SampleInstallationWithColumns();
        }
    }
}
