namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleInstallationWithColumns : VisualSample
    {
        public override string Description
        {
            get { return "Check boxes and radio buttons can be placed in any column of the treeview."; }
        }
    }
}
