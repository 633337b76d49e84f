/*
 * Tree node that adds a price, a description and a large preview image to the title and small
 * preview handled by NodeEx. The constructor sets everything except the large preview, which is
 * set later through its property.
 */
using System.Windows.Forms;
using System.Drawing;
using QuataVik.FlexibleTreeView.Samples.Metadata;
using System.Xml.Serialization;

namespace QuataVik.FlexibleTreeView.Samples.UseCases.BookStore
{
    internal class BookNode : QuataVik.FlexibleTreeView.Samples.Metadata.NodeEx
    {
        private decimal m_Price;
        private string m_Description;
        /// <summary>
        /// Not set by the constructor, so it stays null until BigPreview is assigned.
        /// </summary>
        private Bitmap m_BigPreview;

        public decimal Price
        {
            get { return m_Price; }
            set { m_Price = value; }
        }

        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
        }

        public Bitmap BigPreview
        {
            get { return m_BigPreview; }
            set { m_BigPreview = value; }
        }

        public BookNode(string pBookTitle, Bitmap pBookPreview, decimal pBookPrice, string pBookDescription)
            : base(pBookTitle, pBookPreview)
        {
            m_Price = pBookPrice;
            m_Description = pBookDescription;
        }
    }
}
