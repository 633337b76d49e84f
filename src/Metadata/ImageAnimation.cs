/*
 * Catalogue entry for the image animation sample in the Image group. Its two-paragraph description
 * is joined by a CRLF, and CreateSample returns a newly constructed SampleImageAnimation on every
 * call.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class ImageAnimation : TreeSampleBase
    {
        public override string Name
        {
            get { return "Image animation"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.Image}; }
        }

        public override string Description
        {
            get { return "Using NodeImage node control you can show any 32-bit image in the node to create really impressive and informative UI for your end-users.\r\nMoreover, now you can add fine image animation using couple lines of code!"; }
        }

        public override VisualSample CreateSample()
        {
            return new SampleImageAnimation();
        }
    }
}
