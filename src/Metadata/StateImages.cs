/*
 * Supplies the title, the single image group and the description of the state images sample, and
 * builds its screen on demand.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class StateImages : TreeSampleBase
    {
        public override string Name
        {
            get { return "State images"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.Image}; }
        }

        public override string Description
        {
            get { return "State images allows you to adjust images for different node states."; }
        }

        /// <summary>
        /// Each call creates a separate SampleStateImages screen; nothing is reused.
        /// </summary>
        public override VisualSample CreateSample()
        {
            return new SampleStateImages();
        }
    }
}
