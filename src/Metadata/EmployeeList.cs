/*
 * Catalogue entry for the employee list sample, filed under Date_Time. Its properties return fixed
 * values, and CreateSample returns a newly built SampleEmployeeList on every call.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal class EmployeeList : TreeSampleBase
    {
        public override string Name
        {
            get { return "Employee list"; }
        }

        public override SampleGroup[] Groups
        {
            get { return new SampleGroup[] {SampleGroupManager.Date_Time}; }
        }

        public override string Description
        {
            get { return "Shows how to display and edit dates and times in the nodes"; }
        }

        public override VisualSample CreateSample()
        {
            return new SampleEmployeeList();
        }
    }
}
