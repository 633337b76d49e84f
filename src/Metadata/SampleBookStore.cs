namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleBookStore : VisualSample
    {
        public override string Description
        {
            get { return "Flexible TreeView shows the HTML text and text auto-wrapping support in action.\r\nHover the mouse over a book to read its description."; }
        }
    }
}
