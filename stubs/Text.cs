// Stand-in for the missing tree-view library: drawing context and text helpers (plain and the small HTML
// subset <b> <i> <u> <font color=..> <br/> <a href=..>), written from their callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView
{
    /// <summary>What a node control paints into: the graphics and the bounds it gets.</summary>
    public class DrawContext
    {
        public Rectangle Bounds;

        public DrawContext(Graphics pGraphics, Rectangle pBounds)
        {
            Graphics = pGraphics;
            Bounds = pBounds;
        }

        public Graphics Graphics { get; private set; }

        /// <summary>Returns (int)eObjectVisibility.Displayed when the node's state is one of pVisibility, else Hidden.</summary>
        public static int IsObjectVisible(FlexibleTreeView pTree, Node pNode, eObjectVisibility pVisibility)
        {
            return (int)(pTree != null && pTree.IsInState(pNode, pVisibility, null) ? eObjectVisibility.Displayed : eObjectVisibility.Hidden);
        }

        private static Graphics s_Measure;

        /// <summary>A graphics for measuring when no paint is running.</summary>
        internal static Graphics MeasureGraphics
        {
            get { return s_Measure ?? (s_Measure = Graphics.FromImage(new Bitmap(1, 1))); }
        }
    }

    public static class HtmlTextHelper
    {
        /// <summary>Plain text to the HTML text of the node controls: line breaks become &lt;br/&gt;, tags stay.</summary>
        public static string TextToHtml(string pText)
        {
            if (pText == null)
                return null;
            return pText.Replace("\r\n", "<br/>").Replace("\n", "<br/>");
        }
    }

    public static class TextLayoutHelper
    {
        public static Size MeasureText(string pText, DrawContext pContext, Font pFont)
        {
            if (string.IsNullOrEmpty(pText))
                return Size.Empty;
            return RichText.Layout(pText, false, pFont, Color.Black, int.MaxValue, false, pContext.Graphics ?? DrawContext.MeasureGraphics).Size;
        }

        /// <summary>Draws the text into the bounds of the context on one line, as MeasureText measures it.</summary>
        public static void DrawText(string pText, DrawContext pContext, Font pFont, Color pColor)
        {
            if (string.IsNullOrEmpty(pText))
                return;
            RichText.Layout(pText, false, pFont, pColor, pContext.Bounds.Width, false, pContext.Graphics).Draw(pContext.Graphics, pContext.Bounds);
        }

        /// <summary>Draws the text from the top of the bounds, where MeasureText places it; the format aligns it across and trims it.</summary>
        public static void DrawText(string pText, DrawContext pContext, Font pFont, Color pColor, StringFormat pFormat)
        {
            if (string.IsNullOrEmpty(pText))
                return;
            using (SolidBrush brush = new SolidBrush(pColor))
            using (StringFormat format = new StringFormat(pFormat) { LineAlignment = StringAlignment.Near })
                pContext.Graphics.DrawString(pText, pFont, brush, pContext.Bounds, format);
        }

        public static void DrawText(string pText, DrawContext pContext, Point pLocation, Font pFont, Color pColor)
        {
            if (string.IsNullOrEmpty(pText))
                return;
            RichText.Layout(pText, false, pFont, pColor, int.MaxValue, false, pContext.Graphics).Draw(pContext.Graphics, new Rectangle(pLocation, new Size(int.MaxValue / 2, int.MaxValue / 2)));
        }
    }

    /// <summary>Text split into styled words and laid out in lines.</summary>
    internal class RichText
    {
        private class Word
        {
            public string Text;
            public Font Font;
            public Color Color;
            public string Link;
            public bool Break;
            public RectangleF Bounds;
            public Image Image;
            public System.Drawing.Text.TextRenderingHint Hint;
        }

        private static readonly StringFormat s_Format = CreateFormat();
        private readonly List<Word> m_Words = new List<Word>();
        private readonly List<Font> m_Fonts = new List<Font>();

        public Size Size { get; private set; }

        private static StringFormat CreateFormat()
        {
            StringFormat format = (StringFormat)StringFormat.GenericTypographic.Clone();
            format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces | StringFormatFlags.NoWrap;
            return format;
        }

        /// <summary>Lays the text out; pWidth limits the lines when pWrap, and trims the text otherwise.</summary>
        public static RichText Layout(string pText, bool pHtml, Font pFont, Color pColor, int pWidth, bool pWrap, Graphics pGraphics)
        {
            int width = pWrap ? Math.Max(1, pWidth) : int.MaxValue;
            string key = string.Concat(pHtml ? "h" : "p", pFont.Name, "|", pFont.Size, "|", (int)pFont.Style, "|", pColor.ToArgb(), "|", width, "|", pText);
            RichText result;
            lock (s_Layouts)
            {
                if (s_Layouts.TryGetValue(key, out result))
                    return result;
            }
            result = new RichText();
            result.Parse(pText ?? string.Empty, pHtml, KeptFont(pFont), pColor);
            result.Arrange(pGraphics ?? DrawContext.MeasureGraphics, width);
            lock (s_Layouts)
            {
                if (s_Layouts.Count > 5000)
                    s_Layouts.Clear();
                s_Layouts[key] = result;
            }
            return result;
        }

        private static readonly Dictionary<string, RichText> s_Layouts = new Dictionary<string, RichText>();

        /// <summary>Kept layouts outlive the caller's font, which the caller may dispose, so they use a copy of their own.</summary>
        private static Font KeptFont(Font pFont)
        {
            string key = pFont.Name + "|" + pFont.Size + "|" + (int)pFont.Style;
            Font font;
            lock (s_Fonts)
            {
                if (!s_Fonts.TryGetValue(key, out font))
                    s_Fonts[key] = font = (Font)pFont.Clone();
            }
            return font;
        }

        private static readonly Dictionary<string, Font> s_Fonts = new Dictionary<string, Font>();

        private Font GetFont(Font pBase, FontStyle pStyle)
        {
            if (pBase.Style == pStyle)
                return pBase;
            foreach (Font f in m_Fonts)
                if (f.Style == pStyle && f.FontFamily.Equals(pBase.FontFamily) && f.Size == pBase.Size)
                    return f;
            Font font = new Font(pBase, pStyle);
            m_Fonts.Add(font);
            return font;
        }

        private void Parse(string pText, bool pHtml, Font pFont, Color pColor)
        {
            int bold = 0, italic = 0, underline = 0;
            Stack<Color> colors = new Stack<Color>();
            colors.Push(pColor);
            string link = null;
            StringBuilder current = new StringBuilder();
            int i = 0;
            Action flush = () =>
            {
                if (current.Length == 0)
                    return;
                FontStyle style = pFont.Style;
                if (bold > 0) style |= FontStyle.Bold;
                if (italic > 0) style |= FontStyle.Italic;
                if (underline > 0 || link != null) style |= FontStyle.Underline;
                string text = current.ToString();
                current.Length = 0;
                // Words keep their trailing spaces, so lines break between words.
                int start = 0;
                for (int k = 0; k <= text.Length; k++)
                {
                    bool end = k == text.Length || (text[k] == ' ' && (k + 1 == text.Length || text[k + 1] != ' '));
                    if (!end)
                        continue;
                    int stop = k == text.Length ? k : k + 1;
                    if (stop > start)
                        m_Words.Add(new Word { Text = text.Substring(start, stop - start), Font = GetFont(pFont, style), Color = link != null ? Color.Blue : colors.Peek(), Link = link });
                    start = stop;
                }
            };
            while (i < pText.Length)
            {
                char c = pText[i];
                if (c == '\r')
                {
                    i++;
                    continue;
                }
                if (c == '\n' && !pHtml)
                {
                    flush();
                    m_Words.Add(new Word { Break = true, Font = pFont });
                    i++;
                    continue;
                }
                if (pHtml && c == '<')
                {
                    int close = pText.IndexOf('>', i);
                    string tag = close > i ? pText.Substring(i + 1, close - i - 1).Trim() : null;
                    string name = tag == null ? null : tag.Split(' ', '/')[0].ToLowerInvariant();
                    bool end = tag != null && tag.StartsWith("/");
                    if (end)
                        name = tag.Substring(1).Trim().ToLowerInvariant();
                    if (name == "b" || name == "i" || name == "u" || name == "font" || name == "br" || name == "a")
                    {
                        flush();
                        int delta = end ? -1 : 1;
                        switch (name)
                        {
                            case "b": bold = Math.Max(0, bold + delta); break;
                            case "i": italic = Math.Max(0, italic + delta); break;
                            case "u": underline = Math.Max(0, underline + delta); break;
                            case "br": m_Words.Add(new Word { Break = true, Font = pFont }); break;
                            case "font":
                                if (end) { if (colors.Count > 1) colors.Pop(); }
                                else colors.Push(ParseColor(Attribute(tag, "color"), colors.Peek()));
                                break;
                            case "a": link = end ? null : (Attribute(tag, "href") ?? string.Empty); break;
                        }
                        i = close + 1;
                        continue;
                    }
                }
                if (pHtml && c == '&')
                {
                    int semi = pText.IndexOf(';', i);
                    string entity = semi > i && semi - i < 8 ? pText.Substring(i, semi - i + 1) : null;
                    string decoded = entity == "&amp;" ? "&" : entity == "&lt;" ? "<" : entity == "&gt;" ? ">" : entity == "&nbsp;" ? "\u00a0" : entity == "&quot;" ? "\"" : null;
                    if (decoded != null)
                    {
                        current.Append(decoded);
                        i = semi + 1;
                        continue;
                    }
                }
                current.Append(c);
                i++;
            }
            flush();
        }

        private static string Attribute(string pTag, string pName)
        {
            int at = pTag.IndexOf(pName + "=", StringComparison.OrdinalIgnoreCase);
            if (at < 0)
                return null;
            string rest = pTag.Substring(at + pName.Length + 1).Trim();
            if (rest.Length > 0 && (rest[0] == '"' || rest[0] == '\''))
            {
                int end = rest.IndexOf(rest[0], 1);
                return end > 0 ? rest.Substring(1, end - 1) : rest.Substring(1);
            }
            int space = rest.IndexOfAny(new[] { ' ', '/' });
            return space >= 0 ? rest.Substring(0, space) : rest;
        }

        private static Color ParseColor(string pValue, Color pDefault)
        {
            if (string.IsNullOrEmpty(pValue))
                return pDefault;
            try
            {
                if (pValue.StartsWith("#"))
                    return Color.FromArgb(255, Color.FromArgb(Convert.ToInt32(pValue.Substring(1), 16)));
                Color named = Color.FromName(pValue);
                return named.IsKnownColor ? named : pDefault;
            }
            catch (FormatException)
            {
                return pDefault;
            }
        }

        private void Arrange(Graphics pGraphics, int pWidth)
        {
            float x = 0, y = 0, lineHeight = 0, maxWidth = 0;
            int lineStart = 0;
            for (int k = 0; k < m_Words.Count; k++)
            {
                Word word = m_Words[k];
                float height = word.Font.GetHeight(pGraphics);
                if (word.Break)
                {
                    y += Math.Max(lineHeight, height);
                    x = 0;
                    lineHeight = 0;
                    lineStart = k + 1;
                    continue;
                }
                SizeF size = Measure(pGraphics, word.Text, word.Font);
                float trimmed = Measure(pGraphics, word.Text.TrimEnd(' '), word.Font).Width;
                if (x > 0 && x + trimmed > pWidth)
                {
                    y += lineHeight;
                    x = 0;
                    lineHeight = 0;
                    lineStart = k;
                }
                word.Bounds = new RectangleF(x, y, size.Width, height);
                x += size.Width;
                lineHeight = Math.Max(lineHeight, height);
                maxWidth = Math.Max(maxWidth, x - (size.Width - trimmed));
            }
            Size = new Size((int)Math.Ceiling(maxWidth), (int)Math.Ceiling(y + lineHeight));
            // Words of one line and one style are drawn as one string.
            Word run = null;
            foreach (Word word in m_Words)
            {
                if (word.Break)
                {
                    run = null;
                    continue;
                }
                if (run != null && run.Bounds.Y == word.Bounds.Y && run.Font == word.Font && run.Color == word.Color && run.Link == word.Link)
                {
                    run.Text += word.Text;
                    run.Bounds.Width += word.Bounds.Width;
                    continue;
                }
                run = new Word { Text = word.Text, Font = word.Font, Color = word.Color, Link = word.Link, Bounds = word.Bounds };
                m_Runs.Add(run);
            }
        }

        private readonly List<Word> m_Runs = new List<Word>();

        private static readonly Dictionary<string, SizeF> s_Sizes = new Dictionary<string, SizeF>();

        /// <summary>Measures a word; sizes are kept, since the same words are measured on every layout.</summary>
        private static SizeF Measure(Graphics pGraphics, string pText, Font pFont)
        {
            string key = pFont.Name + "|" + pFont.Size + "|" + (int)pFont.Style + "|" + pText;
            SizeF size;
            lock (s_Sizes)
            {
                if (s_Sizes.TryGetValue(key, out size))
                    return size;
                if (s_Sizes.Count > 20000)
                    s_Sizes.Clear();
                size = pGraphics.MeasureString(pText, pFont, PointF.Empty, s_Format);
                s_Sizes[key] = size;
            }
            return size;
        }

        public void Draw(Graphics pGraphics, Rectangle pBounds)
        {
            Region old = null;
            if (Size.Width > pBounds.Width || Size.Height > pBounds.Height)
            {
                old = pGraphics.Clip;
                // Text only too wide is cut at the right edge; its glyphs reach below the measured height.
                pGraphics.SetClip(Size.Height > pBounds.Height ? pBounds : Rectangle.FromLTRB(pBounds.Left, pBounds.Top - pBounds.Height, pBounds.Right, pBounds.Bottom + pBounds.Height), System.Drawing.Drawing2D.CombineMode.Intersect);
            }
            foreach (Word word in m_Runs)
            {
                if (word.Bounds.Y >= pBounds.Height)
                    continue;
                // Drawing text is slow under GDI+ emulations, so each run is drawn once into a
                // bitmap that later paints copy.
                if (word.Image == null || word.Hint != pGraphics.TextRenderingHint)
                {
                    Size size = new Size(Math.Max(1, (int)Math.Ceiling(word.Bounds.Width) + 2), Math.Max(1, (int)Math.Ceiling(word.Bounds.Height) + 2));
                    Bitmap image = new Bitmap(size.Width, size.Height, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
                    using (Graphics g = Graphics.FromImage(image))
                    using (SolidBrush brush = new SolidBrush(word.Color))
                    {
                        g.TextRenderingHint = pGraphics.TextRenderingHint == System.Drawing.Text.TextRenderingHint.SystemDefault
                            ? System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit : pGraphics.TextRenderingHint;
                        g.DrawString(word.Text, word.Font, brush, 0, 0, s_Format);
                        if (word.Font.Underline)
                        {
                            // Not every GDI+ draws the underline of a font itself.
                            int y = (int)(word.Font.GetHeight(g) * word.Font.FontFamily.GetCellAscent(word.Font.Style) / word.Font.FontFamily.GetLineSpacing(word.Font.Style)) + 1;
                            int width = (int)Measure(g, word.Text.TrimEnd(' '), word.Font).Width;
                            using (Pen pen = new Pen(word.Color))
                                g.DrawLine(pen, 0, y, width, y);
                        }
                    }
                    if (pGraphics.TextRenderingHint == System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit)
                        ToSingleBit(image, word.Color);
                    word.Image = image;
                    word.Hint = pGraphics.TextRenderingHint;
                }
                pGraphics.DrawImageUnscaled(word.Image, pBounds.X + (int)word.Bounds.X, pBounds.Y + (int)word.Bounds.Y);
            }
            if (old != null)
                pGraphics.Clip = old;
        }

        /// <summary>Text without anti-aliasing: each pixel is either the text colour or clear.</summary>
        private static void ToSingleBit(Bitmap pImage, Color pColor)
        {
            System.Drawing.Imaging.BitmapData data = pImage.LockBits(new Rectangle(Point.Empty, pImage.Size), System.Drawing.Imaging.ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            int[] pixels = new int[data.Stride / 4 * data.Height];
            System.Runtime.InteropServices.Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            int solid = pColor.ToArgb();
            for (int i = 0; i < pixels.Length; i++)
                pixels[i] = ((pixels[i] >> 24) & 0xFF) >= (pColor.A + 1) / 2 ? solid : 0;
            System.Runtime.InteropServices.Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
            pImage.UnlockBits(data);
        }

        /// <summary>The href of the link under pPoint (relative to the text's origin), or null.</summary>
        public string LinkAt(Point pPoint)
        {
            foreach (Word word in m_Words)
                if (word.Link != null && word.Bounds.Contains(pPoint))
                    return word.Link;
            return null;
        }
    }
}
