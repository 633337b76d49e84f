namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleBookSelector : VisualSample
    {
        public override string Description
        {
            get { return "The TreeComboBox control shows a treeview as the drop-down content of a combobox."; }
        }
    }
}
