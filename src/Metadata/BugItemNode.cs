using QuataVik.FlexibleTreeView.Nodes;
using System.Drawing;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    /// <summary>
    /// Represents a node displaying information about the bug or feature request
    /// </summary>
    public class BugItemNode : NodeWithDescription
    {
        private string
            m_Reporter;

        private Image
            m_Image;

        private decimal
            m_EstimatedTime,
            m_Cost;

        /// <summary>
        /// Gets or sets the reporter
        /// </summary>
        public string Reporter
        {
            get { return m_Reporter; }
            set { m_Reporter = value; }
        }

        /// <summary>
        /// Gets or sets the image to be displayed in the node
        /// </summary>
        public Image Image
        {
            get { return m_Image; }
            set { m_Image = value; }
        }

        /// <summary>
        /// Gets or sets the estimated time for the node (in hours)
        /// </summary>
        public decimal EstimatedTime
        {
            get { return m_EstimatedTime; }
            set { m_EstimatedTime = value; }
        }

        /// <summary>
        /// Gets or sets the cost (in dollars) for the node
        /// </summary>
        public decimal Cost
        {
            get { return m_Cost; }
            set { m_Cost = value; }
        }

        /// <summary>
        /// Creates an instance of the class
        /// </summary>
        public BugItemNode(Image pImage, string pText, string pDescription)
        {
            // Title and description are converted from plain text through HtmlTextHelper before
            // being stored, so the node keeps the converted form rather than the raw input.
            Text = HtmlTextHelper.TextToHtml(pText);
            Description = HtmlTextHelper.TextToHtml(pDescription);
            // The image is stored as given with no null check; Reporter, EstimatedTime and Cost
            // stay null and zero until the caller assigns them.
            m_Image = pImage;
        }
    }
}
