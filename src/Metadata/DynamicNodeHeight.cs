/*
 * Metadata entry comparing static and dynamic node height. Unlike most entries here, it names two
 * groups, Node and then Treeview.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    //BEGIN_DESCENDANT
    internal class DynamicNodeHeight : TreeSampleBase
    {
        //BEGIN_PROP Node:DynamicNodeHeight.Name
        public override string Name
        {
            get { return "Dynamic node height"; }
        }
        //END_PROP

        public override SampleGroup[] Groups
        {
            get
            {
                // Both groups go into one new array, which is built again on each read.
                return new SampleGroup[] {SampleGroupManager.Node, SampleGroupManager.Treeview};
            }
        }

        public override string Description
        {
            //BEGIN_PROP Node:DynamicNodeHeight.Description
            get { return "Shows the difference between the static and dynamic node height"; }
            //END_PROP
        }

        public override VisualSample CreateSample()
        {
            // Each call builds a new SampleDynamicNodeHeight.
            return new SampleDynamicNodeHeight();
        }
    }
    //END_DESCENDANT
}
