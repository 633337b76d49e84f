/*
 * Describes one sample entry by overriding TreeSampleBase: a fixed name and description,
 * membership in one group, and a factory that builds the visual sample. Each member returns a
 * constant or a new object.
 */
using QuataVik.FlexibleTreeView.Samples.Metadata;

namespace QuataVik.FlexibleTreeView.Samples
{
    internal class HtmlSupport : QuataVik.FlexibleTreeView.Samples.Metadata.TreeSampleBase
    {
        public override string Name
        {
            get { return "Html support"; }
        }

        public override SampleGroup[] Groups
        {
            get
            {
                // A new array is built on every read, so a caller that changes its copy doesn't
                // affect later reads.
                return new SampleGroup[] {
                    SampleGroupManager.HtmlSupport
                };
            }
        }

        public override string Description
        {
            get { return "Html tags support and text auto-wrapping"; }
        }

        public override VisualSample CreateSample()
        {
            return new QuataVik.FlexibleTreeView.Samples.Metadata.SampleHtmlSupport();
        }
    }
}
