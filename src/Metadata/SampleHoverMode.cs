namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleHoverMode : VisualSample
    {
        public override string Description
        {
            get { return "The hover style defines how the node under the mouse cursor is highlighted, including the unique SoftSelect mode."; }
        }
    }
}
