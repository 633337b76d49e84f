// Stand-in for the missing tree-view library: binding the tree to a list of objects (nodes, columns and node
// controls made from the objects' public properties), written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.Events.DataBinding;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView
{
    public class DataBindingOptions
    {
        private readonly FlexibleTreeView m_Tree;
        private object m_DataSource;
        private bool m_NeedsBuild;
        private readonly List<Node> m_Nodes = new List<Node>();
        /// <summary>The node control of each bound property (its ColumnId gives the column); kept, hidden when left out, across builds.</summary>
        private readonly Dictionary<string, NodeControl> m_Controls = new Dictionary<string, NodeControl>();

        internal DataBindingOptions(FlexibleTreeView pTree)
        {
            m_Tree = pTree;
        }

        /// <summary>An IList of objects; each becomes a node, each public property a column.</summary>
        public object DataSource
        {
            internal get { return m_DataSource; }
            set { m_DataSource = value; Rebuild(); }
        }

        /// <summary>With ParentFieldName: an object becomes a child of the one whose key is its parent value.</summary>
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }
        /// <summary>The bound node controls are not editable.</summary>
        public bool ReadOnly { get; set; }
        /// <summary>Raises ColumnPopulating for each property; Cancel leaves it out.</summary>
        public bool Validate { get; set; }
        public object ValueConverter { get; set; }

        internal bool NeedsBuild
        {
            get { return m_NeedsBuild; }
        }

        /// <summary>Builds the tree from the source again, with the current options.</summary>
        public void Refresh()
        {
            if (m_DataSource != null)
                Rebuild();
        }

        private void Rebuild()
        {
            m_NeedsBuild = true;
            m_Tree.OnStructureChanged();
        }

        internal void Build()
        {
            m_NeedsBuild = false;
            m_Tree.BeginUpdate();
            // The bound nodes leave the tree in one step.
            HashSet<Node> bound = new HashSet<Node>(m_Nodes);
            m_Tree.Root.Nodes.SetOrder(m_Tree.Root.Nodes.Where(n => !bound.Contains(n)).ToList());
            foreach (Node node in m_Nodes)
                node.m_Parent = null;
            // One call drops the selected, focused and hot state of every node that left the tree.
            if (m_Nodes.Count > 0)
                m_Tree.OnNodeRemoved(m_Nodes[0]);
            m_Nodes.Clear();
            IList list = m_DataSource as IList;
            if (list != null && list.Count > 0)
            {
                AddColumns(list[0].GetType());
                AddNodes(list);
            }
            m_Tree.EndUpdate();
            m_Tree.OnOptionsChanged();
        }

        private void AddColumns(Type pType)
        {
            List<PropertyInfo> properties = new List<PropertyInfo>(pType.GetProperties(BindingFlags.Public | BindingFlags.Instance));
            properties.RemoveAll(p => !p.CanRead || p.GetIndexParameters().Length > 0);
            properties.Sort((a, b) => a.MetadataToken.CompareTo(b.MetadataToken));
            foreach (PropertyInfo property in properties)
            {
                bool bind = true;
                if (Validate)
                {
                    ColumnPopulatingEventArgs args = new ColumnPopulatingEventArgs(property.Name);
                    m_Tree.RaiseColumnPopulating(args);
                    bind = !args.Cancel;
                }
                NodeControl control;
                if (!m_Controls.TryGetValue(property.Name, out control))
                {
                    if (!bind)
                        continue;
                    control = CreateColumn(property);
                }
                control.Visible = bind;
                m_Tree.Columns.Find(control.ColumnId).Visible = bind;
                ((TextNodeControl)control).Editable = !ReadOnly;
            }
        }

        /// <summary>A column for the property and its node control: NodeNumeric for numbers, NodeTextBox otherwise.</summary>
        private NodeControl CreateColumn(PropertyInfo pProperty)
        {
            int id = 0;
            foreach (TreeColumn existing in m_Tree.Columns)
                id = Math.Max(id, existing.Id + 1);
            TreeColumn column = new TreeColumn { Id = id, Name = pProperty.Name, Text = pProperty.Name };
            Type type = Nullable.GetUnderlyingType(pProperty.PropertyType) ?? pProperty.PropertyType;
            TypeCode code = Type.GetTypeCode(type);
            NodeControl control = code >= TypeCode.SByte && code <= TypeCode.Decimal ? new BoundNumeric() : (NodeControl)new BoundTextBox();
            control.ColumnId = id;
            control.DataFieldName = pProperty.Name;
            m_Tree.Columns.Add(column);
            m_Tree.NodeControls.Add(control);
            m_Controls[pProperty.Name] = control;
            return control;
        }

        private void AddNodes(IList pList)
        {
            bool hierarchy = !string.IsNullOrEmpty(KeyFieldName) && !string.IsNullOrEmpty(ParentFieldName);
            Dictionary<object, Node> byKey = new Dictionary<object, Node>();
            List<BoundNode> nodes = new List<BoundNode>();
            foreach (object item in pList)
            {
                BoundNode node = new BoundNode(item);
                nodes.Add(node);
                object key = hierarchy ? NodeControl.ReadField(item, KeyFieldName) : null;
                if (key != null && !byKey.ContainsKey(key))
                    byKey[key] = node;
            }
            foreach (BoundNode node in nodes)
            {
                object parentKey = hierarchy ? NodeControl.ReadField(node.Item, ParentFieldName) : null;
                Node parent;
                if (parentKey != null && byKey.TryGetValue(parentKey, out parent) && parent != node)
                    node.AttachTo(parent);
                else
                {
                    node.AttachTo(m_Tree);
                    m_Nodes.Add(node);
                }
            }
        }

        internal static object ItemOf(Node pNode)
        {
            BoundNode node = pNode as BoundNode;
            return node != null ? node.Item : pNode;
        }
    }

    /// <summary>A node made for an object of the bound list.</summary>
    internal class BoundNode : Node
    {
        public readonly object Item;

        public BoundNode(object pItem)
        {
            Item = pItem;
        }
    }

    /// <summary>Node controls made by binding read their values from the bound object.</summary>
    internal class BoundTextBox : NodeTextBox
    {
        internal override object GetValue(Node pNode)
        {
            return ReadField(DataBindingOptions.ItemOf(pNode), DataFieldName);
        }
    }

    internal class BoundNumeric : NodeNumeric
    {
        internal override object GetValue(Node pNode)
        {
            return ReadField(DataBindingOptions.ItemOf(pNode), DataFieldName);
        }
    }

    public partial class FlexibleTreeView
    {
        internal void RaiseColumnPopulating(ColumnPopulatingEventArgs pArgs)
        {
            if (ColumnPopulating != null)
                ColumnPopulating(this, pArgs);
        }
    }
}
