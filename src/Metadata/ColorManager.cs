/*
 * Catalogue entry for the color manager sample in the ColorPicker group. Each property returns a
 * constant, and CreateSample constructs a new SampleColorManager on every call rather than caching
 * one.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class ColorManager : TreeSampleBase
    {
        public override string Name
        {
            get { return "Color manager"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.ColorPicker}; }
        }

        public override string Description
        {
            get { return "Shows how to show and pick colors and color gradients inside the nodes"; }
        }

        public override VisualSample CreateSample()
        {
            return new SampleColorManager();
        }
    }
}
