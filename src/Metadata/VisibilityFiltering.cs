/*
 * Metadata entry for the node visibility filtering sample, filed only under the Node group. Its
 * Name reads "Node visibility" rather than the class name.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    //BEGIN_DESCENDANT
    internal class VisibilityFiltering : TreeSampleBase
    {
        //BEGIN_PROP Node:VisibilityFiltering.Name
        public override string Name
        {
            get { return "Node visibility"; }
        }
        //END_PROP

        public override SampleGroup[] Groups
        {
            get
            {
                // A new one-element array is built on each read.
                return new SampleGroup[] {SampleGroupManager.Node};
            }
        }

        public override string Description
        {
            //BEGIN_PROP Node:VisibilityFiltering.Description
            get { return "Dynamically filter the node visibility"; }
            //END_PROP
        }

        public override VisualSample CreateSample()
        {
            // Builds a new SampleVisibilityFiltering on each call.
            return new SampleVisibilityFiltering();
        }
    }
    //END_DESCENDANT
}
