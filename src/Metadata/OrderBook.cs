/*
 * Catalogue entry for the order book sample in the ControlContainer group. Its description carries
 * a CRLF before the hover hint, and CreateSample returns a new SampleOrderBook on each call.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class OrderBook : TreeSampleBase
    {
        public override string Name
        {
            get { return "Order book"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.ControlContainer}; }
        }

        public override string Description
        {
            get { return "Flexible TreeView allows you to host any custom control inside a node in a very flexible way. You can decide, when to show this control: always, never, for hot or/and selected or/and focused node.\r\nHover the mouse over the treeview to view attached custom controls."; }
        }

        public override VisualSample CreateSample()
        {
            return new SampleOrderBook();
        }
    }
}
