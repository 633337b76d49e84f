/*
 * Catalogue entry for the custom theme sample, filed only under the Theme group. The Groups getter
 * allocates a new one-element array on each read, and CreateSample returns a new SampleCustomTheme
 * per call.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class CustomTheme : TreeSampleBase
    {
        public override string Name
        {
            get { return "Custom theme"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.Theme}; }
        }

        public override string Description
        {
            get { return "Flexible TreeView allows you to have a global appearance for all treeviews or customize every treeview`s appearance as you need."; }
        }

        public override VisualSample CreateSample()
        {
            return new SampleCustomTheme();
        }
    }
}
