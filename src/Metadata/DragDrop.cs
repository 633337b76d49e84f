/*
 * Catalogue entry for the drag and drop sample, filed under the Treeview group. Its description is
 * the longest among these entries and covers drag and drop within one treeview, across treeviews
 * and to other controls. CreateSample returns a new SampleDragDrop on every call.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class DragDrop : TreeSampleBase
    {
        public override string Name
        {
            get { return "Drag and drop"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.Treeview}; }
        }

        public override string Description
        {
            get { return "Flexible TreeView delivers very flexible and highly customizable drag & drop support. There`s an ability to drag & drop within the same treeview, between many treeviews and between a treeview and other controls. Also, the nodes being dragged can be auto-copied to the destination node, so you don`t need any additional code to provide the drag & drop to your end-users."; }
        }

        public override VisualSample CreateSample()
        {
            return new SampleDragDrop();
        }
    }
}
