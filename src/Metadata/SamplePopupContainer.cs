/*
 * Fills the tree with 50 book nodes, each carrying a "Buy now" button wrapped in a
 * ControlContainer, and sets up two popups. Clicking the order options opens a new
 * OrderOptionsPanel seeded from the node's saved Options. When it closes, the panel's options and
 * text are copied back onto the node, and the measure and paint handlers draw that text. A right
 * click focuses the node and opens one shared context panel through a hidden popup control.
 * button1 opens the options popup for the selected node and is enabled only while a node is
 * selected.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Events.Nodes;
using QuataVik.FlexibleTreeView.Events.Treeview;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Events;
using QuataVik.FlexibleTreeView.Events.NodeControls;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public partial class SamplePopupContainer : VisualSample
    {
        public SamplePopupContainer()
        {
            this.InitializeComponent();
        }

        public override string Description
        {
            get { return
            "PopupContainer node control allows you to show any content in the popup, what is greatly improve your application usability.\r\nClick on the Order options text to show the popup."; }
        }

        protected override void InitializeData()
        {
            // This panel is built once and reused for every context popup. Its 170x80 size becomes
            // the popup size when the popup is shown.
            Panel pan = new Panel();
            pan.Size=new Size(170, 80);
            Button popupButton = new Button();
            popupButton.Text = "Button in context popup";
            popupButton.Width = 150;
            popupButton.Parent = pan;
            popupButton.Location=new Point(10,20);

            Label popupLabel = new Label();
            popupLabel.Text = "Label in context popup";
            popupLabel.Width = 150;
            popupLabel.Parent = pan;
            popupLabel.Location = new Point(10, 50);
            ContextPopup = new ControlContainer(pan);

            // Produces the nodes "Book #0" through "Book #49".
            for (int i = 0; i < 50; i++)
            {
                NodeEx node = new NodeEx("Book #" + i );

                Button button = new Button();
                button.Text = "Buy now";
                // Every button shares one handler, which finds its row from the sender rather than
                // from a captured variable.
                button.Click+=new EventHandler(btn_Click);
                ControlContainer container = new ControlContainer(button);

                node.Container = container;

                node.AttachTo(tvSampleContent);
            }

            tvSampleContent.Options.Node.AutoNodeHeight = true;
            // Sets button1's starting state. Passing null works because the handler reads only
            // pTreeView.
            tvSampleContent_SelectionChanged(tvSampleContent, null);
        }

        void btn_Click(object sender, EventArgs e)
        {
           // OptionsText stays null until the options popup has been closed once on this node, so
           // the message then ends after the blank line.
           NodeEx node = ControlContainer.GetControlNode<NodeEx>(sender);
            
            string message = string.Format("Buy Now button clicked.\r\n\r\n{0}", node.OptionsText);
            MessageBox.Show(message);
        }

        /// <summary>
        /// Returns early for every other node control, so only the order options column gets a
        /// custom size.
        /// </summary>
        void tvSampleContent_MeasureNodeControl(FlexibleTreeView pTreeView, MeasureObjectEventArgs pArgs)
        {
            // Only the order options control shows the text. Keep this "None" fallback the same as
            // in the paint handler, or the measured size will not fit the drawn text.
            if (pArgs.NodeControl != nodePopupContainer1)
                return;
            string text = ((NodeEx)pArgs.Node).OptionsText;
            if (string.IsNullOrEmpty(text))
                text = "None";

            Font font = pArgs.NodeControl.GetFont(pArgs.Node, pArgs.Context);
            pArgs.Size = TextLayoutHelper.MeasureText(text, pArgs.Context, font);
        }

        void tvSampleContent_PaintNodeControl(FlexibleTreeView pTreeView, NodeControlDrawEventArgs pArgs)
        {
            if (pArgs.NodeControl != nodePopupContainer1)
                return;
            string text = ((NodeEx)pArgs.Node).OptionsText;
            if (string.IsNullOrEmpty(text))
                text = "None";

            Font font = pArgs.NodeControl.GetFont(pArgs.Node, pArgs.Context);
            Color color = pArgs.NodeControl.GetTextColor(pArgs.Node, pArgs.Context);
            TextLayoutHelper.DrawText(text, pArgs.Context, font, color);
        }

        /// <summary>
        /// A fresh panel is created each time the popup shows. A node's earlier choices survive
        /// only through node.Options, which is saved when the popup hides.
        /// </summary>
        void tvSampleContent_NodeControlPopupShowing(FlexibleTreeView pTreeView, PopupShowingEventArgs pArgs)
        {
            if (pArgs.NodeControl == nodePopupContainer1)
            {
                OrderOptionsPanel pan = new OrderOptionsPanel();

                NodeEx node = (NodeEx)pArgs.Node;
                if (node.Options != null)
                    pan.Options = node.Options;

                pArgs.PopupContent = pan;
            }
            else if (pArgs.NodeControl == pcContextPopup)
            {                
                // The shared panel is handed out as is, and its Size sets the popup's size.
                pArgs.PopupContent = ContextPopup;
                pArgs.PopupSize = ContextPopup.Control.Size;
            }
        }

        /// <summary>
        /// Only the order options popup writes data back. Closing the context popup changes nothing
        /// on the node.
        /// </summary>
        void tvSampleContent_NodeControlPopupHide(FlexibleTreeView pTreeView, PopupHideEventArgs pArgs)
        {
            if (pArgs.NodeControl == nodePopupContainer1)
            {
                OrderOptionsPanel pan = (OrderOptionsPanel)pArgs.Control;

                NodeEx node = (NodeEx)pArgs.Node;
                node.OptionsText = pan.GetOptionsText(true);
                node.Options = pan.Options;

                // The options text may now have a different length, so the whole tree is
                // repainted. The measure handler then sizes the control for the new text.
                node.Treeview.FullRepaint();
            }
        }


        void tvSampleContent_SelectionChanged(FlexibleTreeView pTreeView, SelectionChangedEventArgs pArgs)
        {
            button1.Enabled = pTreeView.SelectedNode != null;
        }

        /// <summary>
        /// Both fields start as null, so a node shows "None" until options are saved for it.
        /// </summary>
        class NodeEx : NodeWithControl
        {
            public string OptionsText;
            public object[] Options;
            
            public NodeEx(string pText) : base(pText){}
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Relies on button1 being enabled only while SelectedNode is non-null.
            nodePopupContainer1.Popup(tvSampleContent.SelectedNode);
        }

        void tvSampleContent_MouseDown(FlexibleTreeView pTreeView, MouseActionArgs pArgs)
        {
            // Right clicks on empty space (Node is null) are left to the tree.
            if (pArgs.Button == MouseButtons.Right && pArgs.Node != null)
            {
                pArgs.Node.Focus();
                pcContextPopup.Popup(pArgs.Node, pArgs.Location);
                pArgs.Handled = true;
            }
        }
    }
}
