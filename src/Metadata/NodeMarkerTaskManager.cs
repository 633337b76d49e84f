/*
 * Metadata entry for the task manager sample, in which tasks carry a colored marker line. It is
 * filed under the Marker group.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    //BEGIN_DESCENDANT
    //BEGIN_DYNAMIC_MENU
    internal class NodeMarkerTaskManager : TreeSampleBase
    {
        //BEGIN_PROP Marker:NodeMarkerTaskManager.Name
        public override string Name
        {
            get { return "Task manager"; }
        }
        //END_PROP
        public override string Description
        {
            //BEGIN_PROP Marker:NodeMarkerTaskManager.Description
            get { return "Shows a task manager where tasks are marked with a colored marker line on the left side."; }
            //END_PROP
        }
        public override SampleGroup[] Groups
        {
            get
            {
                return new SampleGroup[] { SampleGroupManager.Marker };
            }
        }
        public override VisualSample CreateSample()
        {
            // The sample type is SampleTaskManager, which is not named after this class, so search
            // for that name when tracing what this entry shows.
            return new SampleTaskManager();
        }
    }
    //END_DYNAMIC_MENU
    //END_DESCENDANT
}
