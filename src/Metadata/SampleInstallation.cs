namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleInstallation : VisualSample
    {
        public override string Description
        {
            get { return "Flexible TreeView allows you to show check boxes and radio buttons in the nodes, with interactive check states for parent and child nodes."; }
        }
    }
}
