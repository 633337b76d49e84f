/*
 * Builds a two-level tree of four category nodes, each holding five book-title children, to show
 * the separator node control. CreateCategory makes each category header unselectable, attaches it
 * to the tree, and gives each child a filter entry that hides the separator control for that
 * child. InitializeData sets the tree's filter mode only after every category and filter entry is
 * in place, then expands and re-sorts the tree.
 */
using System.ComponentModel;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Events.Treeview;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public partial class SampleMarketManager : VisualSample
    {
        public SampleMarketManager()
        {
            this.InitializeComponent();
        }

        public override string Description
        {
            get
            {
                return
                "NodeSeparator node control allows you to visually divide nodes with a nice looking horizontal line.";
            }
        }

        protected override void InitializeData()
        {
            // The count in each header comes from the number of titles passed: here five, so the
            // first header reads "A-F <font color='blue'><b>(5)</b></font>". The tree renders that
            // markup because the text box control has SupportHtml set.
            CreateCategory("A-F", "Alice's Adventures In Wonderland, Lewis Carroll",
                                 "David Copperfield, Charles Dickens",
                                 "Charlie And The Chocolate Factory, Roald Dahl",
                                 "A Town Like Alice, Nevil Shute",
                                 "Animal Farm, George Orwell");

            CreateCategory("G-L", "Harry Potter And The Philosopher's Stone, JK Rowling",
                                 "Great Expectations, Charles Dickens",
                                 "Jane Eyre, Charlotte Brontë",
                                 "Little Women, Louisa May Alcott",
                                 "His Dark Materials, Philip Pullman");

            CreateCategory("M-R", "Nineteen Eighty-Four, George Orwell",
                                 "One Hundred Years Of Solitude, Gabriel García Márquez",
                                 "Persuasion, Jane Austen",
                                 "Rebecca, Daphne du Maurier",
                                 "Pride and Prejudice, Jane Austen");

            CreateCategory("S-Z", "The Lord of the Rings, JRR Tolkien",
                                 "Winnie the Pooh, AA Milne",
                                 "War and Peace, Leo Tolstoy",
                                 "Treasure Island, Robert Louis Stevenson",
                                 "The Count Of Monte Cristo, Alexandre Dumas");

            tvSampleContent.Options.NodeControl.NodeControlFilterMode = 
                NodeControls.eNodeControlFilterMode.OnlyHideFirst;
            // All nodes exist before these calls, so every category is opened and the re-sort
            // covers the full tree in one pass.
            tvSampleContent.ExpandAll();
            tvSampleContent.ReSort();
        }

        /// <summary>
        /// With no titles, the header shows "(0)" and the category gets no children.
        /// </summary>
        void CreateCategory(string pCategoryTitle, params string[] titles)
        {
            string text = string.Format("{0} <font color='blue'><b>({1})</b></font>", pCategoryTitle, titles.Length);
            Nodes.Node category = new Nodes.Node(text);
            // Category headers work as group labels only, so the user cannot select them.
            category.Selectable = false;
            category.AttachTo(tvSampleContent);

            for (int i = 0; i < titles.Length; i++)
            {
                Nodes.Node node = new Nodes.Node(titles[i]);
                node.AttachTo(category);

                // The filter is indexed by node and node control together. Only child nodes get a
                // Hide entry here, and category nodes get none.
                tvSampleContent.NodeControlFilter[node, nodeSeparator1] =
                    NodeControls.eNodeControlVisibility.Hide;
            }
        }
    }
}
