/*
 * Catalogue entry for the book manager sample in the UseCases group. The getters return constant
 * values, and CreateSample builds a new SampleBookManager on each call, so callers never share one
 * sample view.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class BookManager : TreeSampleBase
    {
        public override string Name
        {
            get { return "Book manager"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.UseCases}; }
        }

        public override string Description
        {
            get { return "Shows a book manager that keeps a catalogue of books grouped by genre"; }
        }

        public override VisualSample CreateSample()
        {
            return new SampleBookManager();
        }
    }
}
