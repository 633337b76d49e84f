using System;
using System.Drawing;
using System.Text.RegularExpressions;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView.Samples.UseCases.NodeControls.ColumnSpan
{
    /// <summary>
    /// An e-mail message of the Inbox sample; the node controls bind to its properties by name.
    /// </summary>
    internal class MessageNode : Node
    {
        public string From { get; set; }
        public string Subject { get; set; }
        /// <summary>
        /// The message text as HTML.
        /// </summary>
        public string Body { get; set; }
        public DateTime Created { get; set; }
        public DateTime Received { get; set; }
        public int AttachSize { get; set; }
        public Image HasAttachImage { get; set; }
        public ImageAnimationContext PriorityIcon { get; set; }
        public bool IsRead { get; set; }

        /// <summary>
        /// Opacity of the preview text; the Inbox timer lowers it to fade a new message's preview
        /// out.
        /// </summary>
        public byte PreviewOpacity { get; set; } = 255;
        /// <summary>
        /// Timer ticks left before the preview of a new message starts to fade.
        /// </summary>
        public int ShowPreviewCountDown { get; set; } = 60;
        /// <summary>
        /// Set once the preview of a new message has faded out; the preview then shows only for the
        /// hot or selected message.
        /// </summary>
        public bool IsPreviewShown { get; set; }

        /// <summary>
        /// Gets the first line of Body as plain text.
        /// </summary>
        public string Preview
        {
            get
            {
                if (Body == null)
                    return null;
                string text = Regex.Replace(Body, @"<br\s*/?>|\r?\n", "\n", RegexOptions.IgnoreCase);
                text = Regex.Replace(text, "<[^>]*>", string.Empty);
                return text.Split('\n')[0].Trim();
            }
        }
    }
}
