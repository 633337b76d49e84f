namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleSelectionValidation : VisualSample
    {
        public override string Description
        {
            get { return "Flexible TreeView allows you to check every selection change and to refuse the selection of some nodes."; }
        }
    }
}
