namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleHugeDataSource : VisualSample
    {
        public override string Description
        {
            get { return "Flexible TreeView stays fast with huge data sources: thousands of nodes are added and displayed in a moment."; }
        }
    }
}
