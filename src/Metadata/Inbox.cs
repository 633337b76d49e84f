/*
 * Metadata entry for the Inbox use case, which its description links to ColumnSpan and Wrap. It
 * lists four groups, the widest set of any sample entry here.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    //BEGIN_DESCENDANT
    //BEGIN_DYNAMIC_MENU
    internal class Inbox : TreeSampleBase
    {
        //BEGIN_PROP UseCases:Inbox.Name
        public override string Name
        {
            get { return "Inbox"; }
        }
        //END_PROP
        public override string Description
        {
            //BEGIN_PROP UseCases:Inbox.Description
            get { return "Shows ColumnSpan and Wrap node control properties in action."; }
            //END_PROP
        }
        public override SampleGroup[] Groups
        {
            get
            {
                return new SampleGroup[] { SampleGroupManager.Treeview, SampleGroupManager.UseCases  , SampleGroupManager.ColumnSpan, SampleGroupManager.Wrap };
            }
        }
        public override VisualSample CreateSample()
        {
            // Each call creates a new SampleInbox. Tips keeps the null value from the base class.
            return new SampleInbox();
        }
    }
    //END_DYNAMIC_MENU
    //END_DESCENDANT
}
