namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleNodeControlGeneral : VisualSample
    {
        public override string Description
        {
            get { return "Node controls display the node data inside a node. Every node control is placed in a column and can be aligned and padded as you need."; }
        }
    }
}
