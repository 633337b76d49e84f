/*
 * Supplies the title, the single progress bar group and the description of the signal monitor
 * sample, and builds its screen on demand.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class SignalMonitor : TreeSampleBase
    {
        public override string Name
        {
            get { return "Signal monitor"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.ProgressBar}; }
        }

        public override string Description
        {
            get { return "Shows the NodeProgressBar node control dynamic possibilities"; }
        }

        /// <summary>
        /// Returns a new SampleSignalMonitor screen on every call; no instance is cached.
        /// </summary>
        public override VisualSample CreateSample()
        {
            return new SampleSignalMonitor();
        }
    }
}
