namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleColorManager : VisualSample
    {
        public override string Description
        {
            get { return "Flexible TreeView allows you to show a color or a color gradient in a node and to pick it from the popup."; }
        }
    }
}
