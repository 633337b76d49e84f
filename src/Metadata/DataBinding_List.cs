/*
 * Catalogue entry for the IList binding sample, one of the DataBinding group entries. The
 * properties return fixed values, and CreateSample produces a new SampleDataBinding_List on each
 * invocation.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class DataBinding_List : TreeSampleBase
    {
        public override string Name
        {
            get { return "Binding to a list"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.DataBinding}; }
        }

        public override string Description
        {
            get { return "Flexible TreeView supports data binding to many data types. The IList data source used here for example."; }
        }

        public override VisualSample CreateSample()
        {
            return new SampleDataBinding_List();
        }
    }
}
