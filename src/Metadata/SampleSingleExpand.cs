namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleSingleExpand : VisualSample
    {
        public override string Description
        {
            get { return "SingleExpand mode keeps only one node expanded and collapses all other nodes of the same level."; }
        }
    }
}
