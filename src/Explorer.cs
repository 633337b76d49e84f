/*
 * Supplies fixed metadata for the Windows Explorer emulation, filed under three groups including
 * load-on-demand, and builds a new SampleExplorer whenever CreateSample is called.
 */
using QuataVik.FlexibleTreeView;
using QuataVik.FlexibleTreeView.Samples.Metadata;

namespace QuataVik.FlexibleTreeView.Samples
{
    class Explorer : TreeSampleBase
    {
        public override string Name
        {
            get { return "Windows explorer"; }
        }

        public override SampleGroup[] Groups
        {
            get
            {
                // Three entries; a fresh array is built on every read.
                return new SampleGroup[] { SampleGroupManager.ColumnUseCases, SampleGroupManager.LoadOnDemand, SampleGroupManager.UseCases };
            }
        }

        public override string Description
        {
            get { return "Windows Explorer emulation with load-on-demand feature enabled"; }
        }

        public override VisualSample CreateSample()
        {
            return new SampleExplorer();
        }
    }
}
