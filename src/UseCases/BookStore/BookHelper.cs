/*
 * Builds a BookNode from resource entries whose keys embed the book id, giving every book the same
 * 19.99 price and running its text through TextToHtml.
 */
using System.Drawing;
using QuataVik.FlexibleTreeView.Samples.Properties;

namespace QuataVik.FlexibleTreeView.Samples.UseCases.BookStore
{
    //Helper class to create a BookNode based on data in resources
    internal static class BookHelper
    {
        public static BookNode CreateBookNode(int pBookId)
        {
            // For id 3 the keys are Book3_Title, Book3_Preview, Book3_Description and
            // Book3_Author.
            string resBookTitle = string.Format("Book{0}_Title", pBookId);
            string resBookPreview = string.Format("Book{0}_Preview", pBookId);
            string title = HtmlTextHelper.TextToHtml(Resources.ResourceManager.GetString(resBookTitle));
            Bitmap preview = (Bitmap)Resources.ResourceManager.GetObject(resBookPreview);
            string description = Resources.ResourceManager.GetString(string.Format("Book{0}_Description", pBookId));
            string author = Resources.ResourceManager.GetString(string.Format("Book{0}_Author", pBookId));
            // The bold author line comes first, joined to the description by a line break before
            // conversion.
            description = HtmlTextHelper.TextToHtml(string.Format("Author: <b>{0}</b><br/>{1}", author, description));
            return new BookNode(title, preview, 19.99M, description);
        }
    }
}
