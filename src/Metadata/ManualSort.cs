/*
 * Catalogue entry for the manual sort sample, one of the Sort group entries next to the
 * groups-on-top and post-compare ones. CreateSample returns a new SampleManualSort on each call.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class ManualSort : TreeSampleBase
    {
        public override string Name
        {
            get { return "Manual sort"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.Sort}; }
        }

        public override string Description
        {
            get { return "Flexible TreeView allows you to completely override the default treeview sort behavior so you may decide how to change nodes order according to the sort order."; }
        }

        public override VisualSample CreateSample()
        {
            return new SampleManualSort();
        }
    }
}
