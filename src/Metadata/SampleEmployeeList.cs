namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleEmployeeList : VisualSample
    {
        public override string Description
        {
            get { return "NodeDateTime node control allows you to show and edit dates and times."; }
        }
    }
}
