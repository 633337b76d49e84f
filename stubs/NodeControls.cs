// Stand-in for the missing tree-view library: the node controls, which show a value of each node in its row,
// written from their callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Events;
using QuataVik.FlexibleTreeView.Events.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Themes;

namespace QuataVik.FlexibleTreeView.NodeControls
{
    public abstract class NodeControl
    {
        internal FlexibleTreeView m_Tree;
        private string m_DataFieldName;
        private static readonly Dictionary<string, MemberInfo> s_Members = new Dictionary<string, MemberInfo>();

        protected NodeControl()
        {
            ContentAlign = ContentAlignment.MiddleLeft;
            Padding = new Padding(2, 1, 2, 1);
            Visibility = eObjectVisibility.Always;
            ColumnSpan = 1;
            Visible = true;
        }

        public void AttachTo(FlexibleTreeView pTree)
        {
            pTree.NodeControls.Add(this);
        }

        /// <summary>Id of the column the control is shown in.</summary>
        public int ColumnId { get; set; }
        public ContentAlignment ContentAlign { get; set; }
        public Padding Padding { get; set; }

        /// <summary>Name of the node's field or property whose value the control shows.</summary>
        public string DataFieldName
        {
            get { return m_DataFieldName ?? DefaultDataFieldName; }
            set { m_DataFieldName = value; Invalidate(); }
        }

        internal virtual string DefaultDataFieldName
        {
            get { return "Text"; }
        }

        /// <summary>The control takes the free width of its line.</summary>
        public bool FillFreeSpace { get; set; }
        /// <summary>States of the node in which the control is shown.</summary>
        public eObjectVisibility Visibility { get; set; }
        /// <summary>The control starts a new line inside the node.</summary>
        public bool Wrap { get; set; }
        /// <summary>Number of columns the control spans; -1 spans to the last column.</summary>
        public int ColumnSpan { get; set; }
        public bool Visible { get; set; }
        public bool Sortable { get; set; }
        /// <summary>True for the controls that draw the tree's own parts (plus/minus).</summary>
        public virtual bool IsInternal
        {
            get { return false; }
        }
        /// <summary>Fixed size of the content; empty means measured.</summary>
        public Size Size { get; set; }

        public FlexibleTreeView Treeview
        {
            get { return m_Tree; }
        }

        public virtual Font GetFont(Node pNode, DrawContext pContext)
        {
            if (pNode != null && pNode.HasStyle && pNode.Style.Font != null)
                return pNode.Style.Font;
            Font own = OwnFont;
            if (own != null)
                return own;
            return m_Tree != null ? m_Tree.Font : Control.DefaultFont;
        }

        internal virtual Font OwnFont
        {
            get { return null; }
        }

        public virtual Color GetTextColor(Node pNode, DrawContext pContext)
        {
            if (m_Tree != null && !m_Tree.Enabled)
                return SystemColors.GrayText;
            if (m_Tree != null && pNode != null && m_Tree.IsSelectedTextHighlighted(pNode))
                return SystemColors.HighlightText;
            if (pNode == null)
                return SystemColors.WindowText;
            return pNode.GetColor(this, pNode.IsHot && m_Tree.Options.Selection.HoverStyle != eHoverStyle.SelectionOnly ? eColor.TextMouseHover : eColor.Text);
        }

        /// <summary>Compares the values the control shows for two nodes.</summary>
        public eCompareResult CompareNodes(Node pNode1, Node pNode2)
        {
            object v1 = GetSortValue(pNode1), v2 = GetSortValue(pNode2);
            int result;
            if (v1 == null || v2 == null)
                result = v1 == null ? (v2 == null ? 0 : -1) : 1;
            else if (v1 is string || v2 is string)
                result = string.Compare(v1.ToString(), v2.ToString(), StringComparison.CurrentCultureIgnoreCase);
            else if (v1 is IComparable && v1.GetType() == v2.GetType())
                result = ((IComparable)v1).CompareTo(v2);
            else
                result = string.Compare(v1.ToString(), v2.ToString(), StringComparison.CurrentCultureIgnoreCase);
            return (eCompareResult)Math.Sign(result);
        }

        internal virtual object GetSortValue(Node pNode)
        {
            return GetValue(pNode);
        }

        /// <summary>Returns (int)eObjectVisibility.Displayed when the control is shown for the node.</summary>
        protected virtual int IsVisibleForNode(Node pNode)
        {
            return DrawContext.IsObjectVisible(m_Tree, pNode, Visibility);
        }

        internal bool IsVisibleFor(Node pNode)
        {
            return IsVisibleForNode(pNode) != (int)eObjectVisibility.Hidden;
        }

        /// <summary>The raw value of the node's member named pName, or null when the node has none.</summary>
        internal static object ReadField(object pNode, string pName)
        {
            if (pNode == null || string.IsNullOrEmpty(pName))
                return null;
            Type type = pNode.GetType();
            string key = type.FullName + "|" + pName;
            MemberInfo member;
            lock (s_Members)
            {
                if (!s_Members.TryGetValue(key, out member))
                {
                    const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance;
                    member = (MemberInfo)type.GetProperty(pName, flags) ?? type.GetField(pName, flags);
                    s_Members[key] = member;
                }
            }
            PropertyInfo property = member as PropertyInfo;
            if (property != null)
                return property.CanRead && property.GetIndexParameters().Length == 0 ? property.GetValue(pNode, null) : null;
            FieldInfo field = member as FieldInfo;
            return field != null ? field.GetValue(pNode) : null;
        }

        /// <summary>Writes pValue to the node's member named pName; false when it has none or the value does not fit.</summary>
        internal static bool WriteField(object pNode, string pName, object pValue)
        {
            if (pNode == null || string.IsNullOrEmpty(pName))
                return false;
            const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance;
            Type type = pNode.GetType();
            PropertyInfo property = type.GetProperty(pName, flags);
            FieldInfo field = property == null ? type.GetField(pName, flags) : null;
            Type target = property != null ? property.PropertyType : field != null ? field.FieldType : null;
            if (target == null || (property != null && !property.CanWrite))
                return false;
            try
            {
                Type plain = Nullable.GetUnderlyingType(target) ?? target;
                object value = pValue == null || plain.IsInstanceOfType(pValue) ? pValue : Convert.ChangeType(pValue, plain);
                if (property != null)
                    property.SetValue(pNode, value, null);
                else
                    field.SetValue(pNode, value);
                return true;
            }
            catch (FormatException) { return false; }
            catch (InvalidCastException) { return false; }
            catch (OverflowException) { return false; }
        }

        /// <summary>The value the control shows for the node: from the event in virtual mode, else from the node's member.</summary>
        internal virtual object GetValue(Node pNode)
        {
            if (IsVirtual && m_Tree != null)
            {
                NodeControlValueEventArgs args = new NodeControlValueEventArgs(pNode, this, null);
                if (m_Tree.RaiseNodeControlValueGet(args))
                    return args.Value;
            }
            return ReadField(pNode, DataFieldName);
        }

        internal virtual bool IsVirtual
        {
            get { return false; }
        }

        /// <summary>The value as text: the default format, then DisplayFormat, then the NodeControlFormatValue event.</summary>
        internal string FormatValue(Node pNode, object pValue, DisplayFormat pFormat)
        {
            string text = pValue == null ? null : DefaultFormat(pValue);
            if (pFormat != null && pFormat.Enabled && pValue != null && !string.IsNullOrEmpty(pFormat.FormatText))
            {
                try { text = string.Format(pFormat.FormatText, pValue); }
                catch (FormatException) { }
            }
            if (m_Tree != null)
            {
                FormatValueEventArgs args = new FormatValueEventArgs(pNode, this, DataFieldName, pValue, text);
                m_Tree.RaiseNodeControlFormatValue(args);
                text = args.FormattedValue;
            }
            return text;
        }

        internal virtual string DefaultFormat(object pValue)
        {
            return Convert.ToString(pValue);
        }

        /// <summary>Size of the content for the node, pWidth being the width it may take.</summary>
        internal abstract Size MeasureContent(Node pNode, Graphics pGraphics, int pWidth);

        /// <summary>Paints the content into pContext.Bounds.</summary>
        internal abstract void PaintContent(Node pNode, DrawContext pContext);

        /// <summary>A mouse press on the content; true when the control handled it.</summary>
        internal virtual bool MouseDown(Node pNode, Rectangle pContent, Point pPoint, MouseButtons pButton)
        {
            return false;
        }

        internal Size Measure(Node pNode, Graphics pGraphics, int pWidth)
        {
            Size content = Size.IsEmpty ? MeasureContent(pNode, pGraphics, Math.Max(1, pWidth - Padding.Horizontal)) : Size;
            return new Size(content.Width + Padding.Horizontal, content.Height + Padding.Vertical);
        }

        /// <summary>The content rectangle inside a cell: padding taken off, content aligned.</summary>
        internal Rectangle GetContentBounds(Node pNode, Graphics pGraphics, Rectangle pCell)
        {
            Rectangle inner = new Rectangle(pCell.X + Padding.Left, pCell.Y + Padding.Top,
                Math.Max(0, pCell.Width - Padding.Horizontal), Math.Max(0, pCell.Height - Padding.Vertical));
            Size size = Size.IsEmpty ? MeasureContent(pNode, pGraphics, Math.Max(1, inner.Width)) : Size;
            if (StretchContent)
                size.Width = inner.Width;
            size = new Size(Math.Min(size.Width, inner.Width), Math.Min(size.Height, inner.Height));
            int x = inner.X, y = inner.Y;
            switch (ContentAlign)
            {
                case ContentAlignment.TopCenter: case ContentAlignment.MiddleCenter: case ContentAlignment.BottomCenter:
                    x += (inner.Width - size.Width) / 2; break;
                case ContentAlignment.TopRight: case ContentAlignment.MiddleRight: case ContentAlignment.BottomRight:
                    x += inner.Width - size.Width; break;
            }
            switch (ContentAlign)
            {
                case ContentAlignment.MiddleLeft: case ContentAlignment.MiddleCenter: case ContentAlignment.MiddleRight:
                    y += (inner.Height - size.Height) / 2; break;
                case ContentAlignment.BottomLeft: case ContentAlignment.BottomCenter: case ContentAlignment.BottomRight:
                    y += inner.Height - size.Height; break;
            }
            return new Rectangle(x, y, size.Width, size.Height);
        }

        /// <summary>The content takes the whole width of its cell (separators, expandable areas).</summary>
        internal virtual bool StretchContent
        {
            get { return false; }
        }

        internal void Invalidate()
        {
            if (m_Tree != null)
                m_Tree.OnOptionsChanged();
        }
    }

    public class DisplayFormat
    {
        public DisplayFormat()
        {
            FormatText = "{0}";
        }

        public bool Enabled { get; set; }
        /// <summary>A string.Format pattern; {0} is the value.</summary>
        public string FormatText { get; set; }
    }

    public class NodeControlStyle
    {
        public Font Font { get; set; }
    }

    public class TextStyle
    {
        public bool Italic { get; set; }
        /// <summary>Weak text is drawn in the lighter description colour.</summary>
        public bool Weak { get; set; }
    }

    /// <summary>Base of the controls that show their value as text.</summary>
    public abstract class TextNodeControl : NodeControl
    {
        private readonly NodeControlStyle m_Style = new NodeControlStyle();
        private readonly DisplayFormat m_DisplayFormat = new DisplayFormat();

        public DisplayFormat DisplayFormat
        {
            get { return m_DisplayFormat; }
        }

        public NodeControlStyle Style
        {
            get { return m_Style; }
        }

        public eStringTrimming Trimming { get; set; }
        public bool Editable { get; set; }
        public bool ApplyChangesOnLostFocus { get; set; }
        public Keys EditHotKey { get; set; }
        public eEditStartMode EditStartMode { get; set; }

        internal override Font OwnFont
        {
            get { return m_Style.Font; }
        }

        internal virtual bool Html
        {
            get { return false; }
        }

        internal virtual bool WrapText
        {
            get { return false; }
        }

        internal string GetText(Node pNode)
        {
            return FormatValue(pNode, GetValue(pNode), m_DisplayFormat);
        }

        internal RichText LayoutText(Node pNode, Graphics pGraphics, int pWidth)
        {
            return RichText.Layout(GetText(pNode), Html, GetFont(pNode, null), GetTextColor(pNode, null), pWidth, WrapText, pGraphics);
        }

        internal override Size MeasureContent(Node pNode, Graphics pGraphics, int pWidth)
        {
            return LayoutText(pNode, pGraphics, pWidth).Size;
        }

        internal override void PaintContent(Node pNode, DrawContext pContext)
        {
            RichText text = LayoutText(pNode, pContext.Graphics, pContext.Bounds.Width);
            if (Trimming == eStringTrimming.EllipsisCharacter && !WrapText && text.Size.Width > pContext.Bounds.Width)
            {
                // Text cut by its cell ends with an ellipsis.
                using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter })
                using (SolidBrush brush = new SolidBrush(GetTextColor(pNode, pContext)))
                    pContext.Graphics.DrawString(System.Text.RegularExpressions.Regex.Replace(GetText(pNode), "<[^>]*>", string.Empty), GetFont(pNode, pContext), brush, pContext.Bounds, format);
                return;
            }
            text.Draw(pContext.Graphics, pContext.Bounds);
        }

        internal override bool MouseDown(Node pNode, Rectangle pContent, Point pPoint, MouseButtons pButton)
        {
            if (!Html || pButton != MouseButtons.Left)
                return false;
            string link = LayoutText(pNode, DrawContext.MeasureGraphics, pContent.Width).LinkAt(new Point(pPoint.X - pContent.X, pPoint.Y - pContent.Y));
            if (link == null)
                return false;
            m_Tree.RaiseLinkClicked(new LinkEventArgs(pNode, link));
            return true;
        }
    }

    public class NodeTextBox : TextNodeControl
    {
        private bool m_SupportHtml;
        private eTextWrapMode m_TextWrapMode;

        public bool SupportHtml
        {
            get { return m_SupportHtml; }
            set { m_SupportHtml = value; Invalidate(); }
        }

        public eTextWrapMode TextWrapMode
        {
            get { return m_TextWrapMode; }
            set { m_TextWrapMode = value; Invalidate(); }
        }

        internal override bool Html
        {
            get { return SupportHtml; }
        }

        internal override bool WrapText
        {
            get { return TextWrapMode != eTextWrapMode.NoWrap; }
        }
    }

    public class NodeNumeric : TextNodeControl
    {
        public NodeNumeric()
        {
            ContentAlign = ContentAlignment.MiddleRight;
        }

        public int DecimalPlaces { get; set; }

        internal override string DefaultDataFieldName
        {
            get { return "Value"; }
        }

        internal override string DefaultFormat(object pValue)
        {
            if (pValue is IFormattable && !(pValue is DateTime))
                return ((IFormattable)pValue).ToString("N" + Math.Max(0, DecimalPlaces), null);
            return base.DefaultFormat(pValue);
        }
    }

    public class NodeDateTime : TextNodeControl
    {
        public NodeDateTime()
        {
            ShowDate = true;
        }

        public bool ShowDate { get; set; }
        public bool ShowTime { get; set; }

        internal override string DefaultDataFieldName
        {
            get { return "Date"; }
        }

        internal override string DefaultFormat(object pValue)
        {
            if (!(pValue is DateTime))
                return base.DefaultFormat(pValue);
            DateTime date = (DateTime)pValue;
            if (ShowDate && ShowTime)
                return date.ToShortDateString() + " " + date.ToShortTimeString();
            return ShowTime ? date.ToShortTimeString() : date.ToShortDateString();
        }
    }

    public class NodeImage : NodeControl
    {
        public bool ExcludeFromSelection { get; set; }
        /// <summary>The image comes from the tree's NodeControlValueGet event.</summary>
        public bool VirtualMode { get; set; }
        /// <summary>Node member whose image is shown while the mouse is over the image.</summary>
        public string HoverDataFieldName { get; set; }
        public bool UseHoverImageForSelectedNode { get; set; }
        private bool m_UseStateImages, m_SupportAnimation;

        /// <summary>Nodes with children show the tree's StateImages.</summary>
        public bool UseStateImages
        {
            get { return m_UseStateImages; }
            set { m_UseStateImages = value; Invalidate(); }
        }

        /// <summary>A bound ImageAnimationContext is animated.</summary>
        public bool SupportAnimation
        {
            get { return m_SupportAnimation; }
            set { m_SupportAnimation = value; Invalidate(); }
        }
        public int AnimationDelay { get; set; }

        public NodeImage()
        {
            AnimationDelay = 100;
        }

        internal override string DefaultDataFieldName
        {
            get { return "Image"; }
        }

        internal override bool IsVirtual
        {
            get { return VirtualMode; }
        }

        internal Image GetImage(Node pNode, out float pOpacity)
        {
            pOpacity = 1f;
            if (UseStateImages && pNode.HasChildren && m_Tree != null)
            {
                Image state = pNode.Expanded ? m_Tree.StateImages.GroupExpanded : m_Tree.StateImages.GroupCollapsed;
                if (state != null)
                    return state;
            }
            object value = GetValue(pNode);
            if (!string.IsNullOrEmpty(HoverDataFieldName) && m_Tree != null && m_Tree.IsImageHovered(pNode, this))
                value = ReadField(pNode, HoverDataFieldName) ?? value;
            ImageAnimationContext animation = value as ImageAnimationContext;
            if (animation != null)
            {
                if (m_Tree != null && SupportAnimation)
                    m_Tree.RegisterAnimation(animation, pNode, AnimationDelay);
                pOpacity = animation.CurrentOpacity;
                return animation.CurrentImage;
            }
            return value as Image;
        }

        internal override object GetSortValue(Node pNode)
        {
            return null;
        }

        internal override Size MeasureContent(Node pNode, Graphics pGraphics, int pWidth)
        {
            float opacity;
            Image image = GetImage(pNode, out opacity);
            return image == null ? Size.Empty : image.Size;
        }

        internal override void PaintContent(Node pNode, DrawContext pContext)
        {
            float opacity;
            Image image = GetImage(pNode, out opacity);
            if (image == null)
                return;
            Rectangle target = new Rectangle(pContext.Bounds.Location, image.Size);
            target.Intersect(pContext.Bounds);
            if (target.Width <= 0 || target.Height <= 0)
                return;
            if (opacity >= 1f && (m_Tree == null || m_Tree.Enabled || !m_Tree.Options.Appearance.GrayscaleWhenDisabled))
            {
                pContext.Graphics.DrawImage(image, target, new Rectangle(0, 0, target.Width, target.Height), GraphicsUnit.Pixel);
                return;
            }
            System.Drawing.Imaging.ColorMatrix matrix = new System.Drawing.Imaging.ColorMatrix();
            if (m_Tree != null && !m_Tree.Enabled)
            {
                float[] r = { 0.3f, 0.3f, 0.3f, 0, 0 }, g = { 0.59f, 0.59f, 0.59f, 0, 0 }, b = { 0.11f, 0.11f, 0.11f, 0, 0 };
                matrix = new System.Drawing.Imaging.ColorMatrix(new[] { r, g, b, new float[] { 0, 0, 0, 1, 0 }, new float[] { 0, 0, 0, 0, 1 } });
            }
            matrix.Matrix33 = opacity;
            using (System.Drawing.Imaging.ImageAttributes attributes = new System.Drawing.Imaging.ImageAttributes())
            {
                attributes.SetColorMatrix(matrix);
                pContext.Graphics.DrawImage(image, target, 0, 0, target.Width, target.Height, GraphicsUnit.Pixel, attributes);
            }
        }
    }

    public class NodeCheckBox : NodeControl
    {
        internal override string DefaultDataFieldName
        {
            get { return "CheckState"; }
        }

        /// <summary>No key while the column holds a control that shows a value (the box sorts only alone).</summary>
        internal override object GetSortValue(Node pNode)
        {
            foreach (NodeControl control in m_Tree.NodeControls)
                if (control.ColumnId == ColumnId && control is TextNodeControl)
                    return null;
            return base.GetSortValue(pNode);
        }

        internal override Size MeasureContent(Node pNode, Graphics pGraphics, int pWidth)
        {
            return new Size(13, 13);
        }

        internal override void PaintContent(Node pNode, DrawContext pContext)
        {
            Rectangle box = new Rectangle(pContext.Bounds.X, pContext.Bounds.Y, 13, 13);
            if (pNode.CheckType == eCheckType.RadioButton)
                ControlPaint.DrawRadioButton(pContext.Graphics, box, pNode.CheckState == eCheckState.Checked ? ButtonState.Checked : ButtonState.Normal);
            else if (pNode.CheckState == eCheckState.Indeterminate)
                ControlPaint.DrawMixedCheckBox(pContext.Graphics, box, ButtonState.Checked);
            else
                ControlPaint.DrawCheckBox(pContext.Graphics, box, pNode.CheckState == eCheckState.Checked ? ButtonState.Checked : ButtonState.Normal);
        }

        internal override bool MouseDown(Node pNode, Rectangle pContent, Point pPoint, MouseButtons pButton)
        {
            if (pButton != MouseButtons.Left)
                return false;
            m_Tree.ToggleCheck(pNode);
            return true;
        }
    }

    /// <summary>A title and an area under it that opens for the hot or selected node.</summary>
    public abstract class ExpandableNodeControl : NodeControl
    {
        private readonly DisplayFormat m_DisplayFormat = new DisplayFormat();

        protected ExpandableNodeControl()
        {
            AutoExpand = true;
            ShowTitleWhenExpanded = true;
            TitleAlign = StringAlignment.Near;
        }

        public DisplayFormat DisplayFormat
        {
            get { return m_DisplayFormat; }
        }

        public bool TitleSupportHtml { get; set; }
        public eTextWrapMode TitleWrapMode { get; set; }
        public eStringTrimming TitleTrimming { get; set; }
        public StringAlignment TitleAlign { get; set; }
        /// <summary>The area opens by itself for the hot or selected node; when false it is always open.</summary>
        public bool AutoExpand { get; set; }
        public bool ShowTitleWhenExpanded { get; set; }

        internal override bool StretchContent
        {
            get { return true; }
        }

        /// <summary>The area under the title, measured for the hot or selected node (for every node without AutoExpand);
        /// empty for a closed node. A node whose area is empty stays closed.</summary>
        internal Size OpenArea(Node pNode, Graphics pGraphics, int pWidth)
        {
            return !AutoExpand || (m_Tree != null && (pNode.IsHot || pNode.IsSelected)) ? MeasureArea(pNode, pGraphics, pWidth) : Size.Empty;
        }

        internal virtual Font TitleFont(Node pNode)
        {
            return GetFont(pNode, null);
        }

        internal RichText LayoutTitle(Node pNode, Graphics pGraphics, int pWidth)
        {
            if (!ShowTitleWhenExpanded && !OpenArea(pNode, pGraphics, pWidth).IsEmpty)
                return null;
            string title = FormatValue(pNode, GetValue(pNode), m_DisplayFormat);
            if (string.IsNullOrEmpty(title))
                return null;
            return RichText.Layout(title, TitleSupportHtml, TitleFont(pNode), GetTextColor(pNode, null), pWidth, TitleWrapMode != eTextWrapMode.NoWrap, pGraphics);
        }

        /// <summary>Size of the area under the title, for an open node.</summary>
        internal abstract Size MeasureArea(Node pNode, Graphics pGraphics, int pWidth);

        internal abstract void PaintArea(Node pNode, DrawContext pContext);

        internal override Size MeasureContent(Node pNode, Graphics pGraphics, int pWidth)
        {
            RichText title = LayoutTitle(pNode, pGraphics, pWidth);
            Size size = title == null ? Size.Empty : title.Size;
            Size area = OpenArea(pNode, pGraphics, pWidth);
            if (!area.IsEmpty)
                size = new Size(Math.Max(size.Width, area.Width), size.Height + area.Height);
            return size;
        }

        internal override void PaintContent(Node pNode, DrawContext pContext)
        {
            RichText title = LayoutTitle(pNode, pContext.Graphics, pContext.Bounds.Width);
            int top = 0;
            if (title != null)
            {
                Rectangle bounds = pContext.Bounds;
                if (TitleAlign == StringAlignment.Center)
                    bounds.X += (bounds.Width - title.Size.Width) / 2;
                else if (TitleAlign == StringAlignment.Far)
                    bounds.X += bounds.Width - title.Size.Width;
                title.Draw(pContext.Graphics, bounds);
                top = title.Size.Height;
            }
            Size area = OpenArea(pNode, pContext.Graphics, pContext.Bounds.Width);
            if (!area.IsEmpty)
                PaintArea(pNode, new DrawContext(pContext.Graphics, new Rectangle(pContext.Bounds.X, pContext.Bounds.Y + top, pContext.Bounds.Width, Math.Min(area.Height, pContext.Bounds.Height - top))));
        }

        internal override bool MouseDown(Node pNode, Rectangle pContent, Point pPoint, MouseButtons pButton)
        {
            RichText title = LayoutTitle(pNode, DrawContext.MeasureGraphics, pContent.Width);
            string link = title == null ? null : title.LinkAt(new Point(pPoint.X - pContent.X, pPoint.Y - pContent.Y));
            if (link == null || pButton != MouseButtons.Left)
                return false;
            m_Tree.RaiseLinkClicked(new LinkEventArgs(pNode, link));
            return true;
        }
    }

    public class NodeExpandableTextBox : ExpandableNodeControl
    {
        private readonly TextStyle m_TitleStyle = new TextStyle();
        private readonly TextStyle m_DescriptionStyle = new TextStyle { Weak = true };

        public NodeExpandableTextBox()
        {
            DescriptionDataFieldName = "Description";
        }

        public bool DescriptionSupportHtml { get; set; }
        public eTextWrapMode DescriptionWrapMode { get; set; }
        public string DescriptionDataFieldName { get; set; }

        public TextStyle TitleStyle
        {
            get { return m_TitleStyle; }
        }

        public TextStyle DescriptionStyle
        {
            get { return m_DescriptionStyle; }
        }

        internal override Font TitleFont(Node pNode)
        {
            Font font = base.TitleFont(pNode);
            return m_TitleStyle.Italic ? new Font(font, font.Style | FontStyle.Italic) : font;
        }

        private RichText LayoutDescription(Node pNode, Graphics pGraphics, int pWidth)
        {
            string text = Convert.ToString(ReadField(pNode, DescriptionDataFieldName));
            if (string.IsNullOrEmpty(text))
                return null;
            Font font = m_Tree != null ? m_Tree.Font : Control.DefaultFont;
            if (m_DescriptionStyle.Italic)
                font = new Font(font, FontStyle.Italic);
            Color color = m_DescriptionStyle.Weak && m_Tree != null ? m_Tree.Colors.NodeControl.ExpandableControl.DescriptionEnabled : GetTextColor(pNode, null);
            return RichText.Layout(text, DescriptionSupportHtml, font, color, pWidth, DescriptionWrapMode != eTextWrapMode.NoWrap, pGraphics);
        }

        internal override Size MeasureArea(Node pNode, Graphics pGraphics, int pWidth)
        {
            RichText text = LayoutDescription(pNode, pGraphics, pWidth);
            return text == null ? Size.Empty : new Size(text.Size.Width, text.Size.Height + 2);
        }

        internal override void PaintArea(Node pNode, DrawContext pContext)
        {
            RichText text = LayoutDescription(pNode, pContext.Graphics, pContext.Bounds.Width);
            if (text != null)
                text.Draw(pContext.Graphics, new Rectangle(pContext.Bounds.X, pContext.Bounds.Y + 2, pContext.Bounds.Width, pContext.Bounds.Height - 2));
        }
    }

    /// <summary>A title and an area that the tree's MeasureNodeControlCustomArea / PaintNodeControlCustomArea events fill.</summary>
    public class NodeExpandablePanel : ExpandableNodeControl
    {
        internal override Size MeasureArea(Node pNode, Graphics pGraphics, int pWidth)
        {
            MeasureObjectEventArgs args = new MeasureObjectEventArgs(pNode, this, new DrawContext(pGraphics, new Rectangle(0, 0, pWidth, 0)), Size.Empty);
            m_Tree.RaiseMeasureNodeControlCustomArea(args);
            return args.Size;
        }

        internal override void PaintArea(Node pNode, DrawContext pContext)
        {
            m_Tree.RaisePaintNodeControlCustomArea(new NodeControlDrawEventArgs(pNode, this, pContext));
        }
    }

    /// <summary>A title and, in the area under it, the node's hosted control.</summary>
    public class NodeExpandableControlContainer : ExpandableNodeControl
    {
        public NodeExpandableControlContainer()
        {
            ContainerFieldName = "Container";
        }

        /// <summary>Node member that holds the ControlContainer.</summary>
        public string ContainerFieldName { get; set; }

        internal ControlContainer GetContainer(Node pNode)
        {
            return ReadField(pNode, ContainerFieldName) as ControlContainer;
        }

        internal override Size MeasureArea(Node pNode, Graphics pGraphics, int pWidth)
        {
            ControlContainer container = GetContainer(pNode);
            bool shown = container != null && container.Control != null && m_Tree != null && container.IsShownFor(m_Tree, pNode, this);
            return shown ? container.Control.Size : Size.Empty;
        }

        internal override void PaintArea(Node pNode, DrawContext pContext)
        {
            ControlContainer container = GetContainer(pNode);
            if (container != null && m_Tree != null)
                m_Tree.PlaceHostedControl(pNode, this, container, pContext.Bounds);
        }
    }

    /// <summary>Shows the node's hosted control in the cell.</summary>
    public class NodeControlContainer : NodeControl
    {
        internal override string DefaultDataFieldName
        {
            get { return "Container"; }
        }

        internal override object GetSortValue(Node pNode)
        {
            return null;
        }

        internal override Size MeasureContent(Node pNode, Graphics pGraphics, int pWidth)
        {
            ControlContainer container = GetValue(pNode) as ControlContainer;
            return container == null || container.Control == null ? Size.Empty : container.Control.Size;
        }

        internal override void PaintContent(Node pNode, DrawContext pContext)
        {
            ControlContainer container = GetValue(pNode) as ControlContainer;
            if (container != null && m_Tree != null)
                m_Tree.PlaceHostedControl(pNode, this, container, pContext.Bounds);
        }
    }

    /// <summary>Content measured and painted by the tree's MeasureNodeControl / PaintNodeControl events.</summary>
    public class NodePaintBox : NodeControl
    {
        internal override object GetSortValue(Node pNode)
        {
            return null;
        }

        internal override Size MeasureContent(Node pNode, Graphics pGraphics, int pWidth)
        {
            MeasureObjectEventArgs args = new MeasureObjectEventArgs(pNode, this, new DrawContext(pGraphics, new Rectangle(0, 0, pWidth, 0)), Size.Empty);
            if (m_Tree != null)
                m_Tree.RaiseMeasureNodeControl(args);
            return args.Size;
        }

        internal override void PaintContent(Node pNode, DrawContext pContext)
        {
            if (m_Tree != null)
                m_Tree.RaisePaintNodeControl(new NodeControlDrawEventArgs(pNode, this, pContext));
        }
    }

    /// <summary>A paint box that can open a popup for a node (NodeControlPopupShowing gives its content).</summary>
    public class NodePopupContainer : NodePaintBox
    {
        public NodePopupContainer()
        {
            ShowBorder = true;
        }

        public bool ShowBorder { get; set; }

        public void Popup(Node pNode)
        {
            Popup(pNode, Point.Empty);
        }

        /// <summary>Opens the popup at pLocation (tree client coordinates), or under the node when empty.</summary>
        public void Popup(Node pNode, Point pLocation)
        {
            if (m_Tree != null)
                m_Tree.ShowPopup(this, pNode, pLocation);
        }

        /// <summary>A click on the content selects the node and opens its popup.</summary>
        internal override bool MouseDown(Node pNode, Rectangle pContent, Point pPoint, MouseButtons pButton)
        {
            if (pButton != MouseButtons.Left || m_Tree == null)
                return false;
            m_Tree.SelectOnly(pNode, true);
            Popup(pNode);
            return true;
        }
    }

    public class NodeProgressBar : NodeControl
    {
        public NodeProgressBar()
        {
            Size = new Size(100, 14);
            MinValueDataFieldName = "MinValue";
            MaxValueDataFieldName = "MaxValue";
        }

        public string MinValueDataFieldName { get; set; }
        public string MaxValueDataFieldName { get; set; }

        internal override string DefaultDataFieldName
        {
            get { return "ProgressValue"; }
        }

        internal override bool StretchContent
        {
            get { return Size.IsEmpty; }
        }

        internal override Size MeasureContent(Node pNode, Graphics pGraphics, int pWidth)
        {
            return new Size(100, 14);
        }

        private static double ToDouble(object pValue, double pDefault)
        {
            try { return pValue == null ? pDefault : Convert.ToDouble(pValue); }
            catch (FormatException) { return pDefault; }
            catch (InvalidCastException) { return pDefault; }
        }

        internal override void PaintContent(Node pNode, DrawContext pContext)
        {
            double min = ToDouble(ReadField(pNode, MinValueDataFieldName), 0);
            double max = ToDouble(ReadField(pNode, MaxValueDataFieldName), 100);
            double value = ToDouble(GetValue(pNode), min);
            Rectangle bounds = pContext.Bounds;
            bounds.Width--;
            bounds.Height--;
            double share = max > min ? Math.Max(0, Math.Min(1, (value - min) / (max - min))) : 0;
            Rectangle bar = new Rectangle(bounds.X + 1, bounds.Y + 1, (int)((bounds.Width - 1) * share), bounds.Height - 1);
            using (SolidBrush back = new SolidBrush(SystemColors.Window))
                pContext.Graphics.FillRectangle(back, bounds);
            if (bar.Width > 0 && bar.Height > 0)
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(bar, Color.FromArgb(120, 200, 120), Color.FromArgb(40, 150, 40), 90f))
                    pContext.Graphics.FillRectangle(brush, bar);
            pContext.Graphics.DrawRectangle(SystemPens.ControlDark, bounds);
        }
    }

    /// <summary>A horizontal divider line.</summary>
    public class NodeSeparator : NodeControl
    {
        internal override bool StretchContent
        {
            get { return true; }
        }

        internal override object GetValue(Node pNode)
        {
            return null;
        }

        internal override Size MeasureContent(Node pNode, Graphics pGraphics, int pWidth)
        {
            return new Size(1, 3);
        }

        internal override void PaintContent(Node pNode, DrawContext pContext)
        {
            int y = pContext.Bounds.Y + pContext.Bounds.Height / 2;
            pContext.Graphics.DrawLine(SystemPens.ControlDark, pContext.Bounds.Left, y, pContext.Bounds.Right, y);
        }
    }

    /// <summary>The expand / collapse button of the node, placed where the control stands.</summary>
    public class NodePlusMinus : NodeControl
    {
        public override bool IsInternal
        {
            get { return true; }
        }

        internal override object GetValue(Node pNode)
        {
            return null;
        }

        internal override Size MeasureContent(Node pNode, Graphics pGraphics, int pWidth)
        {
            return new Size(FlexibleTreeView.PlusMinusSize, FlexibleTreeView.PlusMinusSize);
        }

        internal override void PaintContent(Node pNode, DrawContext pContext)
        {
            if (m_Tree != null && m_Tree.HasPlusMinus(pNode))
                m_Tree.DrawPlusMinus(pContext.Graphics, pContext.Bounds, pNode.Expanded);
        }

        internal override bool MouseDown(Node pNode, Rectangle pContent, Point pPoint, MouseButtons pButton)
        {
            if (pButton != MouseButtons.Left || m_Tree == null || !m_Tree.HasPlusMinus(pNode))
                return false;
            pNode.Expanded = !pNode.Expanded;
            return true;
        }
    }

    /// <summary>Base of owner-drawn node controls.</summary>
    public abstract class BindableControl : NodeControl
    {
        protected abstract Size MeasureSize(Node pNode, DrawContext pContext);

        protected abstract void Draw(Node pNode, DrawContext pContext);

        /// <summary>The node's value named by DataFieldName, as T (default(T) when missing).</summary>
        protected T GetValue<T>(Node pNode)
        {
            object value = GetValue(pNode);
            return value is T ? (T)value : default(T);
        }

        internal override Size MeasureContent(Node pNode, Graphics pGraphics, int pWidth)
        {
            return MeasureSize(pNode, new DrawContext(pGraphics, new Rectangle(0, 0, pWidth, 0)));
        }

        internal override void PaintContent(Node pNode, DrawContext pContext)
        {
            Draw(pNode, pContext);
        }
    }
}
