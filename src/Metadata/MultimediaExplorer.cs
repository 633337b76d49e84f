/*
 * Registers the multimedia explorer sample under six groups, with a fixed name and description, by
 * overriding TreeSampleBase. CreateSample returns a new SampleMultimediaExplorer.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.VisualStyles;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class MultimediaExplorer : TreeSampleBase
    {
        public override string Name
        {
            get { return "Multimedia files explorer"; }
        }

        public override SampleGroup[] Groups
        {
            get
            {
                // Each read allocates a new array, so a caller can reorder or change its copy
                // without affecting later reads.
                return new SampleGroup[] {                   
                    SampleGroupManager.ColumnUseCases,
                    SampleGroupManager.LoadOnDemand,
                    SampleGroupManager.ExpandableTextBox,
                    SampleGroupManager.CustomNodeContent,
                    SampleGroupManager.UseCases,
                    SampleGroupManager.SoftSelect
                };
            }
        }

        public override string Description
        {
            get { return "Previews graphics files and displays the image`s EXIF information"; }
        }

        public override VisualSample CreateSample()
        {
            // A new sample object is built on every call rather than cached, so each caller gets
            // its own instance.
            return new SampleMultimediaExplorer();
        }
    }
}
