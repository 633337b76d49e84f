namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleVirtualMode : VisualSample
    {
        public override string Description
        {
            get { return "VirtualMode allows you to supply the values displayed by a node control on demand instead of storing them in the nodes."; }
        }
    }
}
