/*
 * Metadata entry for the sample that pops up a context menu from a column control's button. It
 * belongs to the ColumnControls group and leaves Tips at the base value of null.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    //BEGIN_DESCENDANT
    internal class ColumnControlWithContextMenu : TreeSampleBase
    {
        //BEGIN_PROP Column:ColumnControlWithContextMenu.Name
        public override string Name
        {
            get { return "Popup the context menu"; }
        }
        //END_PROP

        public override SampleGroup[] Groups
        {
            get
            {
                return new SampleGroup[] {SampleGroupManager.ColumnControls};
            }
        }

        public override string Description
        {
            //BEGIN_PROP Column:ColumnControlWithContextMenu.Description
            get { return "How to popup a context menu when clicking on the column control's button"; }
            //END_PROP
        }

        public override VisualSample CreateSample()
        {
            // Builds a new SampleColumnControlWithContextMenu on each call, so repeated calls give
            // separate instances.
            return new SampleColumnControlWithContextMenu();
        }
    }
    //END_DESCENDANT
}
