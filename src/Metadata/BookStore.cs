/*
 * Registers the book store sample under seven groups, with a fixed name and description, by
 * overriding TreeSampleBase. CreateSample builds a SampleBookStore from the BookStore use-case
 * namespace. Group membership comes only from the array returned by Groups.
 */
using System.Windows.Forms;
using System.ComponentModel;
using QuataVik.FlexibleTreeView.Samples.UseCases.BookStore;
using System.Resources;
using Microsoft.Win32;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class BookStore : TreeSampleBase
    {
        public override string Name
        {
            get { return "Book store"; }
        }

        public override SampleGroup[] Groups
        {
            get
            {
                // The sample is listed under each group it demonstrates. A fresh array is returned
                // on each read.
                return new SampleGroup[] {                   
                    SampleGroupManager.HtmlSupport,
                    SampleGroupManager.TextWrap,
                    SampleGroupManager.ExpandableTextBox,
                    SampleGroupManager.SoftSelect,
                    SampleGroupManager.ColumnUseCases,
                    SampleGroupManager.ColumnHtmlSupport,
                    SampleGroupManager.UseCases
                };
            }
        }

        public override string Description
        {
            get { return "Shows the HTML text and text auto-wrapping support in action"; }
        }

        public override VisualSample CreateSample()
        {
            // Each call returns a new instance, so no sample object is shared between calls.
            return new SampleBookStore();
        }
    }
}
