namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleInteractiveNodeControl : VisualSample
    {
        public override string Description
        {
            get { return "The interactive check mode updates the check states of the parent and child nodes when the user checks a node."; }
        }
    }
}
