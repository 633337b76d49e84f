namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleSelectionModes : VisualSample
    {
        public override string Description
        {
            get { return "Flexible TreeView allows you to select a single node or many nodes at once."; }
        }
    }
}
