// Stand-in for the missing tree-view library: the node model, written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Themes;

namespace QuataVik.FlexibleTreeView.Nodes
{
    public class Node
    {
        internal Node m_Parent;
        private NodeCollection m_Nodes;
        private string m_Text;
        private bool m_Expanded;
        private NodeStyle m_Style;
        private ControlContainerCollection m_ControlContainers;
        private List<Node> m_SortUndo;
        private eCheckState m_CheckState;
        private int m_Height;
        private int m_SummaryLevelsCount;

        public Node()
        {
            m_Nodes = new NodeCollection(this);
            Height = -1;
            SummaryLevelsCount = -1;
            Selectable = true;
        }

        public Node(string pText)
            : this()
        {
            m_Text = pText;
        }

        public string Text
        {
            get { return m_Text; }
            set { m_Text = value; OnContentChanged(); }
        }

        public object Tag { get; set; }

        public NodeCollection Nodes
        {
            get { return m_Nodes; }
        }

        public Node Parent
        {
            get { return m_Parent; }
        }

        public bool HasChildren
        {
            get { return m_Nodes.Count > 0; }
        }

        public int ChildrenCount
        {
            get { return m_Nodes.Count; }
        }

        /// <summary>Children are loaded when the node is first expanded (NodeExpanding).</summary>
        public bool LoadOnDemand { get; set; }

        public bool Expanded
        {
            get { return m_Expanded; }
            set
            {
                FlexibleTreeView tree = Treeview;
                if (tree != null)
                    tree.SetExpanded(this, value);
                else
                    m_Expanded = value;
            }
        }

        internal void SetExpandedCore(bool pValue)
        {
            m_Expanded = pValue;
        }

        /// <summary>Fixed height of the node; -1 is automatic.</summary>
        public int Height
        {
            get { return m_Height; }
            set { m_Height = value; OnContentChanged(); OnStructureChanged(); }
        }

        /// <summary>0 for the nodes at the top level.</summary>
        public int Level
        {
            get { return m_Parent == null ? -1 : m_Parent.Level + 1; }
        }

        public int Index
        {
            get { return m_Parent == null ? -1 : m_Parent.Nodes.IndexOf(this); }
            set
            {
                Node parent = m_Parent;
                if (parent == null)
                    return;
                parent.Nodes.RemoveCore(this);
                parent.Nodes.InsertCore(Math.Max(0, Math.Min(value, parent.Nodes.Count)), this);
                OnStructureChanged();
            }
        }

        /// <summary>Index of the node among the visible rows, or -1.</summary>
        public int Row
        {
            get { FlexibleTreeView tree = Treeview; return tree == null ? -1 : tree.GetRow(this); }
        }

        public bool IsSelected
        {
            get { FlexibleTreeView tree = Treeview; return tree != null && tree.IsNodeSelected(this); }
        }

        public bool IsHot
        {
            get { FlexibleTreeView tree = Treeview; return tree != null && tree.HotNode == this; }
        }

        public bool Selectable { get; set; }

        public eCheckType CheckType { get; set; }

        public eCheckState CheckState
        {
            get { return m_CheckState; }
            set { m_CheckState = value; OnContentChanged(); }
        }

        public bool ThreeCheckState { get; set; }

        public eInteractiveCheckMode InteractiveCheckMode { get; set; }

        public NodeStyle Style
        {
            get { return m_Style ?? (m_Style = new NodeStyle()); }
        }

        internal bool HasStyle
        {
            get { return m_Style != null; }
        }

        public ControlContainerCollection ControlContainers
        {
            get { return m_ControlContainers ?? (m_ControlContainers = new ControlContainerCollection()); }
        }

        internal bool HasControlContainers
        {
            get { return m_ControlContainers != null && m_ControlContainers.Count > 0; }
        }

        /// <summary>Levels of the node's own summaries; -1 is none.</summary>
        public int SummaryLevelsCount
        {
            get { return m_SummaryLevelsCount; }
            set { m_SummaryLevelsCount = value; OnStructureChanged(); }
        }

        public virtual FlexibleTreeView Treeview
        {
            get { return m_Parent == null ? null : m_Parent.Treeview; }
        }

        /// <summary>Adds the node as the last child of pParent.</summary>
        public void AttachTo(Node pParent)
        {
            pParent.Nodes.Add(this);
        }

        /// <summary>Adds the node at the top level of the tree.</summary>
        public void AttachTo(FlexibleTreeView pTree)
        {
            AttachTo(pTree.Root);
        }

        public void Detach()
        {
            if (m_Parent != null)
                m_Parent.Nodes.Remove(this);
        }

        public void Focus()
        {
            FlexibleTreeView tree = Treeview;
            if (tree != null)
                tree.FocusNode(this);
        }

        public void EnsureVisible()
        {
            FlexibleTreeView tree = Treeview;
            if (tree != null)
                tree.EnsureVisible(this);
        }

        /// <summary>Expands the children down to pDepth levels below this node, or all levels when pRecursive.</summary>
        public void ExpandChildren(bool pRecursive, int pDepth)
        {
            if (pDepth <= 0 && !pRecursive)
                return;
            foreach (Node child in m_Nodes.ToArray())
            {
                child.Expanded = true;
                child.ExpandChildren(pRecursive, pDepth - 1);
            }
        }

        public void Sort(SortOrder pOrder)
        {
            FlexibleTreeView tree = Treeview;
            if (tree != null)
                tree.SortChildren(this, pOrder, false);
        }

        /// <summary>Remembers the order of the children so that UndoSort can restore it; an order already
        /// remembered is kept until UndoSort.</summary>
        public void EnableSortUndo()
        {
            if (m_SortUndo == null)
                m_SortUndo = new List<Node>(m_Nodes);
            foreach (Node child in m_Nodes)
                child.EnableSortUndo();
        }

        internal void UndoSortCore()
        {
            if (m_SortUndo != null)
            {
                List<Node> kept = m_SortUndo.FindAll(n => n.m_Parent == this);
                foreach (Node n in m_Nodes)
                    if (!kept.Contains(n))
                        kept.Add(n);
                m_Nodes.SetOrder(kept);
                m_SortUndo = null;
            }
            foreach (Node child in m_Nodes)
                child.UndoSortCore();
        }

        public T FindChildNodeByText<T>(string pText, bool pDirectChildrenOnly) where T : Node
        {
            foreach (Node child in m_Nodes)
            {
                if (child.Text == pText && child is T)
                    return (T)child;
            }
            if (!pDirectChildrenOnly)
            {
                foreach (Node child in m_Nodes)
                {
                    T found = child.FindChildNodeByText<T>(pText, false);
                    if (found != null)
                        return found;
                }
            }
            return null;
        }

        public Font GetFont(NodeControl pControl, DrawContext pContext)
        {
            return pControl.GetFont(this, pContext);
        }

        public virtual Color GetColor(NodeControl pControl, eColor pColor)
        {
            FlexibleTreeView tree = Treeview;
            return tree != null ? tree.GetThemeColor(pColor) : SystemColors.WindowText;
        }

        /// <summary>Decides whether the node is shown when the tree filters its nodes.</summary>
        protected internal virtual bool IsNodeVisible(FlexibleTreeView pTree)
        {
            return pTree.NodeVisibilityFilter == null || pTree.NodeVisibilityFilter(this);
        }

        /// <summary>Repaints the node after its data changed.</summary>
        protected void OnContentChanged()
        {
            FlexibleTreeView tree = Treeview;
            if (tree != null)
                tree.OnNodeContentChanged(this);
        }

        internal void OnStructureChanged()
        {
            FlexibleTreeView tree = Treeview;
            if (tree != null)
                tree.OnStructureChanged();
        }

        internal IEnumerable<Node> Descendants()
        {
            foreach (Node child in m_Nodes)
            {
                yield return child;
                foreach (Node n in child.Descendants())
                    yield return n;
            }
        }

        internal bool IsDescendantOf(Node pNode)
        {
            for (Node n = m_Parent; n != null; n = n.m_Parent)
                if (n == pNode)
                    return true;
            return false;
        }

        /// <summary>An unattached copy of the node and its children (drops with eDropAction.Copy).</summary>
        internal Node CopyTree()
        {
            Node copy = (Node)MemberwiseClone();
            copy.m_Parent = null;
            copy.m_Nodes = new NodeCollection(copy);
            copy.m_ControlContainers = null;
            copy.m_SortUndo = null;
            foreach (Node child in m_Nodes)
                copy.m_Nodes.InsertCore(copy.m_Nodes.Count, child.CopyTree());
            return copy;
        }
    }

    public class RootNode : Node
    {
        private readonly FlexibleTreeView m_Tree;

        internal RootNode(FlexibleTreeView pTree)
        {
            m_Tree = pTree;
            SetExpandedCore(true);
        }

        public override FlexibleTreeView Treeview
        {
            get { return m_Tree; }
        }

        public IEnumerable<Node> AllNodes
        {
            get { return Descendants(); }
        }

        /// <summary>Restores the order saved by EnableSortUndo.</summary>
        public void UndoSort()
        {
            UndoSortCore();
            OnStructureChanged();
        }
    }

    public class NodeCollection : IEnumerable<Node>
    {
        private readonly Node m_Owner;
        private List<Node> m_List = new List<Node>();

        internal NodeCollection(Node pOwner)
        {
            m_Owner = pOwner;
        }

        public int Count
        {
            get { return m_List.Count; }
        }

        public Node this[int pIndex]
        {
            get { return m_List[pIndex]; }
        }

        public void Add(Node pNode)
        {
            Insert(m_List.Count, pNode);
        }

        /// <summary>Inserting attaches the node; a node attached elsewhere is moved.</summary>
        public void Insert(int pIndex, Node pNode)
        {
            if (pNode.m_Parent != null)
            {
                if (pNode.m_Parent == m_Owner && m_List.IndexOf(pNode) < pIndex)
                    pIndex--;
                pNode.m_Parent.Nodes.RemoveCore(pNode);
            }
            InsertCore(Math.Min(Math.Max(pIndex, 0), m_List.Count), pNode);
            m_Owner.OnStructureChanged();
        }

        public void Remove(Node pNode)
        {
            if (pNode.m_Parent != m_Owner)
                return;
            FlexibleTreeView tree = m_Owner.Treeview;
            RemoveCore(pNode);
            if (tree != null)
                tree.OnNodeRemoved(pNode);
        }

        public void Clear()
        {
            foreach (Node n in m_List.ToArray())
                Remove(n);
        }

        public int IndexOf(Node pNode)
        {
            return m_List.IndexOf(pNode);
        }

        internal void InsertCore(int pIndex, Node pNode)
        {
            m_List.Insert(pIndex, pNode);
            pNode.m_Parent = m_Owner;
        }

        internal void RemoveCore(Node pNode)
        {
            m_List.Remove(pNode);
            pNode.m_Parent = null;
        }

        internal void SetOrder(List<Node> pNodes)
        {
            m_List = pNodes;
        }

        internal Node[] ToArray()
        {
            return m_List.ToArray();
        }

        public IEnumerator<Node> GetEnumerator()
        {
            return m_List.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_List.GetEnumerator();
        }
    }

    public class NodeWithImage : Node
    {
        private Image m_Image;

        public NodeWithImage()
        {
        }

        public NodeWithImage(string pText)
            : base(pText)
        {
        }

        public NodeWithImage(string pText, Bitmap pImage)
            : base(pText)
        {
            m_Image = pImage;
        }

        public Image Image
        {
            get { return m_Image; }
            set { m_Image = value; OnContentChanged(); }
        }
    }

    public class NodeWithDescription : Node
    {
        private string m_Description;

        public NodeWithDescription()
        {
        }

        public NodeWithDescription(string pText, string pDescription)
            : base(pText)
        {
            m_Description = pDescription;
        }

        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; OnContentChanged(); }
        }
    }

    public class NodeWithControl : Node
    {
        public NodeWithControl()
        {
        }

        public NodeWithControl(string pText)
            : base(pText)
        {
        }

        private ControlContainer m_Container;

        /// <summary>The hosted control shown by NodeControlContainer.</summary>
        public ControlContainer Container
        {
            get { return m_Container; }
            set { m_Container = value; if (value != null) value.AttachTo(this); }
        }
    }

    public class NodeStyle
    {
        public Font Font { get; set; }
        public ColorGradient BgndEnabledColor { get; set; }
        public ColorGradient BgndEnabledInactiveColor { get; set; }
    }

    public class ControlContainerCollection : IEnumerable<ControlContainer>
    {
        private readonly List<ControlContainer> m_List = new List<ControlContainer>();

        public int Count
        {
            get { return m_List.Count; }
        }

        public ControlContainer this[string pName]
        {
            get { return m_List.Find(c => c.Name == pName); }
        }

        internal void Add(ControlContainer pContainer)
        {
            if (!m_List.Contains(pContainer))
                m_List.Add(pContainer);
        }

        public IEnumerator<ControlContainer> GetEnumerator()
        {
            return m_List.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_List.GetEnumerator();
        }
    }
}
