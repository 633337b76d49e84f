namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleHtmlSupport : VisualSample
    {
        public override string Description
        {
            get { return "Flexible TreeView supports the most useful HTML tags in the node text: bold, italic, underline, font color, line breaks and links."; }
        }
    }
}
