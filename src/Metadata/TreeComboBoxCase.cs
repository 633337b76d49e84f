/*
 * Registers a sample under six groups by overriding TreeSampleBase. Its factory returns a
 * SampleBookSelector, not a type matching this class's name. Name and description are constant
 * strings.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class TreeComboBoxCase : TreeSampleBase
    {
        public override string Name
        {
            get { return "TreeComboBox custom control"; }
        }

        public override SampleGroup[] Groups
        {
            get
            {
                // A fresh array is returned on every read. The order here is the order in which
                // callers see the groups.
                return new SampleGroup[] {                   
                    SampleGroupManager.HtmlSupport,
                    SampleGroupManager.TextWrap,
                    SampleGroupManager.ExpandableTextBox,
                    SampleGroupManager.CustomNodeContent,
                    SampleGroupManager.SoftSelect,
                    SampleGroupManager.UseCases
                };
            }
        }

        public override string Description
        {
            get { return "Shows how the treeview can acts as a combobox`s drop down content"; }
        }

        public override VisualSample CreateSample()
        {
            // The instance created here is a SampleBookSelector; a new one is returned on each
            // call.
            return new SampleBookSelector();
        }
    }
}
