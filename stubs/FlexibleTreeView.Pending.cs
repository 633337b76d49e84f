// Stand-in for the missing tree-view library: parts written by later issues (summary rows, data binding,
// editing, drag and drop), for now only what lets the tree run.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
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

        private void OnNodeClicked(Node pNode, Cell pCell, bool pWasSelected, MouseEventArgs pArgs)
        {
        }

        private bool StartEditOnDoubleClick(Row pRow, Point pLocation)
        {
            return false;
        }

        private bool StartEditByKey(Keys pKey)
        {
            return false;
        }

        private void DragMouseMove(MouseEventArgs pArgs)
        {
        }
    }
}
