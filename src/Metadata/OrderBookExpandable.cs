/*
 * Catalogue entry for the expandable order book sample, filed under ExpandableControlContainer
 * rather than ControlContainer. Its description follows the same two-part, CRLF-split pattern as
 * the order book entry, and CreateSample returns a new SampleOrderBookExpandable per call.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class OrderBookExpandable : TreeSampleBase
    {
        public override string Name
        {
            get { return "Order book (expandable)"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.ExpandableControlContainer}; }
        }

        public override string Description
        {
            get { return "Flexible TreeView allows you to host any custom controls inside the expandable area of an expandable node control. You can decide, when to show this control: always, never, for hot or/and selected or/and focused node.\r\nHover the mouse over the treeview to view attached custom controls."; }
        }

        public override VisualSample CreateSample()
        {
            return new SampleOrderBookExpandable();
        }
    }
}
