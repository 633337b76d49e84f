/*
 * Lists three departments with their employees and, while a check box is on, refuses to let a
 * department, meaning a node with children, become the selection. The SelectionChanged handler
 * compares the new selected node with m_AcceptedNode: an allowed pick is stored and shown in a
 * label, and a refused one gets a message while the selection goes back to the last accepted node.
 * The check box has no handler, so turning it off only affects later selection changes.
 */
using System;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Events.Treeview;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleSelectionValidation : VisualSample
    {
        // The last selection that passed the check; a refused pick goes back to it.
        private Node m_AcceptedNode;

        public SampleSelectionValidation()
        {
            InitializeComponent();
        }

        //Data managment

        protected override void InitializeData()
        {
            // Three departments with eight employees in all; params lets each call pass any number
            // of names.
            AddDepartment("Development", "Anna Berg", "Lee Wong", "Mark Olsen");
            AddDepartment("Sales", "Tom Post", "Eva Lind");
            AddDepartment("Support", "Paul Roth", "Nina Hall", "Ivan Petrov");
        }

        private void AddDepartment(string pName, params string[] pEmployees)
        {
            Node department = new Node(pName);
            department.AttachTo(tvSampleContent);
            foreach (string employee in pEmployees)
                new Node(employee).AttachTo(department);
            // Expanding makes the employees visible so they can be picked.
            department.Expanded = true;
        }

        /// <summary>
        /// Departments (nodes with children) may not be selected while the validation is on.
        /// </summary>
        private bool IsSelectionAllowed(Node pNode)
        {
            // Null is allowed so that an empty selection is accepted. Example with the check box
            // on: Sales has children and is refused; Tom Post has none and is allowed. A
            // department with no employees would pass.
            return pNode == null || !cbValidate.Checked || !pNode.HasChildren;
        }

        private void tvSampleContent_SelectionChanged(FlexibleTreeView pTreeView, SelectionChangedEventArgs pArgs)
        {
            Node node = tvSampleContent.SelectedNode;
            // When the selection is put back, the event raised again arrives here with the
            // accepted node and returns, so the handler does not loop and the refusal message
            // stays shown.
            if (node == m_AcceptedNode)
                return;
            if (IsSelectionAllowed(node))
            {
                m_AcceptedNode = node;
                lMessage.Text = node == null ? "" : "Selected: " + node.Text;
                return;
            }
            // node cannot be null here, because a null node is always allowed. Example: with Lee
            // Wong accepted, clicking Sales shows this message and selects Lee Wong again; if
            // nothing was accepted yet, the selection goes back to null.
            lMessage.Text = "\"" + node.Text + "\" is a department and cannot be selected";
            // Moving the selection back raises SelectionChanged again, for the accepted node.
            tvSampleContent.SelectedNode = m_AcceptedNode;
        }

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbValidate = new System.Windows.Forms.CheckBox();
            this.lMessage = new System.Windows.Forms.Label();
            this.nodeTextBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox1);
            this.tvSampleContent.Size = new System.Drawing.Size(348, 262);
            this.tvSampleContent.SelectionChanged += new TreeEventHandler<SelectionChangedEventArgs>(this.tvSampleContent_SelectionChanged);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.lMessage);
            this.panOptions.Controls.Add(this.cbValidate);
            this.panOptions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(39, 65, 118);
            this.panOptions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.panOptions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.panOptions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panOptions.CustomColors.CaptionGradientEnd = System.Drawing.Color.FromArgb(123, 164, 224);
            this.panOptions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(203, 225, 252);
            this.panOptions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(255, 255, 222);
            this.panOptions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(255, 203, 136);
            this.panOptions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.panOptions.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
            this.panOptions.CustomColors.ContentGradientBegin = System.Drawing.Color.FromArgb(158, 190, 245);
            this.panOptions.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(196, 218, 250);
            this.panOptions.CustomColors.InnerBorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.panOptions.Size = new System.Drawing.Size(348, 60);
            this.panOptions.Visible = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 60);
            this.panel1.Size = new System.Drawing.Size(348, 262);
            // 
            // cbValidate
            // 
            this.cbValidate.AutoSize = true;
            this.cbValidate.Checked = true;
            this.cbValidate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbValidate.Location = new System.Drawing.Point(15, 10);
            this.cbValidate.Name = "cbValidate";
            this.cbValidate.Size = new System.Drawing.Size(230, 17);
            this.cbValidate.TabIndex = 0;
            this.cbValidate.Text = "Allow only employees to be selected";
            this.cbValidate.UseVisualStyleBackColor = true;
            // 
            // lMessage
            // 
            this.lMessage.AutoSize = true;
            this.lMessage.BackColor = System.Drawing.Color.Transparent;
            this.lMessage.Location = new System.Drawing.Point(15, 35);
            this.lMessage.Name = "lMessage";
            this.lMessage.Size = new System.Drawing.Size(0, 13);
            this.lMessage.TabIndex = 1;
            // 
            // SampleSelectionValidation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleSelectionValidation";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CheckBox cbValidate;
        private Label lMessage;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox nodeTextBox1;

        public override string Description
        {
            get
            {
                return "Flexible TreeView allows you to check every selection change and to refuse the selection of some nodes.";
            }
        }
    }
}
