/*
 * Shows the bug-tracking demo's summaries without changing them. The class overrides only
 * Description and sets size and scaling in InitializeComponent, leaving data loading and summary
 * setup to the base class.
 */
using System.ComponentModel;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleSummaryGeneral : BugTrackingDemoBase
    {
        #region Fields (1) 

        private System.ComponentModel.IContainer components;

        #endregion Fields 

        #region Properties (1) 

        public override string Description
        {
            get {
                return "Flexible TreeView allows you to display and flexibly customize summaries " +
                       "for every treeview`s level: for root nodes, all other nodes and for separate node. " +
                       "Use the summary context menu to customize or delete summaries in run-time.";
            }
        }

        #endregion Properties 

        #region Constructors (1) 

        public SampleSummaryGeneral()
        {
            this.InitializeComponent();
        }

        #endregion Constructors 

        #region Methods (2) 

        // Protected Methods (1) 

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose and only when it
            // exists, before the base class cleans up.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
