using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    /// <summary>
    /// A book node hosting two controls: the order options (Container) and the buy button.
    /// </summary>
    internal class BookInfoNode : NodeWithControl
    {
        public BookInfoNode(string pText)
            : base(pText)
        {
        }

        public ControlContainer BuyButtonContainer { get; set; }
    }
}
