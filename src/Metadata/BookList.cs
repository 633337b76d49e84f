/*
 * Catalogue entry for the book list sample, listed under both the TextBox and Edit groups. Its
 * description spells out the click and Ctrl+Q/W/E editing shortcuts, and CreateSample returns a
 * fresh SampleBookList on every call.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class BookList : TreeSampleBase
    {
        public override string Name
        {
            get { return "Book list"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.TextBox, SampleGroupManager.Edit}; }
        }

        public override string Description
        {
            get { return "NodeTextBox node control allows you to show and edit any text.\r\nClick on the text to start edit or press Ctrl+Q, Ctrl+W or Ctrl+E to edit book name, author name or publisher respectively."; }
        }

        public override VisualSample CreateSample()
        {
            return new SampleBookList();
        }
    }
}
