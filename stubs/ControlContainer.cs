// Stand-in for the missing tree-view library: hosted controls, image animations and the drag payload,
// written from their callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView
{
    /// <summary>Shared visibility rule of several ControlContainers.</summary>
    public class ObjectVisibilityManager
    {
        public ObjectVisibilityManager(eObjectVisibility pVisibility)
        {
            Visibility = pVisibility;
            Enabled = true;
        }

        public eObjectVisibility Visibility { get; set; }
        /// <summary>When false, each container's own Visibility applies.</summary>
        public bool Enabled { get; set; }
    }

    /// <summary>A WinForms control shown inside a node.</summary>
    public class ControlContainer
    {
        private static readonly Dictionary<Control, ControlContainer> s_Hosts = new Dictionary<Control, ControlContainer>();

        public ControlContainer(Control pControl)
            : this(null, null, pControl)
        {
        }

        public ControlContainer(string pName, Control pControl)
            : this(pName, null, pControl)
        {
        }

        public ControlContainer(string pName, Node pNode, Control pControl)
        {
            Name = pName;
            Node = pNode;
            Control = pControl;
            Visibility = eObjectVisibility.BelongsParent;
            if (pControl != null)
                s_Hosts[pControl] = this;
        }

        internal string Name { get; private set; }
        /// <summary>The node showing the control, known once it is shown.</summary>
        internal Node Node { get; set; }

        public Control Control { get; private set; }
        public bool SmoothUpdate { get; set; }
        public ObjectVisibilityManager VisibilityManager { get; set; }
        /// <summary>The container's own rule; BelongsParent follows the VisibilityManager.</summary>
        public eObjectVisibility Visibility { get; set; }

        internal eObjectVisibility EffectiveVisibility
        {
            get
            {
                if (VisibilityManager != null && (VisibilityManager.Enabled || Visibility == eObjectVisibility.BelongsParent))
                    return VisibilityManager.Visibility;
                return Visibility == eObjectVisibility.BelongsParent ? eObjectVisibility.Always : Visibility;
            }
        }

        /// <summary>The node hosting pControl (or the control it sits in).</summary>
        public static Node GetControlNode(object pControl)
        {
            for (Control control = pControl as Control; control != null; control = control.Parent)
            {
                ControlContainer container;
                if (s_Hosts.TryGetValue(control, out container) && container.Node != null)
                    return container.Node;
            }
            return null;
        }

        public static T GetControlNode<T>(object pControl) where T : Node
        {
            return GetControlNode(pControl) as T;
        }
    }

    /// <summary>The nodes dragged from a tree, placed in the drag's data object.</summary>
    public class DragDropContent
    {
        internal DragDropContent(FlexibleTreeView pSource, List<Node> pNodes)
        {
            Source = pSource;
            Nodes = pNodes;
        }

        internal FlexibleTreeView Source { get; private set; }
        internal List<Node> Nodes { get; private set; }
    }
}

namespace QuataVik.FlexibleTreeView.Nodes
{
    /// <summary>An animated image bound to a NodeImage with SupportAnimation.</summary>
    public abstract class ImageAnimationContext
    {
        protected ImageAnimationContext()
        {
            Enabled = true;
        }

        /// <summary>False stops the animation on its first frame.</summary>
        public bool Enabled { get; set; }

        internal abstract Image CurrentImage { get; }

        internal virtual float CurrentOpacity
        {
            get { return 1f; }
        }

        /// <summary>Moves to the next frame.</summary>
        internal abstract void Step();
    }

    /// <summary>An image whose opacity goes down and up between two levels.</summary>
    public class FadeOutImageAnimation : ImageAnimationContext
    {
        private readonly Bitmap m_Image;
        private int m_Opacity = 255, m_Direction = -1;

        public FadeOutImageAnimation(Bitmap pImage)
        {
            m_Image = pImage;
            OpacityHighLevel = 255;
            OpacityLowLevel = 0;
            OpacityIncrement = 15;
        }

        public int OpacityHighLevel { get; set; }
        public int OpacityLowLevel { get; set; }
        public int OpacityIncrement { get; set; }

        internal override Image CurrentImage
        {
            get { return m_Image; }
        }

        internal override float CurrentOpacity
        {
            get { return (Enabled ? m_Opacity : OpacityHighLevel) / 255f; }
        }

        internal override void Step()
        {
            if (!Enabled)
            {
                m_Opacity = OpacityHighLevel;
                return;
            }
            m_Opacity += m_Direction * Math.Max(1, OpacityIncrement);
            if (m_Opacity <= OpacityLowLevel)
            {
                m_Opacity = OpacityLowLevel;
                m_Direction = 1;
            }
            else if (m_Opacity >= OpacityHighLevel)
            {
                m_Opacity = OpacityHighLevel;
                m_Direction = -1;
            }
        }
    }

    /// <summary>Frames shown one after another; a single image is cut into square frames.</summary>
    public class SequenceImageAnimation : ImageAnimationContext
    {
        private readonly List<Image> m_Frames = new List<Image>();
        private int m_Index;

        public SequenceImageAnimation(Bitmap pImage)
        {
            int count = pImage.Height > 0 && pImage.Width % pImage.Height == 0 ? pImage.Width / pImage.Height : 1;
            if (count <= 1)
                m_Frames.Add(pImage);
            else
                for (int i = 0; i < count; i++)
                    m_Frames.Add(pImage.Clone(new Rectangle(i * pImage.Height, 0, pImage.Height, pImage.Height), pImage.PixelFormat));
        }

        public SequenceImageAnimation(Bitmap[] pImages)
        {
            m_Frames.AddRange(pImages);
        }

        internal int FrameIndex
        {
            get { return m_Index; }
        }

        internal override Image CurrentImage
        {
            get { return m_Frames.Count == 0 ? null : m_Frames[Enabled ? m_Index : 0]; }
        }

        internal override void Step()
        {
            m_Index = Enabled && m_Frames.Count > 0 ? (m_Index + 1) % m_Frames.Count : 0;
        }
    }
}
