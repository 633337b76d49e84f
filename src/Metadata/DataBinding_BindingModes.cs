/*
 * Catalogue entry for the binding modes sample in the DataBinding group, covering flat and
 * hierarchical binding. CreateSample hands back a newly built SampleDataBinding_BindingModes
 * whenever it is called.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class DataBinding_BindingModes : TreeSampleBase
    {
        public override string Name
        {
            get { return "Binding modes"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.DataBinding}; }
        }

        public override string Description
        {
            get { return "Shows how to bind a data source as a flat list or as a hierarchy"; }
        }

        public override VisualSample CreateSample()
        {
            return new SampleDataBinding_BindingModes();
        }
    }
}
