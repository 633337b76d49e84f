/*
 * Catalogue entry for the hover image sample in the Image group. The class is named after
 * HoverDataFieldName, while its display name is Hover image. CreateSample returns a new
 * SampleHoverDataFieldName on each call.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class HoverDataFieldName : TreeSampleBase
    {
        public override string Name
        {
            get { return "Hover image"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.Image}; }
        }

        public override string Description
        {
            get { return "Using the NodeImage.HoverDataFieldName property you can easily display a bigger image (aka preview) for a small image in the node.\r\nMove the mouse over images to view preview."; }
        }

        public override VisualSample CreateSample()
        {
            return new SampleHoverDataFieldName();
        }
    }
}
