/*
 * Describes one sample through a display name, a description and two groups, Treeview and
 * DataBinding. CreateSample builds the visual sample itself.
 */
using System.Windows.Forms;

//BEGIN_DESCENDANT
namespace QuataVik.FlexibleTreeView.Samples
{
    internal class HugeDataSource : Metadata.TreeSampleBase
    {

        public override string Name
        {
            //BEGIN_PROP Wrap:HugeDataSource.Name
            get { return "Huge data source"; }
            //END_PROP
        }
        public override string Description
        {
            //BEGIN_PROP Misc:HugeDataSource.Description
            get { return "Shows how fast Flexible TreeView can be with huge data sources"; }
            //END_PROP
        }
        public override Metadata.SampleGroup[] Groups
        {
            get
            {
                // A new array is built on every read, so a caller that changes it does not affect
                // later reads.
                return new[] {Metadata.SampleGroupManager.Treeview, Metadata.SampleGroupManager.DataBinding};
            }
        }

        public override Metadata.VisualSample CreateSample()
        {
            return new Metadata.SampleHugeDataSource();
        }
    }
}
//END_DESCENDANT
