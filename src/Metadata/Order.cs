namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    /// <summary>
    /// An order record for the data binding samples; ParentId links a child order to its parent.
    /// </summary>
    internal class Order
    {
        public Order(int pId, int? pParentId, string pNumber, int pSum)
        {
            Id = pId;
            ParentId = pParentId;
            Number = pNumber;
            Sum = pSum;
        }

        public int Id { get; set; }
        public int? ParentId { get; set; }
        public string Number { get; set; }
        public int Sum { get; set; }
    }
}
