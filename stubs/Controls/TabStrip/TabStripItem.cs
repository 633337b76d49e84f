// Stand-in for the missing companion control library: one page of a TabStrip, written from its
// callers.
using System.Windows.Forms;

namespace QuataVik.Controls.TabStrip
{
    /// <summary>
    /// A tab page: a panel whose Title is drawn in the strip's header row. The strip shows only
    /// the page of its selected item.
    /// </summary>
    public class TabStripItem : Panel
    {
        private string title;
        private bool selected;

        public bool CanClose { get; set; } = true;

        public bool IsDrawn { get; set; }

        public string Title
        {
            get { return title; }
            set
            {
                title = value;
                if (Parent != null)
                    Parent.Invalidate();
            }
        }

        /// <summary>
        /// Setting it to true on an item of a strip selects that item in the strip.
        /// </summary>
        public bool Selected
        {
            get { return selected; }
            set
            {
                TabStrip strip = Parent as TabStrip;
                if (value && strip != null && strip.Items.Contains(this))
                    strip.SelectedItem = this;
                else
                    selected = value;
            }
        }

        internal void SetSelected(bool value)
        {
            selected = value;
            Visible = value;
        }
    }
}
