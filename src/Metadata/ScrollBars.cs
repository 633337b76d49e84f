/*
 * Supplies the title, the single treeview group and the description of the scroll bars sample, and
 * builds that sample's screen on demand.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class ScrollBars : TreeSampleBase
    {
        public override string Name
        {
            get { return "Scroll bars"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.Treeview}; }
        }

        public override string Description
        {
            get { return "Shows how the treeview scrolls its content horizontally and vertically"; }
        }

        /// <summary>
        /// Returns a new SampleScrollBars screen on every call; no instance is cached.
        /// </summary>
        public override VisualSample CreateSample()
        {
            return new SampleScrollBars();
        }
    }
}
