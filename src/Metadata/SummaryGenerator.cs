/*
 * Builds sample tree nodes from a fixed in-memory table of bugs, feature requests and tasks.
 * Generate walks the table in order, keeps the entries whose category matches the request, and
 * wraps each in a BugItemNode carrying the category icon, a randomly picked reporter and random
 * hours and cost, then attaches it under the given parent. All random values come from one static
 * Random shared across calls, so repeated calls with the same category give nodes with the same
 * titles but different reporters and numbers.
 */
using QuataVik.FlexibleTreeView.Nodes;
using System;
using System.Drawing;
using QuataVik.FlexibleTreeView.Samples.Properties;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    /// <summary>
    /// The static class which is able to generate bug reports
    /// </summary>
    public static class SummaryGenerator
    {
        /// <summary>
        /// Plain holder for one table row; the title and description are passed unchanged to the
        /// BugItemNode constructor, which does the HTML conversion itself.
        /// </summary>
        private class BugItem
        {
            public BugCategory
                Category;
            public string
                Title;
            public string
                Description;

            public BugItem(BugCategory pCategory, string pTitle, string pDescription)
            {
                Category = pCategory;
                Title = pTitle;
                Description = pDescription;
            }
        }

        /// <summary>
        /// Pool of reporter names picked by GetReporter; its length sets the range of random
        /// indexes, so adding or removing names needs no other change.
        /// </summary>
        private static string[]
            Reporters = new string[] { "Mark Fielding", "Laura Whitcombe", "Peter Hallsey", "Nina Carvell", "Oscar Dunmore", "Helen Marsby" };

        /// <summary>
        /// Fixed sample data; the category decides which Generate call picks an entry, and the
        /// array order decides the order in which the matching nodes are attached. Some
        /// descriptions already contain markup tags and line breaks, which go through the same
        /// text-to-HTML helper as the plain ones.
        /// </summary>
        private static BugItem[]
            BugItems = new BugItem[]{
                            new BugItem(BugCategory.Bug, "FileNotFoundException : Could not find file 'C:\\temp\\arguse.tpl'", "<i>Tried to open a recent file.</i>\r\nat  System.IO.__Error.WinIOError(Int32 errorCode, String maybeFullPath)\r\nat System.IO.FileStream.Init(String path, FileMode mode, FileAccess access, Int32 rights, Boolean useRights, FileShare share, Int32 bufferSize, FileOptions options, SECURITY_ATTRIBUTES secAttrs, String msgPath, Boolean bFromProxy)"),
                            new BugItem(BugCategory.Bug, "TimeoutException : The operation has timed out", "Could not export order items to an Excel file"),
                            new BugItem(BugCategory.Bug, "Exception of type 'System.OutOfMemoryException' was thrown", "at System.String.InternalSubString(Int32 startIndex, Int32 length, Boolean fAlwaysCopy\r\nat System.String.InternalSubStringWithChecks(Int32 startIndex, Int32 length, Boolean fAlwaysCopy)"),
                            new BugItem(BugCategory.Bug, "Find objects which forgot to unsubscribe from events", "One of the biggest problems we're dealing with application-wide involves short-lived objects listening to events from long-lived objects and forgetting to unsubscribe to them. This article will show what I'm talking about: <a href=fake>http://blog.example/archive/2006/01/23/516139.aspx</a>. Is there any easy way I can find these issues with your application?"),
                            new BugItem(BugCategory.Bug, "Launcher must validate input", "Now whenever I enter incorrect data into launcher, it simply fails. Incorrect data includes non-existing applications, invalid hosts and ports, etc."),
                            new BugItem(BugCategory.Bug, "fatal error occured", "Attempted to read or write protected memory. This is often an indication that other memory is corrupt."),

                            new BugItem(BugCategory.FeatureRequest, "Get icon for \"open in new tab\"", "<u>32bpp with opacity</u>. Create task for our designer"),
                            new BugItem(BugCategory.FeatureRequest, "Give ability to change font used in view", "On Windows 7 call tree looks awful"),
                            new BugItem(BugCategory.FeatureRequest, "Add configurable data export", "Add a wizard which allows you to export data from a <b>database table</b> to a <b>text file</b>"),
                            new BugItem(BugCategory.FeatureRequest, "Allow users to configure fonts", "I'd like to be able to configure the fonts. Specifically, I'd like to be able to choose a fixed-width font like Courier"),
                            new BugItem(BugCategory.FeatureRequest, "Improve visibility problem reporting", "When extending a package local class and picking a destination in a different package a warning should be shown"),

                            new BugItem(BugCategory.Task, "Test the system for the validation", "Both client and server validation"),
                            new BugItem(BugCategory.Task, "Describe supported platforms and environments", "These should list particular supported versions and modifications\r\nFor some cases (like server) we should note \"targeted\" environment, \"tested\" environments (Windows XP, Linux, Mac), and \"reportedly works\" environments"),
                            new BugItem(BugCategory.Task, "Move all bare message strings to resources", "Many explicit string literals are still used for human-readable messages. Move them to resource files instead."),
                            new BugItem(BugCategory.Task, "Update File Types dialog description", "add description of the field \"Ignore files and folders\"")
        };

        /// <summary>
        /// Created once when the class is first used and seeded from the tick count at that moment,
        /// so each run of the program gives a different sequence of reporters and values.
        /// </summary>
        private static System.Random rnd = new System.Random(Environment.TickCount);

        /// <summary>
        /// Generates a summary using specified parent node and bugs category.
        /// </summary>
        public static void Generate(Node pParent, BugCategory pBugsToGenerate)
        {
            // A linear scan over every entry; if no entry has the requested category, nothing is
            // created and the parent is left unchanged.
            for (int i = 0; i < BugItems.Length; i++)
            {
                if (BugItems[i].Category == pBugsToGenerate)
                {
                    // The icon depends only on the requested category, so every node added by one
                    // call shows the same image.
                    var iImage = GetBugIcon(pBugsToGenerate);
                    // The constructor only sets text, description and image, so the other three
                    // properties are filled in right after it.
                    var iNode = new BugItemNode(iImage, BugItems[i].Title, BugItems[i].Description);
                    iNode.Reporter = GetReporter();
                    // Hours and cost are drawn independently, so they are not related to each
                    // other; for example one node may get 150 hours and a cost of 12.
                    iNode.EstimatedTime = GetRandomValue();
                    iNode.Cost = GetRandomValue();
                    // Attaching happens last, after every property is set, so the node is complete
                    // by the time it is part of the parent's tree.
                    iNode.AttachTo(pParent);
                }
            }
        }

        private static string GetReporter()
        {
            // The upper bound of Next is exclusive, so with six names the index is 0 to 5 and
            // always inside the array.
            int iIndex = rnd.Next(0, Reporters.Length);
            return Reporters[iIndex];
        }

        private static decimal GetRandomValue()
        {
            // Whole numbers from 10 to 199 inclusive, since the upper bound is exclusive; the
            // conversion to decimal never produces a fractional part.
            return rnd.Next(10, 200);
        }

        /// <summary>
        /// Gets the icon associated with the bug category
        /// </summary>
        public static Image GetBugIcon(BugCategory pBugCategory)
        {
            // Only Bug and FeatureRequest have their own cases; Task and any other category value
            // fall through to the task icon.
            switch (pBugCategory)
            {
                case BugCategory.Bug: return Resources.bug;
                case BugCategory.FeatureRequest: return Resources.accept;
                default://Task
                    return Resources.task;
            }
        }
    }
}
