/*
 * Edits an eObjectVisibility flag mask through six check boxes, where Never and Always act as
 * exclusive choices and the four node boxes combine into a mask. Every box shares one
 * CheckedChanged handler, which rebuilds the mask from the boxes, stores it through Visibility and
 * then raises VisibilityChanged. The Visibility setter drives the boxes back from the mask, and
 * the Busy flag keeps those check changes made from code from re-entering the handler.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace QuataVik.FlexibleTreeView.Samples.UseCases
{
    partial class ContainerVisibilitySelector : UserControl
    {
        /// <summary>
        /// Backing delegate for the VisibilityChanged event, invoked by the shared check box
        /// handler after each user edit.
        /// </summary>
        private Action<ContainerVisibilitySelector> VisibilityChangedEventHandler;
        /// <summary>
        /// Raised when the currently selected <see cref="eObjectVisibility"/> option has been changed
        /// </summary>
        public event Action<ContainerVisibilitySelector> VisibilityChanged
        {
            add => VisibilityChangedEventHandler += value;
            remove => VisibilityChangedEventHandler -= value;
        }

        private eObjectVisibility m_Visibility;
        /// <summary>
        /// Gets or sets the currently selected <see cref="eObjectVisibility"/> mask
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public eObjectVisibility Visibility
        {
            get => m_Visibility;
            // Assigning the mask refreshes the boxes but does not raise VisibilityChanged, because
            // UpdateControls suppresses the check box handler.
            set
            {
                m_Visibility = value;
                UpdateControls();
            }
        }

        /// <summary>
        /// True while boxes are being set from code, so the CheckedChanged events this raises
        /// return at once.
        /// </summary>
        private bool Busy = false;

        public ContainerVisibilitySelector() => InitializeComponent();

        private void UpdateControls()
        {
            Busy = true;
            // Never is checked only for an empty mask, and each other box mirrors its own flag
            // bit.
            cbNever.Checked = Visibility == 0;
            cbAlways.Checked = (Visibility & eObjectVisibility.Always) != 0;
            cbHotNode.Checked = (Visibility & eObjectVisibility.HotNode) != 0;
            cbSelectedNode.Checked = (Visibility & eObjectVisibility.SelectedNode) != 0;
            cbFocusedNode.Checked = (Visibility & eObjectVisibility.FocusedNode) != 0;
            cbSoftSelectedNode.Checked = (Visibility & eObjectVisibility.SoftSelectedNode) != 0;
            Busy = false;
        }

        /// <summary>
        /// Only the box that was just checked can pick Never or Always. Unchecking either of them,
        /// or toggling any node box, builds the mask from the four node boxes, which drops Always.
        /// For example, with Always set, checking HotNode yields HotNode alone, and UpdateControls
        /// then clears Always.
        /// </summary>
        private void cbNever_CheckedChanged(object sender, EventArgs e)
        {
            if (Busy) return;
            Busy = true;
            eObjectVisibility NewVisibility = 0;
            if (sender == cbNever && cbNever.Checked)
                NewVisibility = 0;
            else
                if (sender == cbAlways && cbAlways.Checked)
                NewVisibility = eObjectVisibility.Always;
            else
                {
                if (cbHotNode.Checked)
                    NewVisibility |= eObjectVisibility.HotNode;
                if (cbSelectedNode.Checked)
                    NewVisibility |= eObjectVisibility.SelectedNode;
                if (cbFocusedNode.Checked)
                    NewVisibility |= eObjectVisibility.FocusedNode;
                if (cbSoftSelectedNode.Checked)
                    NewVisibility |= eObjectVisibility.SoftSelectedNode;
            }
            // Setting Visibility rewrites every box from the new mask, so checking Never clears
            // all node boxes.
            Visibility = NewVisibility;
            if (VisibilityChangedEventHandler != null)
                VisibilityChangedEventHandler(this);
            Busy = false;
        }

        /// <summary>
        /// Disables the box for one option without changing the current mask. Combined flags, or
        /// any value other than the six listed options, throw ArgumentOutOfRangeException.
        /// </summary>
        public void DisableOption(eObjectVisibility pOption)
        {
            switch (pOption)
            {
                case eObjectVisibility.Never:
                    cbNever.Enabled = false;
                    break;
                case eObjectVisibility.Always:
                    cbAlways.Enabled = false;
                    break;
                case eObjectVisibility.SelectedNode:
                    cbSelectedNode.Enabled = false;
                    break;
                case eObjectVisibility.FocusedNode:
                    cbFocusedNode.Enabled = false;
                    break;
                case eObjectVisibility.HotNode:
                    cbHotNode.Enabled = false;
                    break;
                case eObjectVisibility.SoftSelectedNode:
                    cbSoftSelectedNode.Enabled = false;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(pOption));
            }
        }

    }
}
