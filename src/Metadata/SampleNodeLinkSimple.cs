namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleNodeLinkSimple : VisualSample
    {
        public override string Description
        {
            get { return "Flexible TreeView allows you to insert hyperlinks into the node text using the <a> tag and to respond to their clicks."; }
        }
    }
}
