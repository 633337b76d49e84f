// Stand-in for the missing tree-view library: summary rows and data binding of the tree (written by a later issue;
// for now only what lets the tree run).
using System;
using System.Collections.Generic;
using System.Drawing;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView
{
    internal class SummaryRow
    {
        public int Height;
        public List<Cell> Cells = new List<Cell>();
    }

    public class DataBindingOptions
    {
        private readonly FlexibleTreeView m_Tree;

        internal DataBindingOptions(FlexibleTreeView pTree)
        {
            m_Tree = pTree;
        }

        public object DataSource { get; set; }
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }
        public bool ReadOnly { get; set; }
        public bool Validate { get; set; }
        public object ValueConverter { get; set; }

        internal bool NeedsBuild
        {
            get { return false; }
        }

        internal void Build()
        {
        }

        public void Refresh()
        {
        }
    }

    public partial class FlexibleTreeView
    {
        private void AddTreeviewSummaryRows()
        {
        }

        private void AddNodeSummaryRows(Node pNode)
        {
        }

        private void PaintSummaryRow(Graphics g, Row pRow, Point pOrigin)
        {
        }
    }
}
