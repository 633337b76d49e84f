namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleButtonWithDynamicVisibility : VisualSample
    {
        public override string Description
        {
            get { return "The NodeButton node control can be shown only for the node under the mouse cursor. Click the button to see how its clicks are handled."; }
        }
    }
}
