/*
 * Metadata entry for the sample that keeps one node expanded and collapses the others, grouped
 * under Node.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    //BEGIN_DESCENDANT
    internal class SingleExpand : TreeSampleBase
    {
        //BEGIN_PROP Node:SingleExpand.Name
        public override string Name
        {
            get { return "Single expand"; }
        }
        //END_PROP

        public override SampleGroup[] Groups
        {
            get
            {
                // A one-element array, rebuilt on each read.
                return new SampleGroup[] {SampleGroupManager.Node};
            }
        }

        public override string Description
        {
            //BEGIN_PROP Node:SingleExpand.Description
            get { return "Shows how to auto-keep only the one expanded node while collapse all others"; }
            //END_PROP
        }

        public override VisualSample CreateSample()
        {
            // Each call returns a new SampleSingleExpand. Tips reads null from the base class.
            return new SampleSingleExpand();
        }
    }
    //END_DESCENDANT
}
