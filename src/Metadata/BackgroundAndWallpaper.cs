/*
 * Describes the background-and-wallpaper sample for the sample catalogue: its display name, its
 * single Theme group and a one-line description. CreateSample builds a new
 * SampleBackgroundAndWallpaper each time it is called.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class BackgroundAndWallpaper : TreeSampleBase
    {
        public override string Name
        {
            get { return "Background and wallpaper"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.Theme}; }
        }

        public override string Description
        {
            get { return "Shows how to fill the treeview background with a color gradient"; }
        }

        public override VisualSample CreateSample()
        {
            return new SampleBackgroundAndWallpaper();
        }
    }
}
