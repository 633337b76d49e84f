/*
 * Metadata entry for the sample that pops up a custom control from a column control's button. It
 * is grouped under ColumnControls, like the context-menu entry.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    //BEGIN_DESCENDANT
    internal class ColumnControlWithCustomControl : TreeSampleBase
    {
        //BEGIN_PROP Column:ColumnControlWithCustomControl.Name
        public override string Name
        {
            get { return "Popup the custom control"; }
        }
        //END_PROP

        public override SampleGroup[] Groups
        {
            get
            {
                return new SampleGroup[] {SampleGroupManager.ColumnControls};
            }
        }

        public override string Description
        {
            //BEGIN_PROP Column:ColumnControlWithCustomControl.Description
            get { return "How to popup a custom control when clicking on the column control's button"; }
            //END_PROP
        }

        public override VisualSample CreateSample()
        {
            // Each call returns a new SampleColumnControlWithCustomControl. Tips is not
            // overridden, so it reads null from the base class.
            return new SampleColumnControlWithCustomControl();
        }
    }
    //END_DESCENDANT
}
