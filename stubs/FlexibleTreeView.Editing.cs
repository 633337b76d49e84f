// Stand-in for the missing tree-view library: in-place editing and drag and drop of the tree (written by a later
// issue; for now only what lets the tree run).
using System.Drawing;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView
{
    public partial class FlexibleTreeView
    {
        private void OnNodeClicked(Node pNode, Cell pCell, bool pWasSelected, MouseEventArgs pArgs)
        {
        }

        private bool StartEditOnDoubleClick(Row pRow, Point pLocation)
        {
            return false;
        }

        private bool StartEditByKey(Keys pKey)
        {
            return false;
        }

        private void DragMouseMove(MouseEventArgs pArgs)
        {
        }
    }
}
