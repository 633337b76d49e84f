namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleTaskManager : VisualSample
    {
        public override string Description
        {
            get { return "The node marker shows a colored line on the left side of the node, for example to mark the task priority."; }
        }
    }
}
