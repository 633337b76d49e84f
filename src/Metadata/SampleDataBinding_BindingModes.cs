namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleDataBinding_BindingModes : VisualSample
    {
        public override string Description
        {
            get { return "Flexible TreeView can bind a data source as a flat list or, using the key and parent field names, as a hierarchy."; }
        }
    }
}
