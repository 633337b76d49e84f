namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleNodeStyles : VisualSample
    {
        public override string Description
        {
            get { return "Flexible TreeView allows you to customize the node appearance for different node states: normal, hot, selected and disabled."; }
        }
    }
}
