/*
 * Metadata entry for customizing node styles by node state, listed under both Node and Treeview.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    //BEGIN_DESCENDANT
    internal class NodeStyles : TreeSampleBase
    {
        //BEGIN_PROP Node:NodeStyles.Name
        public override string Name
        {
            get { return "Node styles"; }
        }
        //END_PROP

        public override SampleGroup[] Groups
        {
            get
            {
                // Both groups go into a new array built on each read.
                return new SampleGroup[] {SampleGroupManager.Node, SampleGroupManager.Treeview};
            }
        }

        public override string Description
        {
            //BEGIN_PROP Node:NodeStyles.Description
            get { return "Shows how to customize node styles for different node states"; }
            //END_PROP
        }

        public override VisualSample CreateSample()
        {
            // Each call builds a new SampleNodeStyles.
            return new SampleNodeStyles();
        }
    }
    //END_DESCENDANT
}
