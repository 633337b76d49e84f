/*
 * Catalogue entry for the groups-always-on-top sample in the Sort group. The description names the
 * GroupAlwaysOnTop option it shows, and CreateSample builds a new SampleGroupAlwaysOnTop on every
 * call.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class GroupAlwaysOnTop : TreeSampleBase
    {
        public override string Name
        {
            get { return "Groups always on top"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.Sort}; }
        }

        public override string Description
        {
            get { return "The GroupAlwaysOnTop option allows you to define and move on top 'group'(manually defined) nodes when treeview sorts nodes."; }
        }

        public override VisualSample CreateSample()
        {
            return new SampleGroupAlwaysOnTop();
        }
    }
}
