namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SamplePostCompareAudit : VisualSample
    {
        public override string Description
        {
            get { return "The NodePostCompareAudit event allows you to correct the result of every node comparison, for example to keep folders above files."; }
        }
    }
}
