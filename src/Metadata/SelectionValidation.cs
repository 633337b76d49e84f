/*
 * Supplies the title, the single selection group and the description of the selection validation
 * sample, and builds its screen on demand.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class SelectionValidation : TreeSampleBase
    {
        public override string Name
        {
            get { return "Selection validation"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.Selection}; }
        }

        public override string Description
        {
            get { return "Shows how to allow or refuse the selection of a node"; }
        }

        /// <summary>
        /// Each call creates a separate SampleSelectionValidation screen; nothing is reused.
        /// </summary>
        public override VisualSample CreateSample()
        {
            return new SampleSelectionValidation();
        }
    }
}
