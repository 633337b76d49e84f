namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleBackgroundAndWallpaper : VisualSample
    {
        public override string Description
        {
            get { return "Flexible TreeView allows you to fill the background with a color gradient and to show a wallpaper or a semi-transparent watermark image behind the nodes."; }
        }
    }
}
