// Stand-in for the missing companion control library: the colours, enums and delegate of the
// caption panels, written from their callers.
using System.Drawing;

namespace QuataVik.Controls.XPander
{
    public enum ColorScheme
    {
        Custom
    }

    public enum PanelStyle
    {
        Office2007
    }

    public enum CaptionStyle
    {
        Normal
    }

    /// <summary>
    /// Raised by XPanderPanelList.ExpandedPanelChanged; either panel may be null.
    /// </summary>
    public delegate void CaptionHeightChangedEventHandler(XPanderPanelList sender, XPanderPanel oldExpanded, XPanderPanel newExpanded);

    /// <summary>
    /// The colours a caption panel paints with. The defaults are the blue set the host assigns.
    /// </summary>
    public class PanelColors
    {
        public Color BackColor { get; set; } = SystemColors.Control;
        public Color BorderColor { get; set; } = Color.FromArgb(39, 65, 118);
        public Color InnerBorderColor { get; set; } = Color.White;
        public Color CaptionCloseIcon { get; set; } = SystemColors.ControlText;
        public Color CaptionExpandIcon { get; set; } = SystemColors.ControlText;
        public Color CaptionText { get; set; } = SystemColors.ControlText;
        public Color CaptionSelectedText { get; set; } = SystemColors.ControlText;
        public Color CollapsedCaptionText { get; set; } = SystemColors.ControlText;
        public Color CaptionGradientBegin { get; set; } = Color.FromArgb(227, 239, 255);
        public Color CaptionGradientMiddle { get; set; } = Color.FromArgb(203, 225, 252);
        public Color CaptionGradientEnd { get; set; } = Color.FromArgb(123, 164, 224);
        public Color CaptionSelectedGradientBegin { get; set; } = Color.FromArgb(255, 255, 222);
        public Color CaptionSelectedGradientMiddle { get; set; } = Color.FromArgb(255, 225, 172);
        public Color CaptionSelectedGradientEnd { get; set; } = Color.FromArgb(255, 203, 136);
        public Color CaptionCheckedGradientBegin { get; set; } = Color.FromArgb(255, 223, 154);
        public Color CaptionCheckedGradientMiddle { get; set; } = Color.FromArgb(255, 195, 116);
        public Color CaptionCheckedGradientEnd { get; set; } = Color.FromArgb(255, 166, 76);
        public Color CaptionPressedGradientBegin { get; set; } = Color.FromArgb(254, 128, 62);
        public Color CaptionPressedGradientMiddle { get; set; } = Color.FromArgb(255, 177, 109);
        public Color CaptionPressedGradientEnd { get; set; } = Color.FromArgb(255, 223, 154);
        public Color FlatCaptionGradientBegin { get; set; } = Color.FromArgb(203, 225, 252);
        public Color FlatCaptionGradientEnd { get; set; } = Color.FromArgb(227, 239, 255);
        public Color ContentGradientBegin { get; set; } = Color.FromArgb(158, 190, 245);
        public Color ContentGradientEnd { get; set; } = Color.FromArgb(196, 218, 250);
    }
}
