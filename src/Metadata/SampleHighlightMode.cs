namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleHighlightMode : VisualSample
    {
        public override string Description
        {
            get { return "The highlight mode defines how the selected node is highlighted: the full row, the node cells or the column."; }
        }
    }
}
