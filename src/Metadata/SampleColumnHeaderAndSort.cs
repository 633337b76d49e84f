namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleColumnHeaderAndSort : VisualSample
    {
        public override string Description
        {
            get { return "Flexible TreeView allows you to customize the column header appearance and to sort the nodes by clicking on a column header."; }
        }
    }
}
