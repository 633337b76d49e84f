/*
 * Base class for sample metadata entries. Each member returns null unless a descendant overrides
 * it.
 */
namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    internal abstract class TreeSampleBase : ITreeSample
    {
        public virtual string Name { get { return null; } }

        public virtual SampleGroup[] Groups { get { return null; } }
        public virtual string Description { get { return null; } }
        /// <summary>
        /// None of the sample entries here override Tips.
        /// </summary>
        public virtual string Tips { get { return null; } }

        public virtual VisualSample CreateSample()
        {
            return null;
        }
    }
}
