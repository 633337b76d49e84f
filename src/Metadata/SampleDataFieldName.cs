namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleDataFieldName : VisualSample
    {
        public override string Description
        {
            get { return "The DataFieldName property binds a node control to any public field or property of the node, so you can show your own node data without extra code."; }
        }
    }
}
