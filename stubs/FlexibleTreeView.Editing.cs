// Stand-in for the missing tree-view library: in-place editing of the tree's text and number node controls,
// written from their callers. Drag and drop is in FlexibleTreeView.DragDrop.cs.
using System;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView
{
    public partial class FlexibleTreeView
    {
        private Control m_Editor;
        private Node m_EditNode;
        private TextNodeControl m_EditControl;
        private Timer m_EditTimer;
        private Node m_PendingEditNode;
        private TextNodeControl m_PendingEditControl;

        /// <summary>The editor shown over a cell, or null.</summary>
        internal Control Editor
        {
            get { return m_Editor; }
        }

        /// <summary>A left click on a node: a click on an editable cell of the node already selected starts editing
        /// after EditStartDelay; the press may also start a drag.</summary>
        private void OnNodeClicked(Node pNode, Cell pCell, bool pWasSelected, MouseEventArgs pArgs)
        {
            CancelPendingEdit();
            DragMouseDown(pNode, pArgs);
            TextNodeControl control = pCell == null ? null : pCell.Control as TextNodeControl;
            if (!pWasSelected || pArgs.Clicks != 1 || control == null || !control.Editable || control.EditStartMode != eEditStartMode.Click)
                return;
            if (EditStartDelay <= 0)
            {
                BeginEdit(pNode, control);
                return;
            }
            m_PendingEditNode = pNode;
            m_PendingEditControl = control;
            if (m_EditTimer == null)
            {
                m_EditTimer = new Timer();
                m_EditTimer.Tick += delegate
                {
                    Node node = m_PendingEditNode;
                    TextNodeControl pending = m_PendingEditControl;
                    CancelPendingEdit();
                    if (node != null && node.Treeview == this && m_Selected.Contains(node) && (MouseButtons & MouseButtons.Left) == 0)
                        BeginEdit(node, pending);
                };
            }
            m_EditTimer.Interval = EditStartDelay;
            m_EditTimer.Start();
        }

        private void CancelPendingEdit()
        {
            if (m_EditTimer != null)
                m_EditTimer.Stop();
            m_PendingEditNode = null;
            m_PendingEditControl = null;
        }

        private bool StartEditOnDoubleClick(Row pRow, Point pLocation)
        {
            CancelPendingEdit();
            Cell cell = CellAt(pRow, pLocation);
            TextNodeControl control = cell == null ? null : cell.Control as TextNodeControl;
            if (control == null || !control.Editable || control.EditStartMode != eEditStartMode.DoubleClick)
                return false;
            return BeginEdit(pRow.Node, control);
        }

        /// <summary>F2 edits the focused node's first control in F2Key mode; a control's EditHotKey edits that control.</summary>
        private bool StartEditByKey(Keys pKey)
        {
            CancelPendingEdit();
            if (m_Focused == null || pKey == Keys.None)
                return false;
            foreach (NodeControl control in NodeControls)
            {
                TextNodeControl text = control as TextNodeControl;
                if (text == null || !text.Editable || !IsControlShown(m_Focused, text))
                    continue;
                if (pKey == text.EditHotKey || (pKey == Keys.F2 && text.EditStartMode == eEditStartMode.F2Key))
                    return BeginEdit(m_Focused, text);
            }
            return false;
        }

        /// <summary>Opens an editor over the node's cell of the control: a NumericUpDown for NodeNumeric, else a TextBox.</summary>
        internal bool BeginEdit(Node pNode, TextNodeControl pControl)
        {
            EndEdit(true);
            EnsureVisible(pNode);
            EnsureLayout();
            Row row = FindRow(pNode);
            Cell cell = row == null ? null : GetCells(row).Find(c => c.Control == pControl);
            if (cell == null)
                return false;
            Rectangle bounds = cell.Bounds;
            bounds.Offset(RowOrigin(row));
            object value = pControl.GetValue(pNode);
            NodeNumeric numeric = pControl as NodeNumeric;
            Control editor;
            if (numeric != null)
            {
                NumericUpDown upDown = new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue, DecimalPlaces = Math.Max(0, numeric.DecimalPlaces) };
                try { upDown.Value = value == null ? 0 : Convert.ToDecimal(value); }
                catch (FormatException) { }
                catch (InvalidCastException) { }
                editor = upDown;
            }
            else
                editor = new TextBox { Text = Convert.ToString(value) };
            editor.Font = pControl.GetFont(pNode, null);
            editor.Bounds = new Rectangle(bounds.X, bounds.Y, Math.Max(bounds.Width, 40), Math.Max(bounds.Height, editor.PreferredSize.Height));
            m_Editor = editor;
            m_EditNode = pNode;
            m_EditControl = pControl;
            Controls.Add(editor);
            editor.BringToFront();
            editor.PreviewKeyDown += delegate(object pSender, PreviewKeyDownEventArgs pArgs)
            {
                if (pArgs.KeyCode == Keys.Enter || pArgs.KeyCode == Keys.Escape)
                    pArgs.IsInputKey = true;
            };
            editor.KeyDown += Editor_KeyDown;
            foreach (Control child in editor.Controls)
                child.KeyDown += Editor_KeyDown;
            editor.Leave += Editor_Leave;
            editor.Focus();
            if (editor is TextBox)
                ((TextBox)editor).SelectAll();
            else
                ((NumericUpDown)editor).Select(0, editor.Text.Length);
            return true;
        }

        private void Editor_KeyDown(object pSender, KeyEventArgs pArgs)
        {
            if (pArgs.KeyCode != Keys.Enter && pArgs.KeyCode != Keys.Escape)
                return;
            pArgs.Handled = pArgs.SuppressKeyPress = true;
            EndEdit(pArgs.KeyCode == Keys.Enter);
            Focus();
        }

        private void Editor_Leave(object pSender, EventArgs pArgs)
        {
            if (pSender == m_Editor)
                EndEdit(m_EditControl.ApplyChangesOnLostFocus);
        }

        /// <summary>Closes the editor; with pApply the edited value is written to the node's member named DataFieldName.</summary>
        internal void EndEdit(bool pApply)
        {
            Control editor = m_Editor;
            if (editor == null)
                return;
            m_Editor = null;
            if (pApply)
            {
                object value = editor.Text;
                NumericUpDown upDown = editor as NumericUpDown;
                decimal number;
                if (upDown != null)
                    value = decimal.TryParse(upDown.Text, out number) ? number : upDown.Value;
                if (NodeControl.WriteField(DataBindingOptions.ItemOf(m_EditNode), m_EditControl.DataFieldName, value))
                    OnNodeContentChanged(m_EditNode);
            }
            editor.Leave -= Editor_Leave;
            editor.Visible = false;
            Controls.Remove(editor);
            if (IsHandleCreated)
                BeginInvoke(new MethodInvoker(editor.Dispose));
            else
                editor.Dispose();
            m_EditNode = null;
            m_EditControl = null;
        }
    }
}
