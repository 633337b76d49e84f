/*
 * Plain tree node that carries a progress value, its range and a per-tick step.
 */
using QuataVik.FlexibleTreeView.Nodes;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SignalNode : Node
    {
        public int ProgressValue = 0;
        public int MinValue = 0;
        public int MaxValue = 100;

        /// <summary>
        /// The sign gives the direction of movement. The timer flips it at the range limits.
        /// </summary>
        public int AnimationStep = 5;

        public SignalNode(string pText, int pProgressValue)
            : base(pText)
        {
            this.ProgressValue = pProgressValue;
        }
    }
}
