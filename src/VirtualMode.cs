/*
 * Describes the virtual mode sample by overriding TreeSampleBase: a constant name and description,
 * membership in the NodeControl group, and a factory for a new SampleVirtualMode on each call.
 */
using QuataVik.FlexibleTreeView.Samples.Metadata;

namespace QuataVik.FlexibleTreeView.Samples
{
    internal class VirtualMode : QuataVik.FlexibleTreeView.Samples.Metadata.TreeSampleBase
    {
        public override string Name
        {
            get { return "Virtual mode"; }
        }

        public override string Description
        {
            get { return "VirtualMode allows you to virtualize the data, displayed in the node control"; }
        }

        public override SampleGroup[] Groups
        {
            get
            {
                // NodeControl is the single group, and each read of Groups builds a new
                // one-element array.
                return new SampleGroup[] {
                    SampleGroupManager.NodeControl
                };
            }
        }

        public override QuataVik.FlexibleTreeView.Samples.Metadata.VisualSample CreateSample()
        {
            return new QuataVik.FlexibleTreeView.Samples.Metadata.SampleVirtualMode();
        }
    }
}
