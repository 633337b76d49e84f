// Stand-in for the missing tree-view library: summary rows and their data providers, written from their callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Summary.Providers;
using QuataVik.FlexibleTreeView.Themes;

namespace QuataVik.FlexibleTreeView.Summary
{
    public interface ISummaryItem
    {
        TreeColumn Column { get; }
    }

    /// <summary>One figure of a summary row: an operation over the values a node control shows in a column.</summary>
    public abstract class SummaryItem : ISummaryItem
    {
        private readonly DisplayFormat m_DisplayFormat = new DisplayFormat();

        protected SummaryItem()
        {
            TextAlignment = StringAlignment.Near;
            m_DisplayFormat.FormatText = "{0}{1}{2}";
        }

        public TreeColumn Column { get; set; }
        public NodeControl NodeControl { get; set; }
        public eSummaryOperation Operation { get; set; }
        public eHorizontalSideAlignment Alignment { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public Image Image { get; set; }
        public eImageAlign ImageAlign { get; set; }
        /// <summary>The item takes the whole width of its column.</summary>
        public bool Stretch { get; set; }
        /// <summary>The text wraps to the width of the item.</summary>
        public bool Wrap { get; set; }
        /// <summary>{0} is the operation's title, {1} the separator, {2} the value.</summary>
        public DisplayFormat DisplayFormat
        {
            get { return m_DisplayFormat; }
        }
        public Color BorderColor { get; set; }
        public ColorGradient BackgroundColor { get; set; }
    }

    public class TreeviewSummaryItem : SummaryItem
    {
    }

    public class NodesSummaryItem : SummaryItem
    {
    }

    public class NodeSummaryItem : SummaryItem
    {
        internal Node Node { get; set; }
    }

    /// <summary>A list of summary items shown in a number of rows.</summary>
    public abstract class SummaryList<T> : IEnumerable<T> where T : SummaryItem
    {
        internal FlexibleTreeView m_Tree;
        internal readonly List<T> m_Items = new List<T>();
        private bool m_Visible = true;
        private int m_LevelsCount = 1;

        public bool Visible
        {
            get { return m_Visible; }
            set { m_Visible = value; Changed(); }
        }

        /// <summary>Number of summary rows.</summary>
        public int LevelsCount
        {
            get { return m_LevelsCount; }
            set { m_LevelsCount = Math.Max(0, value); Changed(); }
        }

        internal void AddItem(T pItem)
        {
            m_Items.Add(pItem);
            if (m_Tree != null)
                m_Tree.RaiseSummaryCreated(pItem);
            Changed();
        }

        internal void RemoveItem(T pItem)
        {
            m_Items.Remove(pItem);
            Changed();
        }

        internal void Changed()
        {
            if (m_Tree != null)
                m_Tree.OnOptionsChanged();
        }

        public IEnumerator<T> GetEnumerator()
        {
            return m_Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_Items.GetEnumerator();
        }
    }

    /// <summary>Summaries of all the nodes of the tree, under its last row.</summary>
    public class TreeviewSummaries : SummaryList<TreeviewSummaryItem>
    {
        public void Add(TreeviewSummaryItem pItem)
        {
            AddItem(pItem);
        }
    }

    /// <summary>Summaries of the children of every expanded node without its own summaries, under them.</summary>
    public class NodesSummaries : SummaryList<NodesSummaryItem>
    {
        public void Add(NodesSummaryItem pItem)
        {
            AddItem(pItem);
        }
    }

    /// <summary>Summaries of individual nodes; the node's SummaryLevelsCount gives their rows.</summary>
    public class NodeSummaries : SummaryList<NodeSummaryItem>
    {
        public void Add(Node pNode, NodeSummaryItem pItem)
        {
            pItem.Node = pNode;
            if (pNode.SummaryLevelsCount < 0)
                pNode.SummaryLevelsCount = 1;
            AddItem(pItem);
        }
    }

    public class DefaultNodeControlMap
    {
        private readonly Dictionary<TreeColumn, NodeControl> m_Map = new Dictionary<TreeColumn, NodeControl>();

        public NodeControl this[TreeColumn pColumn]
        {
            get { NodeControl control; return pColumn != null && m_Map.TryGetValue(pColumn, out control) ? control : null; }
            set { m_Map[pColumn] = value; }
        }
    }

    /// <summary>The operations a summary may use: the built-in ones and those added by AddProvider.</summary>
    public class SummaryDataProviders
    {
        internal readonly List<CountableSummaryDataProvider> m_Providers = new List<CountableSummaryDataProvider>
        {
            new TitlesCountDataProvider(), new SumDataProvider(), new AverageDataProvider()
        };

        public void AddProvider(CountableSummaryDataProvider pProvider)
        {
            m_Providers.RemoveAll(p => p.Operation == pProvider.Operation);
            m_Providers.Add(pProvider);
        }

        internal CountableSummaryDataProvider Find(eSummaryOperation pOperation)
        {
            return m_Providers.Find(p => p.Operation == pOperation);
        }
    }

    public class Summaries
    {
        internal Summaries(FlexibleTreeView pTree)
        {
            Treeview = new TreeviewSummaries { m_Tree = pTree };
            Nodes = new NodesSummaries { m_Tree = pTree };
            Node = new NodeSummaries { m_Tree = pTree };
            DefaultNodeControls = new DefaultNodeControlMap();
            DataProviders = new SummaryDataProviders();
        }

        public TreeviewSummaries Treeview { get; private set; }
        public NodesSummaries Nodes { get; private set; }
        public NodeSummaries Node { get; private set; }
        public DefaultNodeControlMap DefaultNodeControls { get; private set; }
        public SummaryDataProviders DataProviders { get; private set; }
    }
}

namespace QuataVik.FlexibleTreeView.Summary.Providers
{
    /// <summary>Computes an operation over the values of a node control: StartCount, ProcessValue per value, FinishCount.</summary>
    public abstract class CountableSummaryDataProvider
    {
        protected CountableSummaryDataProvider(string pOperationName, string pOperationShortName)
        {
            OperationName = pOperationName;
            OperationShortName = pOperationShortName;
        }

        internal string OperationName { get; private set; }
        internal string OperationShortName { get; private set; }

        public abstract eSummaryOperation Operation { get; }

        public decimal Value { get; set; }

        protected abstract void StartCount();

        protected abstract void ProcessValue(object pValue);

        protected abstract void FinishCount(int pValuesCount);

        public virtual bool IsNodeControlSupported(NodeControl pControl)
        {
            return true;
        }

        /// <summary>Runs the operation over the values.</summary>
        internal decimal Compute(IList<object> pValues)
        {
            StartCount();
            foreach (object value in pValues)
                ProcessValue(value);
            FinishCount(pValues.Count);
            return Value;
        }

        internal static bool IsNumber(object pValue)
        {
            if (pValue == null)
                return false;
            TypeCode code = Type.GetTypeCode(pValue.GetType());
            return code >= TypeCode.SByte && code <= TypeCode.Decimal;
        }
    }

    /// <summary>Number of the nodes that have a value.</summary>
    internal class TitlesCountDataProvider : CountableSummaryDataProvider
    {
        public TitlesCountDataProvider()
            : base("Titles count", "Count")
        {
        }

        public override eSummaryOperation Operation
        {
            get { return eSummaryOperation.TitlesCount; }
        }

        protected override void StartCount()
        {
            Value = 0;
        }

        protected override void ProcessValue(object pValue)
        {
            if (pValue != null && !(pValue is string && ((string)pValue).Length == 0))
                Value++;
        }

        protected override void FinishCount(int pValuesCount)
        {
        }
    }

    internal class SumDataProvider : CountableSummaryDataProvider
    {
        public SumDataProvider()
            : base("Sum", "Sum")
        {
        }

        public override eSummaryOperation Operation
        {
            get { return eSummaryOperation.Sum; }
        }

        protected override void StartCount()
        {
            Value = 0;
        }

        protected override void ProcessValue(object pValue)
        {
            if (IsNumber(pValue))
                Value += Convert.ToDecimal(pValue);
        }

        protected override void FinishCount(int pValuesCount)
        {
        }

        public override bool IsNodeControlSupported(NodeControl pControl)
        {
            return pControl is NodeNumeric;
        }
    }

    /// <summary>Mean of the numbers, rounded to two decimals.</summary>
    internal class AverageDataProvider : CountableSummaryDataProvider
    {
        private int m_Count;

        public AverageDataProvider()
            : base("Average", "Avg")
        {
        }

        public override eSummaryOperation Operation
        {
            get { return eSummaryOperation.Average; }
        }

        protected override void StartCount()
        {
            Value = 0;
            m_Count = 0;
        }

        protected override void ProcessValue(object pValue)
        {
            if (!IsNumber(pValue))
                return;
            Value += Convert.ToDecimal(pValue);
            m_Count++;
        }

        protected override void FinishCount(int pValuesCount)
        {
            Value = m_Count == 0 ? 0 : Math.Round(Value / m_Count, 2);
        }

        public override bool IsNodeControlSupported(NodeControl pControl)
        {
            return pControl is NodeNumeric;
        }
    }
}
