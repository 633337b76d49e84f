namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleInteractiveDropDownItems : VisualSample
    {
        public override string Description
        {
            get { return "Flexible TreeView allows you to fill the drop-down list of a combobox node control for each node separately."; }
        }
    }
}
