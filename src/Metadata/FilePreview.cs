/*
 * Metadata entry for the file preview sample, which its description ties to the Wrap and
 * Visibility node control features. It is filed under Wrap, Visibility and UseCases.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    //BEGIN_DESCENDANT
    //BEGIN_DYNAMIC_MENU
    internal class FilePreview : TreeSampleBase
    {
        //BEGIN_PROP Wrap:FilePreview.Name
        public override string Name
        {
            get { return "File preview"; }
        }
        //END_PROP
        public override string Description
        {
            //BEGIN_PROP Wrap:FilePreview.Description
            get { return "Shows how to create the treeview with a highly dynamic content using Wrap and Visibility node control features."; }
            //END_PROP
        }
        public override SampleGroup[] Groups
        {
            get
            {
                // The three groups are returned in a new array on each read.
                return new[] { SampleGroupManager.Wrap, SampleGroupManager.Visibility, SampleGroupManager.UseCases };
            }
        }
        public override VisualSample CreateSample()
        {
            // Returns a new SampleFilePreview on each call.
            return new SampleFilePreview();
        }
    }
    //END_DYNAMIC_MENU
    //END_DESCENDANT
}
