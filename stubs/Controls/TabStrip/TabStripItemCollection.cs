// Stand-in for the missing companion control library: the item list of a TabStrip, written from
// its callers.
using System.Collections;
using System.Collections.Generic;

namespace QuataVik.Controls.TabStrip
{
    /// <summary>
    /// The items of a TabStrip in header order. Adding an item makes its page a child of the
    /// strip; removing it takes the page away.
    /// </summary>
    public class TabStripItemCollection : IEnumerable<TabStripItem>
    {
        private readonly TabStrip owner;
        private readonly List<TabStripItem> items = new List<TabStripItem>();

        internal TabStripItemCollection(TabStrip owner)
        {
            this.owner = owner;
        }

        public TabStripItem this[int index]
        {
            get { return items[index]; }
        }

        public int Count
        {
            get { return items.Count; }
        }

        public void AddRange(TabStripItem[] values)
        {
            foreach (TabStripItem item in values)
            {
                Insert(items.Count, item);
            }
        }

        public void Insert(int index, TabStripItem item)
        {
            if (item == null || items.Contains(item))
                return;
            items.Insert(index, item);
            owner.OnItemAdded(item);
        }

        public void RemoveAt(int index)
        {
            TabStripItem item = items[index];
            items.RemoveAt(index);
            owner.OnItemRemoved(item, index);
        }

        public bool Contains(TabStripItem item)
        {
            return item != null && items.Contains(item);
        }

        public IEnumerator<TabStripItem> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}
