// Stand-in for the missing companion control library: a combo box whose drop-down shows a tree, written from its callers.
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.Controls.TreeComboBox
{
    public class TreeComboBox : ComboBox
    {
        private FlexibleTreeView.FlexibleTreeView m_Treeview;
        private Node m_SelectedNode;
        private ToolStripDropDown m_DropDown;

        public TreeComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>The tree shown in the drop-down; a click on one of its nodes picks it.</summary>
        public FlexibleTreeView.FlexibleTreeView Treeview
        {
            get { return m_Treeview; }
            set
            {
                if (m_Treeview != null)
                    m_Treeview.MouseUp -= Treeview_MouseUp;
                m_Treeview = value;
                if (m_Treeview != null)
                    m_Treeview.MouseUp += Treeview_MouseUp;
                // The drop-down is built again around the new tree when it opens.
                if (m_DropDown != null)
                    m_DropDown.Dispose();
                m_DropDown = null;
            }
        }

        public Node SelectedNode
        {
            get { return m_SelectedNode; }
            set
            {
                m_SelectedNode = value;
                // The tree is selected first: SelectedIndex raises SelectedIndexChanged, whose handler may pick another node.
                if (value != null && m_Treeview != null && m_Treeview.SelectedNode != value)
                    m_Treeview.SelectedNode = value;
                Items.Clear();
                if (value != null)
                {
                    Items.Add(Regex.Replace(value.Text ?? string.Empty, "<[^>]*>", string.Empty));
                    SelectedIndex = 0;
                }
            }
        }

        protected override void OnDropDown(EventArgs pArgs)
        {
            base.OnDropDown(pArgs);
            BeginInvoke(new MethodInvoker(ShowTree));
        }

        /// <summary>A press opens the tree instead of the list of items (or closes the open tree).</summary>
        protected override void OnMouseDown(MouseEventArgs pArgs)
        {
            if (pArgs.Button != MouseButtons.Left)
                return;
            if (m_DropDown != null && m_DropDown.Visible)
                m_DropDown.Close();
            else
                ShowTree();
        }

        private void ShowTree()
        {
            if (DroppedDown)
                DroppedDown = false;
            if (m_Treeview == null)
                return;
            if (m_DropDown == null)
            {
                Size size = new Size(Math.Max(Width, 150), 160);
                m_DropDown = new ToolStripDropDown { AutoSize = true, Padding = Padding.Empty, Font = Font };
                m_DropDown.Items.Add(new ToolStripControlHost(m_Treeview) { AutoSize = false, Size = size, Margin = Padding.Empty, Padding = Padding.Empty, ControlAlign = ContentAlignment.TopLeft });
            }
            m_DropDown.Show(this, new Point(0, Height));
            m_Treeview.Focus();
        }

        private void Treeview_MouseUp(object pSender, MouseEventArgs pArgs)
        {
            Node node = m_Treeview.SelectedNode;
            if (node == null || pArgs.Button != MouseButtons.Left)
                return;
            SelectedNode = node;
            if (m_DropDown != null)
                m_DropDown.Close();
            OnSelectedIndexChanged(EventArgs.Empty);
        }

        protected override void Dispose(bool pDisposing)
        {
            if (pDisposing && m_DropDown != null)
                m_DropDown.Dispose();
            base.Dispose(pDisposing);
        }
    }
}
