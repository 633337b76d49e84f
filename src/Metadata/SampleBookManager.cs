namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleBookManager : VisualSample
    {
        public override string Description
        {
            get { return "Flexible TreeView allows you to build a complete book catalogue with groups, columns and editable node controls in a minute."; }
        }
    }
}
