/*
 * Metadata entry for the sample on column header appearance and sorting. It is listed under the
 * Column group with fixed name and description strings.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    //BEGIN_DESCENDANT
    internal class ColumnHeaderAndSort : TreeSampleBase
    {
        //BEGIN_PROP Column:ColumnHeaderAndSort.Name
        public override string Name
        {
            get { return "Column header and sort"; }
        }
        //END_PROP

        public override SampleGroup[] Groups
        {
            get
            {
                return new SampleGroup[] {SampleGroupManager.Column}; 
            }
        }

        public override string Description
        {
            //BEGIN_PROP Column:ColumnHeaderAndSort.Description
            get { return "Shows how to change column header appearance and sort the treeview content"; }
            //END_PROP
        }

        public override VisualSample CreateSample()
        {
            // Returns a new SampleColumnHeaderAndSort each time. Tips is left to the base class
            // and reads null.
            return new SampleColumnHeaderAndSort();
        }
    }
    //END_DESCENDANT
}
