/*
 * Serves the samples' images and icon from PNG and ICO files embedded in the assembly under an
 * Images prefix in this type's namespace, and exposes a ResourceManager that prefers those images
 * over resx entries. Every image property goes through GetBitmap and then GetStream, so each read
 * builds a fresh object. The shared manager is created lazily and kept in a static field. Its
 * GetObject reuses the same GetBitmap path, so a name resolves alike through a property or through
 * the manager.
 */
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;

namespace QuataVik.FlexibleTreeView.Samples.Properties
{
    /// <summary>
    /// Resources of the samples: the images are PNG files embedded from Properties/Images, the book
    /// texts come from Resources.resx.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Cached manager; it stays null until ResourceManager is first read.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// GetString reads Resources.resx; GetObject returns a Bitmap for an embedded image name
        /// (e.g. "Book1_Preview") and otherwise the resx value.
        /// </summary>
        internal static ResourceManager ResourceManager
        {
            get
            {
                // Created on the first read and then returned unchanged on every later read.
                if (resourceMan == null)
                    resourceMan = new ImageResourceManager();
                return resourceMan;
            }
        }

        /// <summary>
        /// Builds a new Icon on every read from the embedded mainIcon.ico, the only resource here
        /// not read as a PNG.
        /// </summary>
        internal static Icon mainIcon
        {
            get { return new Icon(GetStream("mainIcon.ico")); }
        }

        /// <summary>
        /// Each image property returns a new Bitmap on every read, so disposing one does not affect
        /// later reads; a name with no embedded PNG yields null.
        /// </summary>
        internal static Bitmap accept
        {
            get { return GetBitmap("accept"); }
        }

        internal static Bitmap attach
        {
            get { return GetBitmap("attach"); }
        }

        internal static Bitmap bug
        {
            get { return GetBitmap("bug"); }
        }

        internal static Bitmap collapsed
        {
            get { return GetBitmap("collapsed"); }
        }

        internal static Bitmap computer
        {
            get { return GetBitmap("computer"); }
        }

        internal static Bitmap earth_color
        {
            get { return GetBitmap("earth_color"); }
        }

        internal static Bitmap earth_gray
        {
            get { return GetBitmap("earth_gray"); }
        }

        internal static Bitmap email_absent
        {
            get { return GetBitmap("email_absent"); }
        }

        internal static Bitmap email_present
        {
            get { return GetBitmap("email_present"); }
        }

        internal static Bitmap empty
        {
            get { return GetBitmap("empty"); }
        }

        internal static Bitmap expanded
        {
            get { return GetBitmap("expanded"); }
        }

        internal static Bitmap file
        {
            get { return GetBitmap("file"); }
        }

        internal static Bitmap file_archive
        {
            get { return GetBitmap("file_archive"); }
        }

        internal static Bitmap file_cpp
        {
            get { return GetBitmap("file_cpp"); }
        }

        internal static Bitmap file_csharp
        {
            get { return GetBitmap("file_csharp"); }
        }

        internal static Bitmap file_image
        {
            get { return GetBitmap("file_image"); }
        }

        internal static Bitmap file_office
        {
            get { return GetBitmap("file_office"); }
        }

        internal static Bitmap file_pdf
        {
            get { return GetBitmap("file_pdf"); }
        }

        internal static Bitmap file_web
        {
            get { return GetBitmap("file_web"); }
        }

        internal static Bitmap folder_closed
        {
            get { return GetBitmap("folder_closed"); }
        }

        internal static Bitmap folder_opened
        {
            get { return GetBitmap("folder_opened"); }
        }

        internal static Bitmap hdd
        {
            get { return GetBitmap("hdd"); }
        }

        internal static Bitmap info
        {
            get { return GetBitmap("info"); }
        }

        internal static Bitmap locked
        {
            get { return GetBitmap("locked"); }
        }

        internal static Bitmap newfeature
        {
            get { return GetBitmap("newfeature"); }
        }

        internal static Bitmap properties
        {
            get { return GetBitmap("properties"); }
        }

        internal static Bitmap sort_ascending
        {
            get { return GetBitmap("sort_ascending"); }
        }

        internal static Bitmap sort_descending
        {
            get { return GetBitmap("sort_descending"); }
        }

        internal static Bitmap task
        {
            get { return GetBitmap("task"); }
        }

        internal static Bitmap unlocked
        {
            get { return GetBitmap("unlocked"); }
        }

        internal static Bitmap user_card
        {
            get { return GetBitmap("user_card"); }
        }

        internal static Bitmap user_photo
        {
            get { return GetBitmap("user_photo"); }
        }

        internal static Bitmap users_folder
        {
            get { return GetBitmap("users_folder"); }
        }

        internal static Bitmap users_group
        {
            get { return GetBitmap("users_group"); }
        }

        internal static Bitmap users_relation
        {
            get { return GetBitmap("users_relation"); }
        }

        internal static Bitmap warning
        {
            get { return GetBitmap("warning"); }
        }

        /// <summary>
        /// The Type overload prefixes the name with that type's namespace, so "accept.png" is
        /// looked up as QuataVik.FlexibleTreeView.Samples.Properties.Images.accept.png; a name not
        /// embedded gives null rather than an exception.
        /// </summary>
        private static Stream GetStream(string pFileName)
        {
            return typeof(Resources).Assembly.GetManifestResourceStream(typeof(Resources), "Images." + pFileName);
        }

        /// <summary>
        /// Turns a bare name such as "warning" into the embedded "warning.png".
        /// </summary>
        private static Bitmap GetBitmap(string pName)
        {
            Stream stream = GetStream(pName + ".png");
            // Missing images become null, which lets ImageResourceManager fall back to the resx.
            if (stream == null)
                return null;
            // The stream is left open because GDI+ needs a Bitmap's source stream to stay open for
            // the bitmap's lifetime.
            return new Bitmap(stream);
        }

        /// <summary>
        /// Resource manager that checks embedded PNGs before the compiled resx; GetString is not
        /// overridden, so string lookups go straight to the resx.
        /// </summary>
        private class ImageResourceManager : ResourceManager
        {
            /// <summary>
            /// Passing the type makes the base read the resources named after Resources' full type
            /// name, which is where the resx content is compiled.
            /// </summary>
            public ImageResourceManager()
                : base(typeof(Resources))
            {
            }

            public override object GetObject(string pName)
            {
                // A null culture makes the base use the current UI culture.
                return GetObject(pName, null);
            }

            public override object GetObject(string pName, CultureInfo pCulture)
            {
                // An embedded image wins over a resx entry of the same name: "Book1_Preview"
                // returns a Bitmap from Book1_Preview.png when that file is embedded.
                Bitmap image = GetBitmap(pName);
                if (image != null)
                    return image;
                // Only names without an embedded PNG reach the resx lookup; a name unknown to both
                // yields the base's result, normally null.
                return base.GetObject(pName, pCulture);
            }
        }
    }
}
