/*
 * Metadata entry for the always-expanded sample. It is filed only under the Node group, and its
 * name and description are fixed strings.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    //BEGIN_DESCENDANT
    internal class AlwaysExpanded : TreeSampleBase
    {
        //BEGIN_PROP Node:AlwaysExpanded.Name
        public override string Name
        {
            get { return "Always expanded"; }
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
            //BEGIN_PROP Node:AlwaysExpanded.Description
            get { return "Shows how to auto-keep all nodes always expanded"; }
            //END_PROP
        }

        public override VisualSample CreateSample()
        {
            // Each call builds a new SampleAlwaysExpanded, so the entry keeps no sample state of
            // its own.
            return new SampleAlwaysExpanded();
        }
    }
    //END_DESCENDANT
}
