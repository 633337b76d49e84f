/*
 * Metadata entry for the sample on stretching the last column through FillFreeSpace, filed under
 * the Column group.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    //BEGIN_DESCENDANT
    internal class ColumnFillFreeSpace : TreeSampleBase
    {
        //BEGIN_PROP Column:ColumnFillFreeSpace.Name
        public override string Name
        {
            get { return "Fill free space"; }
        }
        //END_PROP

        public override SampleGroup[] Groups
        {
            get
            {
                // A new single-element array is built on each read.
                return new SampleGroup[] { SampleGroupManager.Column };
            }
        }

        public override string Description
        {
            //BEGIN_PROP Column:ColumnFillFreeSpace.Description
            get { return "Shows how to auto-stretch the last column using the FillFreeSpace column property"; }
            //END_PROP
        }

        public override VisualSample CreateSample()
        {
            // Creates a new SampleColumnFillFreeSpace per call, and no instance is kept.
            return new SampleColumnFillFreeSpace();
        }
    }
    //END_DESCENDANT
}
