using System;
using System.Drawing;
using System.Text;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    /// <summary>
    /// Reads the EXIF text tags listed in eExifPart from an image.
    /// </summary>
    internal class Exif
    {
        private static readonly Exif instance = new Exif();

        public static Exif Instance
        {
            get { return instance; }
        }

        private Exif()
        {
        }

        /// <summary>
        /// Returns one "Tag: value" line per tag the image has, or an empty string.
        /// </summary>
        public string GetImageExifInfo(Image pImage)
        {
            if (pImage == null)
                return string.Empty;
            StringBuilder result = new StringBuilder();
            foreach (eExifPart part in Enum.GetValues(typeof(eExifPart)))
            {
                if (Array.IndexOf(pImage.PropertyIdList, (int)part) < 0)
                    continue;
                string value = Encoding.ASCII.GetString(pImage.GetPropertyItem((int)part).Value).TrimEnd('\0', ' ');
                if (value.Length > 0)
                    result.AppendLine(part + ": " + value);
            }
            return result.ToString().TrimEnd();
        }
    }
}
