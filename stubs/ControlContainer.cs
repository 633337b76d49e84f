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
        internal readonly List<ControlContainer> m_Containers = new List<ControlContainer>();
        private eObjectVisibility m_Visibility, m_Applied;
        private bool m_Enabled = true;

        public ObjectVisibilityManager(eObjectVisibility pVisibility)
        {
            m_Visibility = m_Applied = pVisibility;
        }

        public eObjectVisibility Visibility
        {
            get { return m_Visibility; }
            set
            {
                m_Visibility = value;
                if (m_Enabled)
                    m_Applied = value;
                Refresh();
            }
        }

        /// <summary>When false, changes of Visibility reach no container, and a container's own Visibility applies.</summary>
        public bool Enabled
        {
            get { return m_Enabled; }
            set
            {
                m_Enabled = value;
                if (value)
                    m_Applied = m_Visibility;
                Refresh();
            }
        }

        /// <summary>The rule the containers following the manager use: Visibility as last set while enabled.</summary>
        internal eObjectVisibility AppliedVisibility
        {
            get { return m_Enabled ? m_Visibility : m_Applied; }
        }

        /// <summary>Lays out again the trees showing the containers, as the rule changed.</summary>
        private void Refresh()
        {
            HashSet<FlexibleTreeView> trees = new HashSet<FlexibleTreeView>();
            foreach (ControlContainer container in m_Containers)
                if (container.Node != null && container.Node.Treeview != null && trees.Add(container.Node.Treeview))
                    container.Node.Treeview.OnOptionsChanged();
        }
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
            m_Visibility = eObjectVisibility.BelongsParent;
            if (pControl != null)
                s_Hosts[pControl] = this;
            if (pNode != null)
                AttachTo(pNode);
        }

        internal string Name { get; private set; }
        /// <summary>The node holding the container, known once it is given to a node or shown.</summary>
        internal Node Node { get; set; }

        public Control Control { get; private set; }
        /// <summary>Kept for the callers; the tree always moves a control in one step.</summary>
        public bool SmoothUpdate { get; set; }

        public ObjectVisibilityManager VisibilityManager
        {
            get { return m_VisibilityManager; }
            set
            {
                if (m_VisibilityManager != null)
                    m_VisibilityManager.m_Containers.Remove(this);
                m_VisibilityManager = value;
                if (value != null)
                    value.m_Containers.Add(this);
            }
        }

        /// <summary>The container's own rule; BelongsParent follows the VisibilityManager.</summary>
        public eObjectVisibility Visibility
        {
            get { return m_Visibility; }
            set
            {
                m_Visibility = value;
                if (Node != null && Node.Treeview != null)
                    Node.Treeview.OnOptionsChanged();
            }
        }

        private ObjectVisibilityManager m_VisibilityManager;
        private eObjectVisibility m_Visibility;

        internal void AttachTo(Node pNode)
        {
            Node = pNode;
            pNode.ControlContainers.Add(this);
        }

        /// <summary>Whether the control shows in its node: by its rule, where BelongsParent shows it wherever its
        /// node control shows it.</summary>
        internal bool IsShownFor(FlexibleTreeView pTree, Node pNode, NodeControls.NodeControl pControl)
        {
            eObjectVisibility visibility = EffectiveVisibility;
            return (visibility & eObjectVisibility.BelongsParent) != 0 || pTree.IsInState(pNode, visibility, pControl);
        }

        internal eObjectVisibility EffectiveVisibility
        {
            get
            {
                if (VisibilityManager != null && (VisibilityManager.Enabled || Visibility == eObjectVisibility.BelongsParent))
                    return VisibilityManager.AppliedVisibility;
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
        /// <summary>The picture drawn by the mouse over a tree, and its opacity.</summary>
        internal Image Image { get; set; }
        internal float Opacity { get; set; }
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
