/*
 * Adds a custom summary operation to the bug-tracking demo: a nested provider adds up every
 * non-null value and halves the total. InitializeData registers that provider and raises the
 * treeview summary level count by one. It then adds a treeview summary item for the cost column
 * that uses the provider's operation, a yellow-to-red background and a format ending in a dollar
 * sign. The provider is registered with the DataProviders collection before the item that refers
 * to its operation is created and added.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Summary;
using QuataVik.FlexibleTreeView.Summary.Providers;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleSummaryCustomOperation : BugTrackingDemoBase
    {
        #region Fields (1) 

        private System.ComponentModel.IContainer components;

        #endregion Fields 

        #region Properties (1) 

        public override string Description
        {
            get
            {
                return "You can easily create your own summary operation. " +
                       "Here the HalfSum data provider has been added to display the half of all values sum.";
            }
        }

        #endregion Properties 

        #region Constructors (1) 

        public SampleSummaryCustomOperation()
        {
            this.InitializeComponent();
        }

        #endregion Constructors 

        #region Methods (3) 

        // Protected Methods (3) 

        protected override void InitializeData()
        {
            base.InitializeData();

            // Both strings go unchanged to the CountableSummaryDataProvider base constructor as
            // the operation name and short name.
            HalfSumDataProvider tHalfSum = new HalfSumDataProvider("Half sum", "HalfSum");
            this.tvSampleContent.Summaries.DataProviders.AddProvider(tHalfSum);

            // Add one more level to the summaries treeview
            this.tvSampleContent.Summaries.Treeview.LevelsCount++;

            // And add new summary item with our operation
            TreeviewSummaryItem tCostSumItem = new TreeviewSummaryItem();
            tCostSumItem.Operation = tHalfSum.Operation;
            tCostSumItem.Column = this.ColumnCost;
            // Uses the summaries' default node control mapped to the cost column, so the item
            // renders with the control registered for that column.
            tCostSumItem.NodeControl = this.tvSampleContent.Summaries.DefaultNodeControls[this.ColumnCost];
            tCostSumItem.Wrap = true;
            tCostSumItem.Stretch = true;
            tCostSumItem.BackgroundColor = new QuataVik.FlexibleTreeView.Themes.ColorGradient(Color.Yellow, Color.Red);
            //
            // don't forget to use {2} or more format place here (depends from count of columns)
            //
            tCostSumItem.DisplayFormat.Enabled = true;
            // The value fills the {2} place and a literal dollar sign follows it. The verbatim
            // string needs no escaping.
            tCostSumItem.DisplayFormat.FormatText = @"{0}{1}{2}$";

            // Added only after the level count was raised and every property of the item was set.
            this.tvSampleContent.Summaries.Treeview.Add(tCostSumItem);
        }

        protected override void Dispose(bool disposing)
        {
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

        #region Classes (1) 

        // Nested Classes (1) 

        private class HalfSumDataProvider : CountableSummaryDataProvider
        {
            public override eSummaryOperation Operation
            {
                // your unique operation, do not use operation value from enum eSummaryOperation:
                get { return (eSummaryOperation)100; }
            }

            public HalfSumDataProvider(string pOperationName, string pOperationShortName) : base(pOperationName, pOperationShortName)
            { }

            /// <summary>
            /// StartCount resets Value, so a new count never carries over a previous total.
            /// ProcessValue then skips nulls and adds every other value as a decimal, and
            /// FinishCount halves the result. Example: values 10, null and 30 give 10 + 30 = 40,
            /// then 40 / 2 = 20. pValuesCount plays no part in the halving.
            /// </summary>
            protected override void StartCount()
            { Value = 0; }

            protected override void ProcessValue(object pValue)
            { if (pValue != null) Value += Convert.ToDecimal(pValue); }

            protected override void FinishCount(int pValuesCount)
            { Value /= 2; }

            /// <summary>
            /// Only NodeNumeric controls are reported as supported; any other control type yields
            /// false.
            /// </summary>
            public override bool IsNodeControlSupported(NodeControl pControl)
            { return pControl is NodeNumeric; }
        }

        #endregion Classes 
    }
}
