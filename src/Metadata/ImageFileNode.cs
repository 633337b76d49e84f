using System.Drawing;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    /// <summary>
    /// A file node that keeps the loaded image and its thumbnail.
    /// </summary>
    internal class ImageFileNode : FileNode
    {
        public Image Thumbnail { get; set; }
        public Image ImageFile { get; set; }
    }
}
