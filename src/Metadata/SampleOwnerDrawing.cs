/*
 * Demonstrates custom node drawing: a nested node control paints each node as a solid block in the
 * color stored on that node. NodeWithColor holds the color. MyNodeControl reads it through the
 * binding name "Color" and fills its drawing bounds with it. InitializeData attaches the control
 * to the tree, turns on automatic node height and adds 50 colored nodes.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.Controls.XPander;


namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleOwnerDrawing : VisualSample
    {
        class MyNodeControl : BindableControl
        {
            #region ctorInit
            public MyNodeControl()
            {
                // The value is looked up by this name, so it has to match the NodeWithColor.Color
                // property.
                DataFieldName = "Color";
            }
            #endregion ctor & Initialization

            #region Render Methods

            protected override Size MeasureSize(Node pNode, DrawContext pContext)
            {

                // Every node reports the same 20 by 20 size, whatever its color.
                return new Size(20, 20);
            }

            protected override void Draw(Node pNode, DrawContext pContext)
            {
                Color color = GetColor(pNode);
                // A new brush is created on each draw call and disposed by the using block once
                // the fill is done.
                using (SolidBrush br = new SolidBrush(color))
                {
                    pContext.Graphics.FillRectangle(br, pContext.Bounds);
                }
            }
            #endregion Render Methods

            #region Logic Draw & Mouse Vents ...

            private Color GetColor(Node pNode)
            {
                // Reads the node's value for the "Color" binding name as a Color.
                return GetValue<Color>(pNode);
            }
            #endregion Logic Draw & Mouse Vents ...
        }

        /// <summary>
        /// Node whose Color is drawn by MyNodeControl.
        /// </summary>
        class NodeWithColor : Node
        {
            /// <summary>
            /// Named to match the DataFieldName set in MyNodeControl's constructor.
            /// </summary>
            public Color Color { get; set; }
        }

        public SampleOwnerDrawing()
        {
            InitializeComponent();
        }

        //Sample initialization
        protected override void InitializeData()
        {
            //attach our control

          MyNodeControl colorControl = new MyNodeControl();
          colorControl.AttachTo(tvSampleContent);

          // Automatic node height is switched on just before the 50 nodes are created and
          // attached.
          tvSampleContent.Options.Node.AutoNodeHeight = true;

            for (int i = 0; i < 50; i++)
            {
                //Create new node
                NodeWithColor node = new NodeWithColor();
                // Every third index from 0 gets red: indexes 0, 3 and so on up to 48 give 17 red
                // nodes, and the other 33 are green.
                if (i % 3 == 0)
                    node.Color = Color.Red;
                else
                    node.Color = Color.Green;

                //Add to treeview
                node.AttachTo(tvSampleContent);
            }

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

        }

        #endregion

        public override string Description
        {
            get
            {
                return "Flexible TreeView allows you to override the node control appearance to show custom content.";
            }
        }
    }
}
