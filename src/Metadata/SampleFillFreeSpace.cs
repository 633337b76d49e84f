namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleFillFreeSpace : VisualSample
    {
        public override string Description
        {
            get { return "The FillFreeSpace node control property stretches a node control over the free space left in its column."; }
        }
    }
}
