/*
 * Metadata entry that lists the dynamically visible button sample under the Button group and
 * supplies its display name and description.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    //BEGIN_DESCENDANT
    internal class ButtonWithDynamicVisibility : TreeSampleBase
    {
        //BEGIN_PROP Button:ButtonWithDynamicVisibility.Name
        public override string Name
        {
            get { return "Dynamically visible button"; }
        }
        //END_PROP

        public override SampleGroup[] Groups
        {
            get
            {
                // The array holds only the Button group, and a new array is returned on each read.
                return new SampleGroup[] {SampleGroupManager.Button};
            }
        }

        public override string Description
        {
            //BEGIN_PROP Button:ButtonWithDynamicVisibility.Description
            get { return "Dynamically shows the NodeButton node control only for the node under the mouse cursor and handles clicks on the button"; }
            //END_PROP
        }

        public override VisualSample CreateSample()
        {
            // Returns a fresh SampleButtonWithDynamicVisibility on each call rather than caching
            // one.
            return new SampleButtonWithDynamicVisibility();
        }
    }
    //END_DESCENDANT
}
