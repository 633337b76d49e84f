// Stand-in for the missing tree-view library: columns and their header controls, written from their callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Themes;

namespace QuataVik.FlexibleTreeView.Column
{
    public class TreeColumn
    {
        internal FlexibleTreeView m_Tree;
        private int m_Width = 100;
        private SortOrder m_SortOrder;
        private bool m_FillFreeSpace, m_AutoSize;
        private readonly ColumnStyle m_Style = new ColumnStyle();
        private readonly ColumnControlCollection m_Controls = new ColumnControlCollection();

        public TreeColumn()
        {
            TextAlign = ContentAlignment.MiddleLeft;
            ShowInContextMenu = true;
            Visible = true;
        }

        public int Id { get; set; }
        public string Name { get; set; }
        /// <summary>Header text; HTML when SupportHtml.</summary>
        public string Text { get; set; }

        public int Width
        {
            get { return m_Width; }
            set
            {
                int width = Math.Max(MinWidth, value);
                if (width == m_Width)
                    return;
                m_Width = width;
                if (m_Tree != null)
                    m_Tree.OnColumnWidthChanged(this);
            }
        }

        public int MinWidth { get; set; }
        public ContentAlignment TextAlign { get; set; }
        public eStringTrimming TextTrimming { get; set; }

        /// <summary>Setting it sorts the tree by the column's node controls.</summary>
        public SortOrder SortOrder
        {
            get { return m_SortOrder; }
            set
            {
                m_SortOrder = value;
                if (m_Tree != null)
                    m_Tree.OnColumnSortOrderChanged(this);
            }
        }

        public ColumnStyle Style
        {
            get { return m_Style; }
        }

        /// <summary>The column is as wide as the widest content of its node controls.</summary>
        public bool AutoSize
        {
            get { return m_AutoSize; }
            set { m_AutoSize = value; if (m_Tree != null) m_Tree.OnOptionsChanged(); }
        }

        /// <summary>The column takes the width left free by the other columns.</summary>
        public bool FillFreeSpace
        {
            get { return m_FillFreeSpace; }
            set { m_FillFreeSpace = value; if (m_Tree != null) m_Tree.OnOptionsChanged(); }
        }

        public Image Image { get; set; }
        public bool SupportHtml { get; set; }
        public bool ShowInContextMenu { get; set; }
        /// <summary>Hidden from the header context menu.</summary>
        internal bool Visible { get; set; }

        public ColumnControlCollection Controls
        {
            get { return m_Controls; }
        }

        /// <summary>Width given by the last layout (free space and auto size included).</summary>
        internal int ActualWidth { get; set; }
        internal int Left { get; set; }
    }

    public class ColumnStyle
    {
        public ColumnStyle()
        {
            NodesBackgroundColor = new ColorGradient(Color.Transparent, Color.Transparent);
        }

        /// <summary>Background of the column's cells; transparent paints nothing.</summary>
        public ColorGradient NodesBackgroundColor { get; private set; }
    }

    public class ColumnControlCollection : IEnumerable<Controls.DropDownColumnControl>
    {
        private readonly List<Controls.DropDownColumnControl> m_List = new List<Controls.DropDownColumnControl>();

        public void Add(Controls.DropDownColumnControl pControl)
        {
            m_List.Add(pControl);
        }

        public IEnumerator<Controls.DropDownColumnControl> GetEnumerator()
        {
            return m_List.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_List.GetEnumerator();
        }
    }

    public class TreeColumnCollection : IEnumerable<TreeColumn>
    {
        private readonly FlexibleTreeView m_Tree;
        private readonly List<TreeColumn> m_List = new List<TreeColumn>();
        private readonly List<TreeColumn> m_Shown = new List<TreeColumn>();

        internal TreeColumnCollection(FlexibleTreeView pTree)
        {
            m_Tree = pTree;
        }

        public int Count
        {
            get { return m_List.Count; }
        }

        public TreeColumn this[int pIndex]
        {
            get { return m_List[pIndex]; }
        }

        /// <summary>The column with this Name, or null.</summary>
        public TreeColumn this[string pName]
        {
            get { return m_List.Find(c => c.Name == pName); }
        }

        public void Add(TreeColumn pColumn)
        {
            pColumn.m_Tree = m_Tree;
            m_List.Add(pColumn);
            m_Shown.Add(pColumn);
            m_Tree.OnOptionsChanged();
        }

        /// <summary>The columns in the order they are shown; a header drag changes only this order, not this[int].</summary>
        internal IEnumerable<TreeColumn> Shown
        {
            get { return m_Shown; }
        }

        /// <summary>Shows pColumn just before pTarget, or just after it.</summary>
        internal void Move(TreeColumn pColumn, TreeColumn pTarget, bool pAfter)
        {
            m_Shown.Remove(pColumn);
            m_Shown.Insert(m_Shown.IndexOf(pTarget) + (pAfter ? 1 : 0), pColumn);
        }

        /// <summary>The column with this header text, or null.</summary>
        public TreeColumn Find(string pText)
        {
            return m_List.Find(c => c.Text == pText);
        }

        /// <summary>The column with this Id, or null.</summary>
        public TreeColumn Find(int pId)
        {
            return m_List.Find(c => c.Id == pId);
        }

        public IEnumerator<TreeColumn> GetEnumerator()
        {
            return m_List.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_List.GetEnumerator();
        }
    }
}

namespace QuataVik.FlexibleTreeView.Column.Controls
{
    /// <summary>A button in a column header that drops down its content.</summary>
    public class DropDownColumnControl
    {
        public DropDownColumnControl()
        {
            Width = 15;
            ShowDropDownArrow = true;
        }

        public eHorizontalSideAlignment Align { get; set; }
        public ContextMenuStrip DropDownContent { get; set; }
        public Image Image { get; set; }
        public bool ShowDropDownArrow { get; set; }
        public int Width { get; set; }
    }
}
