namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleScrollBars : VisualSample
    {
        public override string Description
        {
            get { return "Flexible TreeView shows the horizontal and vertical scroll bars only when its content does not fit."; }
        }
    }
}
