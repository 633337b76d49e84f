/*
 * Metadata entry for the owner drawing sample, which overrides how a node control's content is
 * shown. Its single group is NodeControl.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    //BEGIN_DESCENDANT
    //BEGIN_DYNAMIC_MENU
    internal class OwnerDrawing : TreeSampleBase
    {
        //BEGIN_PROP OwnerDrawing:OwnerDrawing.Name
        public override string Name
        {
            get { return "Owner drawing"; }
        }
        //END_PROP
        public override string Description
        {
            //BEGIN_PROP OwnerDrawing:OwnerDrawing.Description
            get { return "Shows how to override the node control appearance to show any content"; }
            //END_PROP
        }
        public override SampleGroup[] Groups
        {
            get
            {
                return new SampleGroup[] { SampleGroupManager.NodeControl };
            }
        }
        public override VisualSample CreateSample()
        {
            // Returns a new SampleOwnerDrawing on every call. Tips is not overridden and reads
            // null from the base class.
            return new SampleOwnerDrawing();
        }
    }
    //END_DYNAMIC_MENU
    //END_DESCENDANT
}
