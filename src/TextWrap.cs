/*
 * Describes the text auto-wrap sample by overriding TreeSampleBase: a constant name and
 * description, membership in a single group, and a factory for a new SampleTextWrap.
 */
using QuataVik.FlexibleTreeView.Samples.Metadata;

namespace QuataVik.FlexibleTreeView.Samples
{
    internal class TextWrap : QuataVik.FlexibleTreeView.Samples.Metadata.TreeSampleBase
    {
        public override string Name
        {
            get { return "Text auto-wrap"; }
        }

        public override SampleGroup[] Groups
        {
            get
            {
                // The only group is TextWrap, and a new one-element array is built on each read.
                return new SampleGroup[] {
                    SampleGroupManager.TextWrap
                };
            }
        }

        public override string Description
        {
            get { return "Easy to use built-in text auto-wrapping in action"; }
        }

        public override VisualSample CreateSample()
        {
            return new QuataVik.FlexibleTreeView.Samples.Metadata.SampleTextWrap();
        }
    }
}
