/*
 * Metadata entry for the column context menu sample, placed in the Column group with a fixed name
 * and description. It overrides every base member except Tips, which stays null.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    //BEGIN_DESCENDANT
    internal class ColumnContextMenu : TreeSampleBase
    {
        //BEGIN_PROP Column:ColumnContextMenu.Name
        public override string Name
        {
            get { return "Column context menu"; }
        }
        //END_PROP

        public override SampleGroup[] Groups
        {
            get
            {
                return new SampleGroup[] { SampleGroupManager.Column };
            }
        }

        public override string Description
        {
            //BEGIN_PROP Column:ColumnContextMenu.Description
            get { return "Shows how to show and customize the column context menu"; }
            //END_PROP
        }

        public override VisualSample CreateSample()
        {
            // Every call creates a new SampleColumnContextMenu, and nothing is cached between
            // calls.
            return new SampleColumnContextMenu();
        }
    }
    //END_DESCENDANT
}
