/*
 * Catalogue entry for the binding validation sample in the DataBinding group. All getters return
 * fixed values, the Groups array is rebuilt on every read, and CreateSample returns a new
 * SampleDataBinding_Validation each time.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class DataBinding_Validation : TreeSampleBase
    {
        public override string Name
        {
            get { return "Binding validation"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.DataBinding}; }
        }

        public override string Description
        {
            get { return "Flexible TreeView allows you to validate every added object when you bind a data source. You can exclude any created column, node control or node from the bound treeview."; }
        }

        public override VisualSample CreateSample()
        {
            return new SampleDataBinding_Validation();
        }
    }
}
