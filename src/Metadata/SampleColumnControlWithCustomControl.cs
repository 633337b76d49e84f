namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleColumnControlWithCustomControl : VisualSample
    {
        public override string Description
        {
            get { return "A column control can popup any custom control when its button in the column header is clicked."; }
        }
    }
}
