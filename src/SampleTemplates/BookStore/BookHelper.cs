/*
 * Builds a book node from resource entries looked up by book id, passing the title and an
 * author-plus-description text through HtmlTextHelper.TextToHtml.
 */
namespace QuataVik.FlexibleTreeView.Samples.SampleTemplates.BookStore
{
    internal static class BookHelper
    {
        public static BookNode CreateBookNode(int pBookId)
        {
            // Keys follow "Book{id}_Name", so id 3 reads "Book3_Title".
            var lTitle = HtmlTextHelper.TextToHtml(Properties.Resources.ResourceManager.GetString(string.Format("Book{0}_Title", pBookId)));
            var lImage = (System.Drawing.Bitmap)Properties.Resources.ResourceManager.GetObject(string.Format("Book{0}_Preview", pBookId));
            var lDescription = Properties.Resources.ResourceManager.GetString(string.Format("Book{0}_Description", pBookId));
            var lAuthor = Properties.Resources.ResourceManager.GetString(string.Format("Book{0}_Author", pBookId));
            // The author is bolded and placed before the description, separated by a line break.
            lDescription = HtmlTextHelper.TextToHtml(string.Format("Author: <b>{0}</b><br/>{1}", lAuthor, lDescription));
            // The decimal 19.99 is the same for every id.
            return new BookNode(lTitle, lImage, 19.99M, lDescription);
        }
    }
}
