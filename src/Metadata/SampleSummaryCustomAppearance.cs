/*
 * Restyles the bug-tracking demo's summaries after the base class has loaded its data.
 * InitializeData walks the treeview-level, nodes-level and single-node summary collections, and
 * gives each item a border colour, a gradient background and an enabled display format with markup
 * around the value part. It then subscribes to SummaryCreated, so summaries added later all get
 * one shared red-yellow style. The base InitializeData has to run first, because the loops reach
 * only the summary items that are already in the collections at that moment.
 */
using System.ComponentModel;
using System.Drawing;
using QuataVik.FlexibleTreeView.Events.TreeviewSummaries;
using QuataVik.FlexibleTreeView.Summary;
using QuataVik.FlexibleTreeView.Themes;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleSummaryCustomAppearance : BugTrackingDemoBase
    {
        #region Fields (1) 

        private System.ComponentModel.IContainer components;

        #endregion Fields 

        #region Properties (1) 

        public override string Description
        {
            get
            {
                return "Flexible TreeView allows you to customize many summary`s parameters as you need. " +
                       "Add new summary from the context menu to see summary run-time customization in action.";
            }
        }

        #endregion Properties 

        #region Constructors (1) 

        public SampleSummaryCustomAppearance()
        {
            this.InitializeComponent();
        }

        #endregion Constructors 

        #region Methods (5) 

        // Protected Methods (1) 

        protected override void InitializeData()
        {
            // Must come before the loops below, since the items created by the base class are the
            // only ones those loops restyle.
            base.InitializeData();

            // TreeviewSummaries
            foreach (TreeviewSummaryItem tTreeviewSummary in this.tvSampleContent.Summaries.Treeview)
            {
                tTreeviewSummary.BorderColor = Color.Red;
                tTreeviewSummary.BackgroundColor = new ColorGradient(Color.LightSkyBlue, Color.LightGreen);
                tTreeviewSummary.DisplayFormat.Enabled = true;
                // The pattern keeps the {0} and {1} placeholders ahead of the value part. Only the
                // part returned by GetSummaryValueFormat for this item is wrapped in the blue bold
                // markup, so each item keeps its own value format.
                tTreeviewSummary.DisplayFormat.FormatText = "{0}{1}<font color='blue'><b>" + GetSummaryValueFormat(tTreeviewSummary) + "</b></font>";
            }
            // NodesSummaries
            foreach (NodesSummaryItem tNodesSummary in this.tvSampleContent.Summaries.Nodes)
            {
                tNodesSummary.BorderColor = Color.YellowGreen;
                tNodesSummary.BackgroundColor = new ColorGradient(Color.LightCoral, Color.Chartreuse);
                tNodesSummary.DisplayFormat.Enabled = true;
                tNodesSummary.DisplayFormat.FormatText = "{0}{1}<font color='yellow'><i>" + GetSummaryValueFormat(tNodesSummary) + "</i></font>";
            }
            // NodeSummaries
            foreach (NodeSummaryItem tNodeSummary in this.tvSampleContent.Summaries.Node)
            {
                tNodeSummary.BorderColor = Color.Lime;
                tNodeSummary.BackgroundColor = new ColorGradient(Color.LightSteelBlue, Color.Green);
                tNodeSummary.DisplayFormat.Enabled = true;
                tNodeSummary.DisplayFormat.FormatText = "{0}{1}<font color='green'><u>" + GetSummaryValueFormat(tNodeSummary) + "</u></font>";
            }

            // Respond to event SummaryCreated, for more info see method implementation
            this.tvSampleContent.SummaryCreated += tvSampleContent_SummaryCreated;
        }

        // Private Methods (1) 

        private void tvSampleContent_SummaryCreated(FlexibleTreeView pTreeView, SummaryCreatedEventArgs pArgs)
        {
            // Runs for every summary created after the subscription in InitializeData. Each such
            // item gets this same style whatever its level, and its pattern uses a literal {2}
            // placeholder instead of calling GetSummaryValueFormat.
            pArgs.SummaryItem.BorderColor = Color.DarkSlateBlue;
            pArgs.SummaryItem.BackgroundColor = new ColorGradient(Color.Red, Color.Yellow);
            pArgs.SummaryItem.DisplayFormat.Enabled = true;
            pArgs.SummaryItem.DisplayFormat.FormatText = "{0}{1}<font color='red'><b>{2}</b></font>";
        }

        // Protected Methods (1) 

        protected override void Dispose(bool disposing)
        {
            // The components container is released only when disposing is true and the container
            // exists, before the base class does its own cleanup.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on panel1 and on the control while size and scaling are set, then
        /// resumed without forcing an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // SampleSummaryGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SampleSummaryGeneral";
            this.Size = new System.Drawing.Size(492, 413);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Methods 
    }
}
