/*
 * Catalogue entry for the book order list sample, placed in both the Numeric and Edit groups.
 * CreateSample returns a new SampleBookOrderList per call, and the description holds a CRLF to
 * split its two sentences.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class BookOrderList : TreeSampleBase
    {
        public override string Name
        {
            get { return "Book order list"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.Numeric, SampleGroupManager.Edit}; }
        }

        public override string Description
        {
            get { return "NodeNumeric node control allows you to show and edit numbers.\r\nClick on the number to start edit."; }
        }

        public override VisualSample CreateSample()
        {
            return new SampleBookOrderList();
        }
    }
}
