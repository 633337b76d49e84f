using System;
using System.Drawing;
using System.IO;
using System.Text;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    /// <summary>
    /// A file node with a preview of the file: the first lines of a small text file, or a scaled
    /// copy of an image file. The preview is read from ObjectInfo on first use.
    /// </summary>
    internal class FileInfoNode : FileNode
    {
        private const int PreviewLines = 5;
        private const long MaxTextSize = 64 * 1024;
        private const long MaxImageSize = 8 * 1024 * 1024;

        private bool previewLoaded;
        private string textPreview;
        private Image imagePreview;
        private Image smallImagePreview;

        /// <summary>
        /// Gets the HTML preview of a text file, or null.
        /// </summary>
        public string TextPreview
        {
            get
            {
                LoadPreview();
                return textPreview;
            }
        }

        /// <summary>
        /// Gets an image file scaled to fit 160x120, or null.
        /// </summary>
        public Image ImagePreview
        {
            get
            {
                LoadPreview();
                return imagePreview;
            }
        }

        /// <summary>
        /// Gets an image file scaled to fit 48x48, or null.
        /// </summary>
        public Image SmallImagePreview
        {
            get
            {
                LoadPreview();
                return smallImagePreview;
            }
        }

        private void LoadPreview()
        {
            FileInfo lInfo = ObjectInfo as FileInfo;
            if (previewLoaded || lInfo == null)
                return;
            previewLoaded = true;
            try
            {
                switch (lInfo.Extension.ToLower())
                {
                    case ".txt":
                    case ".log":
                    case ".ini":
                    case ".xml":
                    case ".cs":
                    case ".cpp":
                    case ".h":
                        if (lInfo.Length <= MaxTextSize)
                            textPreview = ReadTextPreview(lInfo.FullName);
                        break;
                    case ".bmp":
                    case ".gif":
                    case ".png":
                    case ".jpg":
                    case ".jpeg":
                        if (lInfo.Length <= MaxImageSize)
                        {
                            using (Image lImage = Image.FromFile(lInfo.FullName))
                            {
                                imagePreview = Scale(lImage, 160, 120);
                                smallImagePreview = Scale(lImage, 48, 48);
                            }
                        }
                        break;
                }
            }
            catch (Exception)
            {
                // An unreadable file simply has no preview.
            }
        }

        private static string ReadTextPreview(string pPath)
        {
            StringBuilder lResult = new StringBuilder();
            using (StreamReader lReader = new StreamReader(pPath))
            {
                string lLine;
                for (int i = 0; i < PreviewLines && (lLine = lReader.ReadLine()) != null; i++)
                    lResult.Append(lLine.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;")).Append("<br/>");
            }
            // The link name is the one SampleFilePreview handles in LinkClicked.
            return lResult.Append("<a href='readmore'>Read more...</a>").ToString();
        }

        private static Image Scale(Image pImage, int pMaxWidth, int pMaxHeight)
        {
            double lRatio = Math.Min(1.0, Math.Min((double)pMaxWidth / pImage.Width, (double)pMaxHeight / pImage.Height));
            return new Bitmap(pImage, Math.Max(1, (int)(pImage.Width * lRatio)), Math.Max(1, (int)(pImage.Height * lRatio)));
        }
    }
}
