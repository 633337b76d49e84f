/*
 * Catalogue entry for the popup container sample. Although the class is called
 * PopupContainerSample, the view it creates is SamplePopupContainer. It sits in the PopupContainer
 * group, and CreateSample returns a new instance on each call.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class PopupContainerSample : TreeSampleBase
    {
        public override string Name
        {
            get { return "Popup container"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.PopupContainer}; }
        }

        public override string Description
        {
            get { return "PopupContainer node control allows you to show any content in the popup, what is greatly improve your application usability.\r\nClick on the Order options text to show the popup."; }
        }

        public override VisualSample CreateSample()
        {
            return new SamplePopupContainer();
        }
    }
}
