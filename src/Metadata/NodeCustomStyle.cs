/*
 * Metadata entry for the per-node custom style sample, grouped under Node with a fixed name and
 * description.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    //BEGIN_DESCENDANT
    internal class NodeCustomStyle : TreeSampleBase
    {
        //BEGIN_PROP Node:NodeCustomStyle.Name
        public override string Name
        {
            get { return "Custom style"; }
        }
        //END_PROP

        public override SampleGroup[] Groups
        {
            get
            {
                // A new one-element array is returned on every read.
                return new SampleGroup[] {SampleGroupManager.Node};
            }
        }

        public override string Description
        {
            //BEGIN_PROP Node:NodeCustomStyle.Description
            get { return "Shows how to customize every node`s style"; }
            //END_PROP
        }

        public override VisualSample CreateSample()
        {
            // Each call returns a new SampleNodeCustomStyle instance. Tips is inherited and reads
            // null.
            return new SampleNodeCustomStyle();
        }
    }
    //END_DESCENDANT
}
