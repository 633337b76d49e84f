/*
 * Supplies fixed metadata for the check-box and radio-button sample, filed under one group, and
 * builds its visual sample through CreateSample.
 */
using QuataVik.FlexibleTreeView;
using QuataVik.FlexibleTreeView.Samples.Metadata;

namespace QuataVik.FlexibleTreeView.Samples
{
    class CheckBoxesFlat : TreeSampleBase
    {
        public override string Name
        {
            get { return "Check boxes and radio buttons"; }
        }

        public override SampleGroup[] Groups
        {
            get
            {
                return new SampleGroup[] { SampleGroupManager.CheckBox };
            }
        }

        public override string Description
        {
            get { return "Check boxes and radio buttons with interactive check style"; }
        }

        public override VisualSample CreateSample()
        {
            // Each call returns a new SampleInstallation, so no sample instance is shared between
            // calls.
            return new SampleInstallation();
        }
    }
}
