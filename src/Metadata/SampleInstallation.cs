/*
 * Builds a fixed installer tree and expands it all: a "Setup type" group of three radio-button
 * nodes and a component hierarchy of three-state check boxes. The group node is kept in
 * m_SetupType so that the option check box can later switch the group's children between radio
 * buttons and check boxes. All nodes are added between BeginUpdate and EndUpdate.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    /// <summary>
    /// An installer's choices in a plain tree: the setup type as radio buttons and the components
    /// as check boxes whose states follow their children.
    /// </summary>
    public class SampleInstallation : VisualSample
    {
        private Node m_SetupType;

        public SampleInstallation()
        {
            InitializeComponent();
        }

        //Data managment

        protected override void InitializeData()
        {
            tvSampleContent.BeginUpdate();
            m_SetupType = new Node("Setup type");
            m_SetupType.AttachTo(tvSampleContent);
            // The group only holds the radio buttons, so it shows no check box of its own.
            tvSampleContent.NodeControlFilter[m_SetupType, nodeCheckBox1] = eNodeControlVisibility.Hide;
            foreach (string name in new string[] { "Typical", "Compact", "Custom" })
            {
                Node node = new Node(name);
                node.CheckType = eCheckType.RadioButton;
                node.AttachTo(m_SetupType);
            }
            // Nodes[0] is "Typical", the default choice.
            m_SetupType.Nodes[0].CheckState = eCheckState.Checked;

            // The initial states are given by hand to agree with the children. Documentation is
            // Indeterminate because User guide is checked and Reference is not. Components is
            // Indeterminate because Program files is checked while Samples is unchecked.
            Node componentsNode = AddComponent(tvSampleContent.Root, "Components", eCheckState.Indeterminate);
            Node program = AddComponent(componentsNode, "Program files", eCheckState.Checked);
            AddComponent(program, "Core", eCheckState.Checked);
            AddComponent(program, "Plug-ins", eCheckState.Checked);
            Node help = AddComponent(componentsNode, "Documentation", eCheckState.Indeterminate);
            AddComponent(help, "User guide", eCheckState.Checked);
            AddComponent(help, "Reference", eCheckState.Unchecked);
            AddComponent(componentsNode, "Samples", eCheckState.Unchecked);
            AddComponent(tvSampleContent.Root, "Desktop shortcut", eCheckState.Checked);
            tvSampleContent.ExpandAll();
            tvSampleContent.EndUpdate();
        }

        /// <summary>
        /// A check box whose click also sets its children and recalculates its parents.
        /// </summary>
        private Node AddComponent(Node pParent, string pText, eCheckState pState)
        {
            // The node is configured fully before AttachTo, so it joins the tree with its check
            // type and state already set.
            Node node = new Node(pText);
            node.CheckType = eCheckType.Checkbox;
            node.CheckState = pState;
            node.InteractiveCheckMode = eInteractiveCheckMode.OnCheckBoxMouseDown;
            node.ThreeCheckState = true;
            node.AttachTo(pParent);
            return node;
        }

        /// <summary>
        /// InitializeComponent attaches this handler only after it has set Checked to true, so it
        /// does not run there while m_SetupType is still null.
        /// </summary>
        private void cbRadioButtons_CheckedChanged(object sender, EventArgs e)
        {
            // Back to radio buttons, only the first checked setup type stays checked.
            bool found = false;
            foreach (Node node in m_SetupType.Nodes)
            {
                // Switching to check boxes keeps every state as it is, so several setup types may
                // then be checked at once.
                node.CheckType = cbRadioButtons.Checked ? eCheckType.RadioButton : eCheckType.Checkbox;
                if (cbRadioButtons.Checked && node.CheckState == eCheckState.Checked)
                {
                    // For example, with Typical and Custom both checked, Typical stays checked and
                    // Custom is cleared. If none is checked, none becomes checked.
                    if (found)
                        node.CheckState = eCheckState.Unchecked;
                    found = true;
                }
            }
            // Redraws the whole tree so the changed check types show.
            tvSampleContent.FullRepaint();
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
            this.cbRadioButtons = new System.Windows.Forms.CheckBox();
            this.nodeCheckBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeCheckBox();
            this.nodeTextBox1 = new QuataVik.FlexibleTreeView.NodeControls.NodeTextBox();
            this.panOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            this.tvSampleContent.NodeControls.Add(this.nodeCheckBox1);
            this.tvSampleContent.NodeControls.Add(this.nodeTextBox1);
            this.tvSampleContent.Options.NodeControl.NodeControlFilterMode = QuataVik.FlexibleTreeView.NodeControls.eNodeControlFilterMode.Static;
            this.tvSampleContent.Size = new System.Drawing.Size(348, 283);
            // 
            // panOptions
            // 
            this.panOptions.Controls.Add(this.cbRadioButtons);
            this.panOptions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(65)))), ((int)(((byte)(118)))));
            this.panOptions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.panOptions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.panOptions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panOptions.CustomColors.CaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(164)))), ((int)(((byte)(224)))));
            this.panOptions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(225)))), ((int)(((byte)(252)))));
            this.panOptions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(222)))));
            this.panOptions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(203)))), ((int)(((byte)(136)))));
            this.panOptions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.panOptions.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
            this.panOptions.CustomColors.ContentGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this.panOptions.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(250)))));
            this.panOptions.CustomColors.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panOptions.Size = new System.Drawing.Size(348, 39);
            this.panOptions.Visible = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 39);
            this.panel1.Size = new System.Drawing.Size(348, 283);
            // 
            // cbRadioButtons
            // 
            this.cbRadioButtons.AutoSize = true;
            this.cbRadioButtons.Checked = true;
            this.cbRadioButtons.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbRadioButtons.Location = new System.Drawing.Point(15, 14);
            this.cbRadioButtons.Name = "cbRadioButtons";
            this.cbRadioButtons.Size = new System.Drawing.Size(205, 17);
            this.cbRadioButtons.TabIndex = 0;
            this.cbRadioButtons.Text = "Show the setup types as radio buttons";
            this.cbRadioButtons.UseVisualStyleBackColor = true;
            this.cbRadioButtons.CheckedChanged += new System.EventHandler(this.cbRadioButtons_CheckedChanged);
            // 
            // SampleInstallation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleInstallation";
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CheckBox cbRadioButtons;
        private QuataVik.FlexibleTreeView.NodeControls.NodeCheckBox nodeCheckBox1;
        private QuataVik.FlexibleTreeView.NodeControls.NodeTextBox nodeTextBox1;


        public override string Description
        {
            get { return "Flexible TreeView allows you to show check boxes and radio buttons in the nodes, with interactive check states for parent and child nodes."; }
        }
    }
}
