/*
 * Changes how the bug-tracking demo's summaries render their text. InitializeData gives
 * nodes-level items an underlined value after {0} and a colon, and gives single-node items a blue
 * bold value. Treeview-level items get their pattern each time formatting is requested, through
 * the FormatSummaryValue handler. Every pattern takes its value part from GetSummaryValueFormat
 * for the item concerned, so all three levels keep their item-specific value format.
 */
using System.ComponentModel;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Events.TreeviewSummaries;
using QuataVik.FlexibleTreeView.Summary;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleSummaryCustomTextFormat : BugTrackingDemoBase
    {
        #region Fields (1) 

        private System.ComponentModel.IContainer components;

        #endregion Fields 

        #region Properties (1) 

        public override string Description
        {
            get {
                return "Flexible TreeView allows you to customize the summary`s text output format as you need.";
            }
        }

        #endregion Properties 

        #region Constructors (1) 

        public SampleSummaryCustomTextFormat()
        {
            this.InitializeComponent();
        }

        #endregion Constructors 

        #region Methods (4) 

        // Protected Methods (1) 

        protected override void InitializeData()
        {
            // Runs first so the loops find the summary items the base class created.
            base.InitializeData();

            // Nodes Summaries
            foreach (NodesSummaryItem tNodesSummary in this.tvSampleContent.Summaries.Nodes)
            {
                tNodesSummary.DisplayFormat.Enabled = true;
                tNodesSummary.DisplayFormat.FormatText = "{0}:<u>" + GetSummaryValueFormat(tNodesSummary) + "</u>";
            }
            // Node Summary
            foreach (NodeSummaryItem tNodeSummary in this.tvSampleContent.Summaries.Node)
            {
                tNodeSummary.DisplayFormat.Enabled = true;
                tNodeSummary.DisplayFormat.FormatText = "<font color='blue'><b>" + GetSummaryValueFormat(tNodeSummary) + "</b></font>";
            }

            // Respond to event FormatSummaryValue, for more info see method implementation
            this.tvSampleContent.FormatSummaryValue += tvSampleContent_FormatSummaryValue;
        }

        // Private Methods (1) 

        private void tvSampleContent_FormatSummaryValue(FlexibleTreeView pTreeView, FormatSummaryValueEventArgs pArgs)
        {
            // Only treeview-level items are changed. For nodes-level and single-node items,
            // FormatPattern is left as the handler received it.
            if (pArgs.SummaryItem is TreeviewSummaryItem)
            {
                pArgs.FormatPattern = "<font color='red'>Summary '{0}' with value</font> = <b>" +
                                      GetSummaryValueFormat(pArgs.SummaryItem) + "</b>";
            }
        }

        // Protected Methods (1) 

        protected override void Dispose(bool disposing)
        {
            // Releases the components container only when disposing is true and the container
            // exists, then lets the base class clean up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
