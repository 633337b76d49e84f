namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleNodeCustomStyle : VisualSample
    {
        public override string Description
        {
            get { return "Every node can have its own style: font, colors and background."; }
        }
    }
}
