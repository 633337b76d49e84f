// Stand-in for the missing tree-view library: colour gradients and theme managers, written from their callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace QuataVik.FlexibleTreeView.Themes
{
    public class ColorGradient
    {
        public ColorGradient(Color pTop, Color pBottom)
        {
            Top = pTop;
            Bottom = pBottom;
            Angle = 90;
        }

        public ColorGradient(Color pTop, Color pBottom, eDirection2D pDirection)
            : this(pTop, pBottom)
        {
            Angle = pDirection == eDirection2D.StartToEnd ? 0 : 90;
        }

        public Color Top { get; set; }
        public Color Bottom { get; set; }
        /// <summary>Direction of the gradient in degrees: 90 is top to bottom, 0 is left to right.</summary>
        public int Angle { get; set; }

        internal bool IsEmpty
        {
            get { return Top.A == 0 && Bottom.A == 0; }
        }

        internal void Fill(Graphics pGraphics, Rectangle pBounds)
        {
            if (IsEmpty || pBounds.Width <= 0 || pBounds.Height <= 0)
                return;
            if (Top == Bottom)
            {
                using (SolidBrush brush = new SolidBrush(Top))
                    pGraphics.FillRectangle(brush, pBounds);
                return;
            }
            // The gradient runs between two points across the bounds: built from the bounds and the angle, a row much
            // wider than high gets a matrix that Mono's drawing layer can't take once the row lies further down, and
            // that layer then fills it with whatever pattern it drew last.
            double angle = Angle * Math.PI / 180;
            float cos = (float)Math.Round(Math.Cos(angle), 6), sin = (float)Math.Round(Math.Sin(angle), 6);
            float half = (Math.Abs(pBounds.Width * cos) + Math.Abs(pBounds.Height * sin)) / 2;
            PointF center = new PointF(pBounds.X + pBounds.Width / 2f, pBounds.Y + pBounds.Height / 2f);
            using (LinearGradientBrush brush = new LinearGradientBrush(new PointF(center.X - cos * half, center.Y - sin * half),
                new PointF(center.X + cos * half, center.Y + sin * half), Top, Bottom))
                pGraphics.FillRectangle(brush, pBounds);
        }
    }

    public class ThemeImages
    {
        private readonly Dictionary<eVisualElement, Image> m_Images = new Dictionary<eVisualElement, Image>();

        public Image this[eVisualElement pElement]
        {
            get { Image image; return m_Images.TryGetValue(pElement, out image) ? image : null; }
            set { m_Images[pElement] = value; }
        }
    }

    public class ThemeColors
    {
        private readonly Dictionary<eColor, Color> m_Colors = new Dictionary<eColor, Color>();

        public Color this[eColor pColor]
        {
            get { Color color; return m_Colors.TryGetValue(pColor, out color) ? color : Color.Empty; }
            set { m_Colors[pColor] = value; }
        }
    }

    /// <summary>Colours and images of a visual theme. Trees without their own manager use the shared one of their Theme.</summary>
    public class ThemeManager
    {
        private static readonly Dictionary<eVisualTheme, ThemeManager> s_Shared = new Dictionary<eVisualTheme, ThemeManager>();
        private ThemeImages m_Images;
        private ThemeColors m_Colors;

        /// <summary>The theme of every tree that does not set its own.</summary>
        public static eVisualTheme ActiveTheme { get; set; }

        public virtual eVisualTheme SupportedTheme
        {
            get { return eVisualTheme.System; }
        }

        protected ThemeImages Images
        {
            get { EnsureResources(); return m_Images; }
        }

        protected ThemeColors Colors
        {
            get { EnsureResources(); return m_Colors; }
        }

        internal Color GetColor(eColor pColor)
        {
            return Colors[pColor];
        }

        internal Image GetImage(eVisualElement pElement)
        {
            return Images[pElement];
        }

        private void EnsureResources()
        {
            if (m_Colors != null)
                return;
            m_Colors = new ThemeColors();
            m_Images = new ThemeImages();
            OnRecreateResources();
        }

        /// <summary>Fills the colours and images of the theme.</summary>
        protected virtual void OnRecreateResources()
        {
            m_Colors[eColor.Text] = SystemColors.WindowText;
            m_Colors[eColor.TextMouseHover] = SystemColors.HotTrack;
            m_Colors[eColor.ecSelectedRowBegin] = m_Colors[eColor.ecSelectedRowEnd] = SystemColors.ControlLight;
            m_Colors[eColor.ecFocusedRowBegin] = m_Colors[eColor.ecFocusedRowEnd] = SystemColors.Highlight;
        }

        internal static ThemeManager GetShared(eVisualTheme pTheme)
        {
            ThemeManager manager;
            if (!s_Shared.TryGetValue(pTheme, out manager))
            {
                switch (pTheme)
                {
                    case eVisualTheme.System: manager = new ThemeManager(); break;
                    case eVisualTheme.Office2010Silver: manager = new PaletteThemeManager(pTheme, Color.FromArgb(232, 236, 241), Color.FromArgb(206, 214, 224), Color.FromArgb(253, 236, 170), Color.FromArgb(250, 210, 110)); break;
                    case eVisualTheme.Office2010Blue: manager = new PaletteThemeManager(pTheme, Color.FromArgb(222, 233, 246), Color.FromArgb(196, 215, 240), Color.FromArgb(253, 236, 170), Color.FromArgb(250, 210, 110)); break;
                    case eVisualTheme.Vista: manager = new PaletteThemeManager(pTheme, Color.FromArgb(235, 244, 253), Color.FromArgb(207, 228, 250), Color.FromArgb(220, 236, 252), Color.FromArgb(193, 220, 252)); break;
                    default: manager = new ThemeManagerOffice2007Blue(); break;
                }
                s_Shared[pTheme] = manager;
            }
            return manager;
        }
    }

    public class ThemeManagerOffice2007Blue : ThemeManager
    {
        public override eVisualTheme SupportedTheme
        {
            get { return eVisualTheme.Office2007Blue; }
        }

        protected override void OnRecreateResources()
        {
            base.OnRecreateResources();
            Colors[eColor.Text] = SystemColors.ControlText;
            Colors[eColor.TextMouseHover] = Color.FromArgb(0, 102, 204);
            Colors[eColor.ecSelectedRowBegin] = Color.FromArgb(221, 232, 247);
            Colors[eColor.ecSelectedRowEnd] = Color.FromArgb(193, 213, 240);
            Colors[eColor.ecFocusedRowBegin] = Color.FromArgb(255, 231, 162);
            Colors[eColor.ecFocusedRowEnd] = Color.FromArgb(255, 206, 107);
        }
    }

    internal class PaletteThemeManager : ThemeManager
    {
        private readonly eVisualTheme m_Theme;
        private readonly Color[] m_Palette;

        internal PaletteThemeManager(eVisualTheme pTheme, params Color[] pPalette)
        {
            m_Theme = pTheme;
            m_Palette = pPalette;
        }

        public override eVisualTheme SupportedTheme
        {
            get { return m_Theme; }
        }

        protected override void OnRecreateResources()
        {
            base.OnRecreateResources();
            Colors[eColor.Text] = Color.FromArgb(30, 57, 91);
            Colors[eColor.ecSelectedRowBegin] = m_Palette[0];
            Colors[eColor.ecSelectedRowEnd] = m_Palette[1];
            Colors[eColor.ecFocusedRowBegin] = m_Palette[2];
            Colors[eColor.ecFocusedRowEnd] = m_Palette[3];
        }
    }
}
