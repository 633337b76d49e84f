using System.Drawing;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    /// <summary>
    /// Base of every sample screen: an options panel on top (hidden until a screen shows it) and
    /// the sample tree filling the rest.
    /// </summary>
    public class VisualSample : UserControl
    {
        protected internal QuataVik.Controls.XPander.ContainerPanel panOptions;
        protected internal Panel panel1;
        protected internal FlexibleTreeView tvSampleContent;

        public VisualSample()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets the sample tree (the same object as tvSampleContent).
        /// </summary>
        public FlexibleTreeView Tree
        {
            get { return tvSampleContent; }
        }

        /// <summary>
        /// Gets the options panel; the host moves it into its options tab when it is visible.
        /// </summary>
        public Control OptionsPanel
        {
            get { return panOptions; }
        }

        /// <summary>
        /// Gets the sample description; null or empty hides the host's description bar.
        /// </summary>
        public virtual string Description
        {
            get { return null; }
        }

        /// <summary>
        /// Called by the host once, right after the screen is created.
        /// </summary>
        public void Initialize()
        {
            InitializeData();
        }

        protected virtual void InitializeData()
        {
        }

        /// <summary>
        /// Called by the host just before the screen is disposed.
        /// </summary>
        public virtual void OnSampleShutdown()
        {
        }

        /// <summary>
        /// Called by the host once the screen is shown and its tree has the focus.
        /// </summary>
        public virtual void SampleShown()
        {
        }

        /// <summary>
        /// Node factory; screens override it to use their own node type.
        /// </summary>
        public virtual NodeEx CreateNode()
        {
            return new NodeEx();
        }

        public NodeEx CreateNode(string pText, Node pParent)
        {
            NodeEx node = CreateNode();
            node.Text = pText;
            node.AttachTo(pParent);
            return node;
        }

        public NodeEx CreateNode(string pText, Node pParent, Bitmap pImage)
        {
            NodeEx node = CreateNode();
            node.Text = pText;
            node.Image = pImage;
            node.AttachTo(pParent);
            return node;
        }

        /// <summary>
        /// Disposes the options panel too: the host may have moved it out of the screen into its options tab.
        /// While the whole window is disposed, the window disposes the panel where it is; removing a
        /// panel that holds the focus from the half disposed window would hang in Mono's focus search.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            Form form = panOptions.FindForm();
            if (disposing && (form == null || !form.Disposing))
                panOptions.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panOptions = new QuataVik.Controls.XPander.ContainerPanel();
            this.panel1 = new Panel();
            this.tvSampleContent = new FlexibleTreeView();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panOptions
            // 
            this.panOptions.Dock = DockStyle.Top;
            this.panOptions.Name = "panOptions";
            this.panOptions.ShowCaptionBar = false;
            this.panOptions.Size = new Size(348, 81);
            this.panOptions.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tvSampleContent);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(348, 322);
            // 
            // tvSampleContent
            // 
            this.tvSampleContent.Dock = DockStyle.Fill;
            this.tvSampleContent.Name = "tvSampleContent";
            this.tvSampleContent.Size = new Size(348, 322);
            // 
            // VisualSample
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panOptions);
            this.Name = "VisualSample";
            this.Size = new Size(348, 322);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
