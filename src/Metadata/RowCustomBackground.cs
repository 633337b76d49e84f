/*
 * Metadata entry for the sample that customizes each node's row background, placed only in the
 * Node group.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    //BEGIN_DESCENDANT
    internal class RowCustomBackground : TreeSampleBase
    {
        //BEGIN_PROP Node:RowCustomBackground.Name
        public override string Name
        {
            get { return "Row custom background"; }
        }
        //END_PROP

        public override SampleGroup[] Groups
        {
            get
            {
                // The single Node group is returned in a new array on each read.
                return new SampleGroup[] {SampleGroupManager.Node};
            }
        }

        public override string Description
        {
            //BEGIN_PROP Node:RowCustomBackground.Description
            get { return "Shows how to customize every node`s background"; }
            //END_PROP
        }

        public override VisualSample CreateSample()
        {
            // A new SampleRowCustomBackground is created per call, and nothing is cached.
            return new SampleRowCustomBackground();
        }
    }
    //END_DESCENDANT
}
