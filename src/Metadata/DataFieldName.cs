/*
 * Catalogue entry for the data field name sample, filed under NodeControl. It exposes a constant
 * name and description, and CreateSample creates a new SampleDataFieldName instance on each call.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class DataFieldName : TreeSampleBase
    {
        public override string Name
        {
            get { return "Data field name"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.NodeControl}; }
        }

        public override string Description
        {
            get { return "Shows how to bind a node control to any field or property of a node"; }
        }

        public override VisualSample CreateSample()
        {
            return new SampleDataFieldName();
        }
    }
}
