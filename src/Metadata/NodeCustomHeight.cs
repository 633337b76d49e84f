/*
 * Metadata entry for the sample that sets a custom height on every node, listed only under the
 * Node group.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    //BEGIN_DESCENDANT
    internal class NodeCustomHeight : TreeSampleBase
    {
        //BEGIN_PROP Node:NodeCustomHeight.Name
        public override string Name
        {
            get { return "Custom height"; }
        }
        //END_PROP

        public override SampleGroup[] Groups
        {
            get
            {
                return new SampleGroup[] {SampleGroupManager.Node};
            }
        }

        public override string Description
        {
            //BEGIN_PROP Node:NodeCustomHeight.Description
            get { return "Shows how to set the custom height for every node"; }
            //END_PROP
        }

        public override VisualSample CreateSample()
        {
            // Builds a new SampleNodeCustomHeight on each call. Name, Description and Groups are
            // fixed values.
            return new SampleNodeCustomHeight();
        }
    }
    //END_DESCENDANT
}
