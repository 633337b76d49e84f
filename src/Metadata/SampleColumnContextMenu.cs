/*
 * Fills a tree with ten order nodes and uses checkboxes to control the column context menu. The
 * constructor runs each CheckedChanged handler once with null arguments, so the tree options match
 * the checkboxes' starting states. This works because the handlers read only the checkboxes. When
 * the custom-item box is checked, the ColumnMenuShowing handler appends a separator and an extra
 * item each time a menu is about to show.
 */
using System;
using System.ComponentModel;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Events.Columns;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Samples.Properties;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public partial class SampleColumnContextMenu : VisualSample
    {

        #region Constructors

        public override string Description
        {
            get
            {
                return "Flexible TreeView can show the context menu for every column where you can find most " +
                       "useful actions for columns.";
            }
        }
        public SampleColumnContextMenu()
        {
            InitializeComponent();
			// The designer sets Checked before it attaches the handlers, so CheckedChanged never
			// fires for these starting values.
			cbShowMenu_CheckedChanged(null, null);
            cbShowColumn1_CheckedChanged(null, null);
            cbShowColumn2_CheckedChanged(null, null);           
        }

        #endregion

        #region Methods

        protected override void InitializeData()
        {
            for (int i = 0; i < 10; i++)
            {
                // For example, i = 3 gives "Order #3" and "Order #3 status".
                NodeEx node = new NodeEx { Text = "Order #" + i, Status = "Order #" +  i + " status"};
                node.AttachTo(Tree);
            }
        }

        #endregion

        #region Event Treatment

        private void cbShowMenu_CheckedChanged(object sender, EventArgs e)
        {
            Tree.Options.Column.ShowContextMenu = this.cbShowMenu.Checked;
        }

        private void tvSampleContent_ColumnMenuShowing(FlexibleTreeView pTreeView, ColumnMenuShowingEventArgs pArgs)
        {
            // No handler watches this checkbox; its state is read each time a menu is built, so a
            // change applies to the next menu.
            if (cbAddCustomItem.Checked)
            {
                // Add separator
                pArgs.Menu.Items.Add(new ToolStripSeparator());

                // Create new item and add to the menu
                ToolStripMenuItem newItem = new ToolStripMenuItem("Send order to server", Resources.earth_color);
                newItem.Click += new EventHandler(item_Click);
                pArgs.Menu.Items.Add(newItem);
            }
        }

        void item_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Custom menu item has clicked!");
        }


        private void cbShowColumn1_CheckedChanged(object sender, EventArgs e)
        {
            // Index 0 is the "Order number" column, which the designer adds first; index 1 is
            // "Status".
            Tree.Columns[0].ShowInContextMenu = cbShowColumn1.Checked;
        }

        private void cbShowColumn2_CheckedChanged(object sender, EventArgs e)
        {
            Tree.Columns[1].ShowInContextMenu = cbShowColumn2.Checked;
        }

        #endregion

        private class NodeEx : Node
        {
            /// <summary>
            /// nodeTextBox2's DataFieldName is "Status", which matches this field's name.
            /// </summary>
            public string Status;
        }
    }
}
