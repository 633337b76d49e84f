/*
 * Catalogue entry for the interactive drop-down items sample in the ComboBox group. The getters
 * return fixed values, and CreateSample builds a new SampleInteractiveDropDownItems per call.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class InteractiveDropDownItems : TreeSampleBase
    {
        public override string Name
        {
            get { return "Interactive drop-down items"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.ComboBox}; }
        }

        public override string Description
        {
            get { return "Shows how to fill the drop-down list of a combobox node control for each node"; }
        }

        public override VisualSample CreateSample()
        {
            return new SampleInteractiveDropDownItems();
        }
    }
}
